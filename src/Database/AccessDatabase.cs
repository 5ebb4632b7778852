/*
 * Connects to Access database files through ADO and ADOX COM objects. GetConnectionString builds
 * an OLE DB connection string from the Access version and the connect info held by the base class.
 * CreateDatabase and OpenDatabase first close any open connection, then store a Catalog in
 * adoxCatalog and set connected. CloseDatabase and ExecuteNonQuerySql work through that catalog's
 * ActiveConnection, so one of those two must succeed first. Create, open and close put the
 * exception message in ErrorMessage and return null or false instead of throwing, while
 * ExecuteNonQuerySql throws.
 */
using System;
using ADOX;
using ADODB;

namespace ERConstructor.Database
{
	class AccessDatabase : GenericDatabase
	{
		readonly private AccessVersion version;
		private Catalog adoxCatalog;

		/// <summary>
		/// GetConnectionString indexes this array by the integer value of DbConnectInfo.ShareMode,
		/// so position i must hold the Mode text for enum value i.
		/// </summary>
		readonly private string[] DbShareModeEnumToString = {
			"Share Deny None", "Share Deny Read", "Share Deny Write", "Share Exclusive"
		};

		public AccessVersion Version
		{
			get { return version; }
		}

		public Catalog AdoxCatalog
		{
			get { return adoxCatalog; }
		}


		public AccessDatabase(string DbPath, AccessVersion Version)
			: base(DbPath)
		{
			this.version = Version;
		}

		public AccessDatabase(string DbPath, AccessVersion Version, DbConnectInfo DbConnectInfo)
			: base(DbPath, DbConnectInfo)
		{
			this.version = Version;
		}

		public override string GetConnectionString()
		{
			string Protocol = "";
			// A version not listed here leaves Protocol, and below ProviderVersion, as empty
			// strings.
			switch (version)
			{
				case AccessVersion.Access2000_2002_2003:
					Protocol = "Microsoft.Jet.OLEDB.4.0";
					break;
				case AccessVersion.Access2007:
					Protocol = "Microsoft.ACE.OLEDB.12.0";
					break;
			}

			string ProviderVersion = "";
			switch (version)
			{
				case AccessVersion.Access2000_2002_2003:
					ProviderVersion = "5";
					break;
				case AccessVersion.Access2007:
					ProviderVersion = "6";
					break;
			}

			// For Access2007 this starts "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" followed
			// by the quoted path, and it carries Engine Type=6.
			string result = string.Format(@"Provider={0};Data Source=""{1}"";Mode={2};" +
				@"Jet OLEDB:Engine Type={3};Jet OLEDB:Encrypt Database={4};User ID=""{5}"";",
				Protocol, this.DbPath, DbShareModeEnumToString[(int)DbConnectInfo.ShareMode],
				ProviderVersion, DbConnectInfo.DoEncryptDatabase, this.DbConnectInfo.UserName);

			// The password clause is appended only when a password is set.
			if (!string.IsNullOrEmpty(DbConnectInfo.UserPassword))
				result += string.Format(@"Jet OLEDB:Database Password=""{0}"";", this.DbConnectInfo.UserPassword);

			return result;
		}

		public override object CreateDatabase()
		{
			try
			{
				if (Connected)
					CloseDatabase();

				// File.Delete does nothing when the file is absent; removing an existing file lets
				// Catalog.Create build a new one at DbPath.
				System.IO.File.Delete(DbPath);
				adoxCatalog = new Catalog();
				adoxCatalog.Create(GetConnectionString());
				connected = true;
				return adoxCatalog;
			}
			catch (Exception ex)
			{
				ErrorMessage = ex.Message;
				return null;
			}
		}

		public override object OpenDatabase()
		{
			try
			{
				if (Connected)
					CloseDatabase();

				if (!System.IO.File.Exists(DbPath))
					throw new System.IO.FileNotFoundException("File not found!", DbPath);

				ADODB.Connection connection = new ADODB.Connection();
				// Open is called through reflection with only the connection string as its
				// argument.
				connection.GetType().InvokeMember("Open",
					System.Reflection.BindingFlags.InvokeMethod,
					null, connection, new object[] { GetConnectionString() });
				adoxCatalog = new Catalog();
				adoxCatalog.ActiveConnection = connection;
				connected = true;
				return adoxCatalog;
			}
			catch (Exception ex)
			{
				// InvokeMember wraps errors raised inside Open in a TargetInvocationException, so
				// the inner message is added on its own line.
				ErrorMessage = ex.Message + (ex.InnerException != null ? "\r\n" + ex.InnerException.Message : "");
				return null;
			}
		}

		public override bool CloseDatabase()
		{
			try
			{
				// Without an open connection, this returns false and does not touch adoxCatalog.
				if (!connected) return false;

				object connection = adoxCatalog.ActiveConnection;
				connection.GetType().InvokeMember("Close",
					System.Reflection.BindingFlags.InvokeMethod,
					null, connection, new object[] { });

				adoxCatalog.ActiveConnection = null;

				// The catalog is released and finalizers are run so the COM objects are freed now
				// rather than at some later collection.
				System.Runtime.InteropServices.Marshal.ReleaseComObject(adoxCatalog);
				GC.Collect();
				GC.WaitForPendingFinalizers();

				connected = false;
				return true;
			}
			catch (Exception ex)
			{
				ErrorMessage = ex.Message;
				return false;
			}
		}

		public override void ExecuteNonQuerySql(string sql)
		{
			Connection connection = (Connection)AdoxCatalog.ActiveConnection;
			SqlStatementParser parser = new SqlStatementParser();
			parser.Parse(sql);
			// Statements run in parse order. The first failure is rethrown as
			// ExecuteQueryException carrying that statement. Later statements are not run, and
			// earlier ones stay applied.
			foreach (StatementInfo statement in parser.Statements)
			{
				try
				{
					object recordsAffected;
					connection.Execute(statement.Text, out recordsAffected, 0);
				}
				catch (System.Exception ex)
				{
					throw new ExecuteQueryException(statement, ex);
				}
			}
		}
	}
}
