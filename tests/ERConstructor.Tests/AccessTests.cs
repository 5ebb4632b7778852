/*
 * Runs forward engineering from an ER diagram into an Access database file and checks what reaches
 * that file. The ADODB stub appends each DDL statement it executes to the file, so reading the
 * file back gives the executed schema in order. Each test instance works in its own random temp
 * folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ERConstructor.Database;
using ERConstructor.ER.Logic;
using ERConstructor.Forms;
using ERConstructor.Properties;
using Xunit;

namespace ERConstructor.Tests
{
    /// <summary>
    /// Forward engineering into an MS Access database (the engine is the stand-in of stubs/Adox)
    /// </summary>
    public class AccessTests
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public AccessTests()
        {
            Directory.CreateDirectory(folder);
        }

        private List<Form> RunForwardEngineering(ERDiagramLogic diagram, string sqlAddition)
        {
            DbAccessConnectionOptions form = new DbAccessConnectionOptions(diagram);
            form.Show();
            TestData.Get<TextBox>(form, "tbDbPath").Text = folder;
            TestData.Get<TextBox>(form, "tbDbFileName").Text = "model";
            // Each dialog shown goes to the callback: the SQL preview gets sqlAddition appended to
            // its script and is accepted with OK, and any other dialog is answered No.
            return TestData.Answer(TestData.Get<Button>(form, "btnForwardEngeneering").PerformClick, dialog =>
            {
                SqlPreviewForm preview = dialog as SqlPreviewForm;
                if (preview == null)
                    return DialogResult.No;
                preview.txtScript.Text += sqlAddition;
                return DialogResult.OK;
            });
        }

        [Fact]
        public void DiagramBecomesTheSchemaOfANewDatabase()
        {
            ERDiagramLogic diagram = TestData.NewDiagram();
            TestData.AddRelationship(TestData.AddEntity(diagram, "Parent", 0, 0, "Id"), TestData.AddEntity(diagram, "Child", 0, 200));

            List<Form> dialogs = RunForwardEngineering(diagram, "\r\nDROP TABLE [Old];");

            string file = Path.Combine(folder, "model.mdb");
            string schema = File.ReadAllText(file);
            // Parent and Child give one CREATE TABLE each, and the relationship adds a FOREIGN KEY
            // on Id. The appended DROP comes last because the stub writes statements in execution
            // order.
            Assert.Equal(2, Regex.Matches(schema, "CREATE TABLE").Count);
            Assert.Contains("FOREIGN KEY ([Id])", schema);
            Assert.EndsWith("DROP TABLE [Old];", schema.Trim());
            Assert.IsType<SqlPreviewForm>(dialogs[0]);
            Assert.Equal(2, dialogs.Count);
            // the file name reaches its setting
            Assert.Equal("model", Settings.Default.dbAccessFilename);

            // a second run asks to recreate the file
            Assert.Equal(3, RunForwardEngineering(diagram, "").Count);
            // Answering No to recreating the file keeps the existing file, so the second run's two
            // CREATE TABLE statements follow the first two: 2 + 2 = 4.
            Assert.Equal(4, Regex.Matches(File.ReadAllText(file), "CREATE TABLE").Count);
            Settings.Default.Reset();
        }

        [Fact]
        public void FailingStatementIsReportedWithItsLine()
        {
            AccessDatabase db = new AccessDatabase(Path.Combine(folder, "model.accdb"), AccessVersion.Access2007, new DbConnectInfo());
            Assert.NotNull(db.CreateDatabase());

            ExecuteQueryException error = Assert.Throws<ExecuteQueryException>(() =>
                db.ExecuteNonQuerySql("CREATE TABLE [A] (\r\n    [Id] LONG\r\n);\r\n\r\nINSERT INTO [A] VALUES (1);"));
            // The INSERT sits on the script's fifth line, counting from 1 and including the blank
            // line, and the stub rejects it as not a DDL statement.
            Assert.Equal(5, error.Statement.Line);
            Assert.NotEmpty(error.InnerException.Message);
            db.CloseDatabase();

            AccessDatabase missing = new AccessDatabase(Path.Combine(folder, "missing.mdb"), AccessVersion.Access2000_2002_2003);
            // For a missing file the stub's Open throws FileNotFoundException, and OpenDatabase is
            // expected to return null and report the failure through ErrorMessage.
            Assert.Null(missing.OpenDatabase());
            Assert.Contains("File not found", missing.ErrorMessage);
        }
    }
}
