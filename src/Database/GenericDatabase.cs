/*
 * Base for database back ends. It holds the file path and connect info fixed at construction, the
 * connected flag that subclasses set, and the last error text. It declares the create, open, close
 * and SQL operations that each back end implements.
 */
using ADOX;

namespace ERConstructor.Database
{
	public abstract class GenericDatabase
	{
		private readonly string dbPath = "";
		private readonly DbConnectInfo dbConnectInfo;
		protected bool connected = false;
		private string errorMessage = "";

		public string DbPath
		{
			get { return dbPath; }
		}

		public DbConnectInfo DbConnectInfo
		{
			get { return dbConnectInfo; }
		}

		public bool Connected
		{
			get { return connected; }
		}

		public string ErrorMessage
		{
			get { return errorMessage; }
			set { errorMessage = value; }
		}

		/// <summary>
		/// This overload supplies a new default DbConnectInfo, so DbConnectInfo is not null on this
		/// path.
		/// </summary>
		protected GenericDatabase(string DBPath)
			: this(DBPath, new DbConnectInfo()) {}

		protected GenericDatabase(string DbPath, DbConnectInfo DbConnectInfo)
		{
			dbPath = DbPath;
			dbConnectInfo = DbConnectInfo;
		}

		/// <summary>
		/// Returns an empty string unless a subclass overrides it.
		/// </summary>
		public virtual string GetConnectionString()
		{
			return "";
		}

		public abstract object CreateDatabase();
		public abstract object OpenDatabase();
		public abstract bool CloseDatabase();
		public abstract void ExecuteNonQuerySql(string sql);
	}
}
