/*
 * Wraps an exception raised while running a statement, keeping that StatementInfo alongside an
 * empty message.
 */
using System;
using ERConstructor.ER;

namespace ERConstructor.Database
{
    [Serializable]
    public class ExecuteQueryException : Exception
    {
        public readonly StatementInfo Statement;

        public ExecuteQueryException(StatementInfo statement, Exception inner) : base("", inner)
        {
            this.Statement = statement;
        }
    }
}
