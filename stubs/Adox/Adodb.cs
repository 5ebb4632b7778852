// Stand-in for ADODB over the Access engine: a connection to the database file named by "Data Source=".
// The file keeps the DDL statements executed on it, in order; any other statement fails as the engine would.
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace ADODB
{
    public class Connection
    {
        private string dataSource;

        internal static string GetDataSource(string connectionString)
        {
            Match match = Regex.Match(connectionString, "Data Source=\"?([^\";]*)\"?;", RegexOptions.IgnoreCase);
            if (!match.Success)
                throw new ArgumentException("Data Source is missing in the connection string");
            return match.Groups[1].Value;
        }

        public void Open(string connectionString)
        {
            string path = GetDataSource(connectionString);
            if (!File.Exists(path))
                throw new FileNotFoundException("Could not find file '" + path + "'.", path);
            dataSource = path;
        }

        public void Close()
        {
            dataSource = null;
        }

        /// <summary>
        /// options is ignored here, while ADODB uses it to decide how commandText is evaluated.
        /// </summary>
        public object Execute(string commandText, out object recordsAffected, int options)
        {
            if (dataSource == null)
                throw new InvalidOperationException("The connection is closed.");
            string verb = commandText.TrimStart().Split(new char[] { ' ', '\t', '\r', '\n' }, 2)[0].ToUpperInvariant();
            if (verb != "CREATE" && verb != "ALTER" && verb != "DROP")
                throw new InvalidOperationException("Syntax error: '" + verb + "' is not a data definition statement.");
            File.AppendAllText(dataSource, commandText.Trim() + Environment.NewLine);
            recordsAffected = 0;
            return null;
        }
    }
}
