/*
 * Opens the dialogs through their real constructors on a small diagram of a parent, a child and
 * the relationship between them, and checks that edits in their controls reach the logic objects.
 * The constructor builds that diagram anew for every test, as xUnit creates a new instance each
 * time. Show makes a form visible and handles pending messages before its controls are used, and
 * controls are found by name through TestData. The last test works on the stored application
 * settings and resets them at its end.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ERConstructor.ER.Logic;
using ERConstructor.Forms;
using ERConstructor.Properties;
using Xunit;

namespace ERConstructor.Tests
{
    /// <summary>
    /// The dialogs, each through its real constructor on a diagram built with the logic classes
    /// </summary>
    public class FormsTests
    {
        private readonly ERDiagramLogic diagram = TestData.NewDiagram();
        private readonly EREntityLogic parent, child;
        private readonly ERRelationshipLogic relationship;

        public FormsTests()
        {
            // The parent gets the key Id and the child none, so the child's only attribute is the
            // migrated Id.
            parent = TestData.AddEntity(diagram, "Parent", 40, 40, "Id");
            child = TestData.AddEntity(diagram, "Child", 400, 240);
            relationship = TestData.AddRelationship(parent, child);
        }

        /// <summary>
        /// Returns the same form, so a call can sit inside a using statement.
        /// </summary>
        private static T Show<T>(T form) where T : Form
        {
            form.Show();
            // DoEvents handles the messages queued by Show before the form's controls are used.
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void EachDialogOpens()
        {
            // The discriminator editor gets a discriminator that is in the diagram and has a
            // parent entity.
            ERDiscriminatorLogic discriminator = new ERDiscriminatorLogic();
            diagram.DiscriminatorList.Add(discriminator);
            discriminator.ParentEntity = parent;
            // OptionsForm takes a MainForm, which is built here only for it.
            Form[] forms =
            {
                new DiagramEditorForm(diagram), new EntityEditorForm(parent), new AttributesEditorForm(parent.AttributeList),
                new DomainsEditorForm(diagram.DomainList), new RelationshipEditorForm(relationship),
                new DiscriminatorEditorForm(discriminator), new OptionsForm(new MainForm()), new PrintPreviewForm(diagram),
                new DbAccessConnectionOptions(diagram), new SqlPreviewForm("CREATE TABLE [A] ([Id] LONG);")
            };
            // Each dialog is shown and closed in turn; only its visibility is checked.
            foreach (Form form in forms)
            {
                Show(form);
                Assert.True(form.Visible);
                form.Close();
            }
        }

        [Fact]
        public void EntityEditorRenamesTheEntityOnBothLevels()
        {
            // A rename in the entity editor sets the logical name and the Access name together.
            using (EntityEditorForm form = Show(new EntityEditorForm(parent)))
                TestData.Get<TextBox>(form, "tbEntityName").Text = "Заказ";

            Assert.Equal("Заказ", parent.Logical.Name);
            Assert.Equal("Заказ", parent.Physical["Access"].Name);
        }

        [Fact]
        public void ArrowButtonOfTheEntityEditorOpensTheAttributesEditor()
        {
            using (EntityEditorForm form = Show(new EntityEditorForm(parent)))
            {
                // The attributes box holds a single embedded Button; its click must open exactly
                // one dialog, an AttributesEditorForm, which the callback answers with Cancel.
                Button arrow = TestData.Get<KryptonTextBox>(form, "tbAttributes").Controls.OfType<Button>().Single();
                Assert.IsType<AttributesEditorForm>(TestData.Answer(arrow.PerformClick, dialog => DialogResult.Cancel).Single());
            }
        }

        [Fact]
        public void AttributesEditorAddsAKeyThatMigratesToTheChild()
        {
            using (AttributesEditorForm form = Show(new AttributesEditorForm(parent.AttributeList)))
            {
                TestData.Get<Button>(form, "btnAddAttribute").PerformClick();
                TestData.Get<TextBox>(form, "tbAttributeName").Text = "Code";
                // The click is raised through OnClick, since setting Checked on a CheckBox raises
                // no Click event.
                TestData.Raise(TestData.Get<CheckBox>(form, "cbPrimaryKey"), "OnClick", EventArgs.Empty);
            }

            // The new attribute follows Id and, as a primary key, migrates into the child.
            Assert.Equal(new[] { "Id", "Code" }, parent.AttributeList.ConvertAll(a => a.Physical["Access"].Name));
            Assert.True(parent.AttributeList[1].IsPrimaryKey);
            Assert.Equal(new[] { "Id", "Code" }, child.AttributeList.ConvertAll(a => a.Logical.Name));
        }

        [Fact]
        public void RelationshipEditorMakesTheRelationshipNonIdentifying()
        {
            // Non-identifying keeps the migrated Id in the child as a foreign key but takes it out
            // of the child's primary key.
            using (RelationshipEditorForm form = Show(new RelationshipEditorForm(relationship)))
                TestData.Get<RadioButton>(form, "rbNonIdentifying").Checked = true;

            Assert.False(relationship.IsIdentifying);
            Assert.False(child.AttributeList[0].IsPrimaryKey);
            Assert.True(child.AttributeList[0].IsForeignKey);

            // a relationship of an entity with itself can not become identifying, whatever its cardinality
            using (RelationshipEditorForm form = Show(new RelationshipEditorForm(TestData.AddRelationship(child, child))))
            {
                // Even with cardinality 1 chosen, the identifying option stays disabled for the
                // self-relationship.
                TestData.Get<RadioButton>(form, "rbCardinality1").Checked = true;
                Assert.False(TestData.Get<RadioButton>(form, "rbIdentifying").Enabled);
                Assert.True(TestData.Get<RadioButton>(form, "rbNonIdentifying").Enabled);
            }
        }

        [Fact]
        public void DiagramEditorSetsNotationAndSize()
        {
            using (DiagramEditorForm form = Show(new DiagramEditorForm(diagram)))
            {
                // The combo index is the ERNotation value cast to int, so the items follow the
                // enum's order.
                TestData.Get<ComboBox>(form, "cbNotation").SelectedIndex = (int)ERNotation.Idef1x;
                TestData.Get<NumericUpDown>(form, "txtDiagramWidth").Value = 2000;
            }

            Assert.Equal(ERNotation.Idef1x, diagram.Notation);
            Assert.Equal(2000, diagram.Geometry.DiagramSize.X);
        }

        [Fact]
        public void ThemeSettingReadsItsDefaultAndASavedValue()
        {
            // Reset brings back the defaults, here Office2007Black as the theme.
            Settings.Default.Reset();
            Assert.Equal(PaletteModeManager.Office2007Black, Settings.Default.appTheme);

            Settings.Default.appTheme = PaletteModeManager.SparkleOrange;
            // Save followed by Reload shows that the value is read back from storage, while the
            // other settings keep their defaults, such as dbAccessFilename being result.
            Settings.Default.Save();
            Settings.Default.Reload();
            Assert.Equal(PaletteModeManager.SparkleOrange, Settings.Default.appTheme);
            Assert.Equal("result", Settings.Default.dbAccessFilename);
            // Reset again, so that later tests start from the defaults.
            Settings.Default.Reset();
        }
    }
}
