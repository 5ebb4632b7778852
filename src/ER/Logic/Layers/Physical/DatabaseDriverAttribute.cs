/*
 * Custom attribute carrying one database driver name, set through its constructor.
 */
using System;

namespace ERConstructor.ER.Logic.Layers.Physical
{
	public class DatabaseDriverAttribute : System.Attribute
	{
		public string DatabaseDriver = "";

		public DatabaseDriverAttribute(string databaseDriver)
		{
			this.DatabaseDriver = databaseDriver;
		}
	}
}
