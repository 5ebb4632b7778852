/*
 * Collects Access connection settings and runs forward engineering: the diagram is exported to
 * SQL, shown in an editable preview, and the possibly edited script is executed against a newly
 * created or an existing database file. The version combo box sets the file extension and,
 * together with the password, whether encryption can be chosen. The path and file-name fields
 * decide whether the convert button is enabled. Most fields are bound to application settings and
 * update them as the user types, but the version index is stored only when the form closes.
 */
using System;
using System.Windows.Forms;
using System.IO;

using ADOX;
using ComponentFactory.Krypton.Toolkit;

using ERConstructor.Database;
using ERConstructor.ER.Logic;
using ERConstructor.Exporters.SQL;

namespace ERConstructor.Forms
{
    public partial class DbAccessConnectionOptions : KryptonForm
    {
        /// <summary>
        /// Created anew on each conversion and closed in the finally block after the script runs.
        /// </summary>
        private AccessDatabase db;
        private readonly ERDiagramLogic diagram;

        public string FullDatabaseFilename
        {
            get
            {
                // The extension comes from the label set by cmbDbVersion_SelectedIndexChanged. For
                // example, "C:\Data", "model" and ".mdb" give "C:\Data\model.mdb".
                return Path.Combine(tbDbPath.Text, tbDbFileName.Text + labDbFileNameExt.Text);
            }
        }

        public DbAccessConnectionOptions(ERDiagramLogic diagram)
        {
            this.diagram = diagram;
            InitializeComponent();

            // These assignments come after InitializeComponent because they fire
            // SelectedIndexChanged, which reads controls created there. DbConnectionOptions_Load
            // later replaces the version with the saved one.
            cmbDbType.SelectedIndex = 0;
            cmbDbVersion.SelectedIndex = 0;
        }

        private void UpdateButtonsState()
        {
            // An empty file name passes, since IndexOfAny then returns -1. Only the two
            // TextChanged handlers call this method.
            btnForwardEngeneering.Enabled = Directory.Exists(tbDbPath.Text) &&
                (tbDbFileName.Text.IndexOfAny(Path.GetInvalidFileNameChars()) == -1);
        }

        private void DbConnectionOptions_Load(object sender, EventArgs e)
        {
            // The saved value must be a valid item index (0 or 1), or setting SelectedIndex
            // throws.
            cmbDbVersion.SelectedIndex = Properties.Settings.Default.dbAccessVersion;
        }

        private void btnDbPathBrowse_Click(object sender, EventArgs e)
        {
            // Opens the dialog at the current path. Cancelling leaves the text box unchanged.
            fbDbPath.SelectedPath = tbDbPath.Text;
            if (fbDbPath.ShowDialog() == DialogResult.OK)
            {
                tbDbPath.Text = fbDbPath.SelectedPath;
            }
        }

        private void cmbDbVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Encryption is unavailable only for index 1 with an empty password. Index 0 with an
            // empty password, or index 1 with the password "x", enables it.
            cbDoEncryptDb.Enabled = cmbDbVersion.SelectedIndex != 1 ||
                (txtPassword.Text != "");
            labDbFileNameExt.Text = cmbDbVersion.SelectedIndex == 0 ? ".mdb" : ".accdb";
        }

        private void tbDbPath_TextChanged(object sender, EventArgs e)
        {
            UpdateButtonsState();
        }

        private void tbDbFileName_TextChanged(object sender, EventArgs e)
        {
            UpdateButtonsState();
        }

        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            // Same rule as in cmbDbVersion_SelectedIndexChanged, so a change to either control
            // keeps the checkbox consistent.
            cbDoEncryptDb.Enabled = cmbDbVersion.SelectedIndex != 1 ||
                (txtPassword.Text != "");
        }

        private void DbAccessConnectionOptions_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.dbAccessVersion = cmbDbVersion.SelectedIndex;
            // Save also persists the bound login, password, path, file name and encryption values.
            Properties.Settings.Default.Save();
        }

        private void btnForwardEngeneering_Click(object sender, EventArgs e)
        {
            try
            {
                // An ArgumentException from here is handled at the bottom by listing names that
                // have no physical Access name.
                string strSql = AccessSqlExporter.Export(diagram);

                SqlPreviewForm form = new SqlPreviewForm(strSql);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;

                        try
                        {
                            bool doCreateNew = true;
                            // For an existing file, "Yes" recreates it and "No" opens it as it is.
                            if (File.Exists(FullDatabaseFilename))
                            {
                                if (MessageBox.Show("Выбранный файл базы данных уже существует. Пересоздать его?\r\n\r\n" +
                                    "При нажатии \"Да\" файл базы данных будет удалён и создан заново.\r\n" +
                                    "При нажатии \"Нет\" будет произведена попытка работы с уже существующим файлом базы данных.",
                                    "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                                {
                                    doCreateNew = false;
                                }
                            }

                            DbConnectInfo connInfo = new DbConnectInfo();
                            connInfo.UserName = txtLogin.Text;
                            connInfo.UserPassword = txtPassword.Text;
                            // A disabled checkbox turns encryption off even if it is still
                            // checked.
                            connInfo.DoEncryptDatabase = cbDoEncryptDb.Enabled && cbDoEncryptDb.Checked;
                            
                            // The combo index is cast directly, so item order must match the
                            // AccessVersion values.
                            db = new AccessDatabase(FullDatabaseFilename,
                                (AccessVersion)cmbDbVersion.SelectedIndex, connInfo);

                            Catalog catalog = doCreateNew ?
                                db.CreateDatabase() as Catalog : db.OpenDatabase() as Catalog;
                            // A null catalog means creating or opening failed. The return runs the
                            // finally block, which closes the database and restores the cursor,
                            // and it skips the later Dispose, so the preview form is disposed
                            // here.
                            if (catalog == null)
                            {
                                MessageBox.Show(db.ErrorMessage,
                                    "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                form.Dispose();
                                return;
                            }

                            // Runs the text as edited in the preview, not the exported script.
                            strSql = form.txtScript.Text;

                            db.ExecuteNonQuerySql(strSql);
                        }
                        finally
                        {
                            db.CloseDatabase();

                            Cursor = Cursors.Default;
                        }

                        if (MessageBox.Show("Прямое преобразование успешно завершено!\r\n" +
                                "Открыть сгенерированную базу данных?",
                                "Вопрос", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(FullDatabaseFilename);
                        }

                        Close();
                    }
                    catch (ExecuteQueryException ex)
                    {
                        // Shows the failing statement's line, its text and the inner error. The
                        // form then closes, and the preview form is disposed below.
                        MessageBox.Show(string.Format("Ошибка при выполнении SQL запроса для генерации модели данных.\r\n\r\n" +
                            "Строка: {0}\r\n\r\n" +
                            "Текст запроса: \"{1}\"\r\n\r\n" +
                            "Сообщение об ошибке: \"{2}\"",
                            ex.Statement.Line, ex.Statement.Text, ex.InnerException.Message),
                            "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Close();
                    }
                }
                else
                {
                    MessageBox.Show("Прямое преобразование отменено пользователем!",
                        "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                form.Dispose();
            }
            catch (ArgumentException)
            {
                // Reached when export fails. Each non-discriminator entity and attribute with an
                // empty Access physical name is listed by its logical name, with "<empty>" for
                // missing parts. For example, entity "Client" with an unnamed "Phone" attribute
                // adds "Client.Phone".
                string strExceptMsg = "Текущие имена сущностей и атрибутов логического уровня\n" +
                        "на физическом уровне являются пустыми:\n\n";
                foreach (EREntityLogic entity in diagram.EntityList)
                {
                    if (!entity.IsDiscriminator())
                    {
                        if (string.IsNullOrEmpty(entity.Physical["Access"].Name))
                        {
                            if (string.IsNullOrEmpty(entity.Logical.Name))
                                strExceptMsg += "<empty>\n";
                            else
                                strExceptMsg += entity.Logical.Name + "\n";
                        }
                        // Attributes are checked even when their entity was already listed.
                        foreach (ERAttributeLogic attribute in entity.AttributeList)
                        {
                            if (string.IsNullOrEmpty(attribute.Physical["Access"].Name))
                            {
                                if (string.IsNullOrEmpty(entity.Logical.Name))
                                    strExceptMsg += "<empty>.";
                                else
                                    strExceptMsg += entity.Logical.Name + ".";

                                if (string.IsNullOrEmpty(attribute.Logical.Name))
                                    strExceptMsg += "<empty>\n";
                                else
                                    strExceptMsg += attribute.Logical.Name + "\n";
                            }
                        }
                    }
                }

                MessageBox.Show(
                    strExceptMsg,
                    "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
