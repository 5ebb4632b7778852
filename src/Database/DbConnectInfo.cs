/*
 * Holds the settings for opening a database through ADODB: user name, password, share mode and
 * whether the database is encrypted. The parameterless constructor keeps the field defaults, while
 * the other constructor sets all four properties at once.
 */
using ADODB;

namespace ERConstructor.Database
{
    public class DbConnectInfo
    {
        public DbConnectInfo()
        {
        }

        public DbConnectInfo(string UserName, string UserPassword, DbShareModeEnum ShareMode, bool DoEncryptDatabase)
        {
            this.UserName = UserName;
            this.UserPassword = UserPassword;
            this.ShareMode = ShareMode;
            this.DoEncryptDatabase = DoEncryptDatabase;
        }

        #region Props

        private string userName = "";
        private string userPassword = "";
        /// <summary>
        /// Defaults to ShareDenyWrite, so an instance built without arguments keeps that mode until
        /// ShareMode is assigned.
        /// </summary>
        private DbShareModeEnum shareMode = DbShareModeEnum.ShareDenyWrite;
        private bool doEncryptDatabase = false;


        public string UserName
        {
            get { return userName; }
            set
            {
                userName = value;
            }
        }

        public string UserPassword
        {
            get { return userPassword; }
            set
            {
                userPassword = value;
            }
        }

        public DbShareModeEnum ShareMode
        {
            get { return shareMode; }
            set { shareMode = value; }
        }

        public bool DoEncryptDatabase
        {
            get { return doEncryptDatabase; }
            set { doEncryptDatabase = value; }
        }

        #endregion

    }
}
