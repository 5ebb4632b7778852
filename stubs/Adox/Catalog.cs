// Stand-in for ADOX over the Access engine: Create makes the (empty) database file and opens it.
using System.IO;

namespace ADOX
{
    public class Catalog
    {
        public object ActiveConnection { get; set; }

        public object Create(string connectString)
        {
            File.WriteAllText(ADODB.Connection.GetDataSource(connectString), "");
            ADODB.Connection connection = new ADODB.Connection();
            connection.Open(connectString);
            ActiveConnection = connection;
            return connection;
        }
    }
}
