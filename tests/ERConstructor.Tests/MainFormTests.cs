/*
 * Drives the real MainForm: each test gets a new window, shown in the constructor and disposed by
 * xUnit through Dispose, and works on the diagram held in the form's private field. Input on the
 * canvas is simulated by raising the panel's protected mouse methods, Press as a down and an up at
 * one point and Drag as a down, one move and an up, while menu and tool items are clicked through
 * TestData. Modal dialogs opened by an action are answered by callbacks passed to TestData.Answer,
 * which also gives back the dialogs. Tests that change Settings.Default reset it at the end.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ERConstructor.ER.Geometry;
using ERConstructor.ER.Logic;
using ERConstructor.Exporters.SQL;
using ERConstructor.Forms;
using ERConstructor.Properties;
using Xunit;

namespace ERConstructor.Tests
{
    /// <summary>
    /// The main window as the program creates it; a click on the canvas is its mouse events
    /// </summary>
    public class MainFormTests : IDisposable
    {
        private readonly MainForm form;
        private readonly Panel canvas;

        public MainFormTests()
        {
            TestData.CopyDataFiles();
            form = new MainForm();
            form.Show();
            canvas = TestData.Get<Panel>(form, "panMain");
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Read anew on each access, because New and Open replace the form's diagram object.
        /// </summary>
        private ERDiagramLogic Diagram
        {
            get { return TestData.Get<ERDiagramLogic>(form, "diagram"); }
        }

        /// <summary>
        /// Builds a left-button event at the point with the given click count and calls the
        /// canvas's protected handler by its name.
        /// </summary>
        private void Mouse(string onMethod, Point point, int clicks = 1)
        {
            TestData.Raise(canvas, onMethod, new MouseEventArgs(MouseButtons.Left, clicks, point.X, point.Y, 0));
        }

        private void Press(Point point)
        {
            Mouse("OnMouseDown", point);
            Mouse("OnMouseUp", point);
        }

        private void Drag(Point from, Point to)
        {
            Mouse("OnMouseDown", from);
            // A single move is enough, because the drop is where the button goes up.
            Mouse("OnMouseMove", to);
            Mouse("OnMouseUp", to);
        }

        private void Click(string item)
        {
            TestData.Click(TestData.Get<ToolStripItem>(form, item));
        }

        /// <summary>
        /// Adds the entity through the logic classes to whichever diagram the form holds now,
        /// without the canvas.
        /// </summary>
        private EREntityLogic Entity(string name, int x, int y, params string[] keys)
        {
            return TestData.AddEntity(Diagram, name, x, y, keys);
        }

        [Fact]
        public void StartShowsANewDiagramWithDomains()
        {
            Assert.Equal("ERConstructor - Новая диаграмма", form.Text);
            Assert.Equal(5, Diagram.DomainList.Count);
            Assert.Empty(Diagram.EntityList);
            // A new diagram's scroll area is 1137 by 790.
            Assert.Equal(new Size(1137, 790), canvas.AutoScrollMinSize);
        }

        [Fact]
        public void EntityToolAddsAnEntityWhereClickedOnTheGrid()
        {
            Click("btnEntityTool");
            // The entity tool changes the canvas cursor until the tool is used.
            Assert.NotEqual(Cursors.Default, canvas.Cursor);
            // The press at 101,203 is floored to the grid: 96 and 200 are the multiples of 8 at or
            // below it.
            Press(new Point(101, 203));

            EREntityLogic entity = Diagram.EntityList.Single();
            Assert.Equal(new Point(96, 200), (Point)entity.Geometry.Position);
            // New entities are numbered and get the same name on the logical and the Access level.
            Assert.Equal("Сущность 1", entity.Logical.Name);
            Assert.Equal("Сущность 1", entity.Physical["Access"].Name);
            // After placing one entity the form switches back to the arrow tool.
            Assert.True(TestData.Get<ToolStripButton>(form, "btnArrowTool").Checked);
        }

        private ERRelationshipLogic RoutedRelationship(EREntityLogic parent, EREntityLogic child)
        {
            // The route is computed with the canvas's Graphics, the same source that the
            // assertions take middle points from.
            ERRelationshipLogic relationship = TestData.AddRelationship(parent, child);
            using (Graphics g = canvas.CreateGraphics())
                parent.Geometry.RearrangeRelationships(g);
            return relationship;
        }

        // the middle of the relationship's second segment, which hit-testing covers
        private static Point OnRelationship(ERRelationshipLogic relationship)
        {
            var nodes = relationship.Geometry.Nodes;
            // Needs at least three nodes; integer division drops the half pixel of an odd sum.
            return new Point((nodes[1].X + nodes[2].X) / 2, (nodes[1].Y + nodes[2].Y) / 2);
        }

        // the file dialog's own Open or Save button
        private static DialogResult PressOk(Form dialog)
        {
            // Searches every nested control, since the dialog's buttons need not be direct
            // children, and clicks each one labelled Open or Save.
            foreach (Button button in AllControls(dialog).OfType<Button>())
                if (button.Text == "Open" || button.Text == "Save")
                    button.PerformClick();
            return dialog.DialogResult;
        }

        private static System.Collections.Generic.IEnumerable<Control> AllControls(Control control)
        {
            // Depth first, each control before its own children.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));
        }

        [Fact]
        public void SavedDiagramOpensAgain()
        {
            Entity("Parent", 40, 40, "Id");
            // A random name in the temp folder with .xml appended.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            TestData.Get<SaveFileDialog>(form, "saveFileDialog").FileName = file;
            // The save dialog is preset with the file name, so that its Save button writes there.
            TestData.Answer(() => Click("mnuSave"), PressOk);
            // New must empty the diagram, so the load below cannot pass on contents that stayed in
            // memory.
            Click("mnuNew");
            Assert.Empty(Diagram.EntityList);

            TestData.Get<OpenFileDialog>(form, "openFileDialog").FileName = file;
            TestData.Answer(() => Click("mnuOpen"), PressOk);

            Assert.Equal("Id", Diagram.EntityList.Single().AttributeList.Single().Logical.Name);
            // After opening, the title shows the file's name.
            Assert.Equal("ERConstructor - " + Path.GetFileName(file), form.Text);
        }

        [Fact]
        public void DeleteRemovesTheEntityWithItsRelationshipsAndMigratedKeys()
        {
            EREntityLogic parent = Entity("Parent", 40, 40, "Id");
            EREntityLogic child = Entity("Child", 400, 40, "No");
            EREntityLogic grandchild = Entity("Grandchild", 400, 300);
            TestData.AddRelationship(parent, child);
            TestData.AddRelationship(child, grandchild);

            // The point 45,45 lies inside the entity placed at 40,40, so the press selects it.
            Press(new Point(45, 45));
            Assert.True(parent.Geometry.Selected);
            Click("mnuDelete");

            // Deleting the parent removes its relationship and its migrated Id from the child and,
            // through the child, from the grandchild; both keep only No, and the child–grandchild
            // relationship remains.
            Assert.Equal(new[] { child, grandchild }, Diagram.EntityList);
            Assert.Equal("No", child.AttributeList.Single().Logical.Name);
            Assert.Equal("No", grandchild.AttributeList.Single().Logical.Name);
            Assert.Single(Diagram.RelationshipList);
        }

        [Fact]
        public void OptionsChangeTheThemeAndTheDrawParameters()
        {
            OptionsForm options = new OptionsForm(form);
            options.Show();
            TrackBar antialiasing = TestData.Get<TrackBar>(options, "tbAntialiasing");
            TrackBar textQuality = TestData.Get<TrackBar>(options, "tbTextQuality");
            // Each trackbar value takes effect only when OnScroll is raised, since setting Value
            // in code raises no Scroll event.
            antialiasing.Value = 0;
            TestData.Raise(antialiasing, "OnScroll", EventArgs.Empty);
            textQuality.Value = 0;
            TestData.Raise(textQuality, "OnScroll", EventArgs.Empty);
            GeometryDrawParams low = TestData.Get<GeometryDrawParams>(form, "DrawParams");
            antialiasing.Value = 2;
            TestData.Raise(antialiasing, "OnScroll", EventArgs.Empty);
            textQuality.Value = 4;
            TestData.Raise(textQuality, "OnScroll", EventArgs.Empty);
            GeometryDrawParams high = TestData.Get<GeometryDrawParams>(form, "DrawParams");
            // The form's colour under the default theme, compared after the change.
            Color black = form.BackColor;
            ComboBox theme = TestData.Get<ComboBox>(options, "cmbTheme");
            theme.SelectedIndex = 0;
            // The theme is applied on SelectionChangeCommitted, which a change of SelectedIndex in
            // code does not raise.
            TestData.Raise(theme, "OnSelectionChangeCommitted", EventArgs.Empty);
            options.Close();

            // Values of 0 give no smoothing and single-bit text, while antialiasing 2 and text
            // quality 4 give HighQuality and ClearTypeGridFit.
            Assert.Equal(SmoothingMode.None, low.SmoothingMode);
            Assert.Equal(TextRenderingHint.SingleBitPerPixelGridFit, low.TextRenderingMode);
            Assert.Equal(SmoothingMode.HighQuality, high.SmoothingMode);
            Assert.Equal(TextRenderingHint.ClearTypeGridFit, high.TextRenderingMode);
            // Index 0 of the theme box is Office2007Blue.
            Assert.Equal(ComponentFactory.Krypton.Toolkit.PaletteModeManager.Office2007Blue, Settings.Default.appTheme);
            Assert.NotEqual(black, form.BackColor);
            // The settings and the form's theme are reset so that other tests start from the
            // default.
            Settings.Default.Reset();
            form.UpdateTheme();
        }

        [Fact]
        public void DoubleClickOpensTheEditorOfWhatIsThere()
        {
            EREntityLogic parent = Entity("Parent", 40, 40, "Id");
            EREntityLogic child = Entity("Child", 400, 300);
            ERRelationshipLogic relationship = RoutedRelationship(parent, child);
            Point onRelationship = OnRelationship(relationship);

            // Each double click must open exactly one dialog; an entity editor gets a long name
            // typed in before Cancel.
            Func<Point, Form> doubleClick = point => TestData.Answer(() => Mouse("OnMouseDoubleClick", point, 2), dialog =>
            {
                EntityEditorForm editor = dialog as EntityEditorForm;
                if (editor != null)
                    TestData.Get<TextBox>(editor, "tbEntityName").Text = "Родительская сущность с длинным именем";
                return DialogResult.Cancel;
            }).Single();

            // What opens depends on the hit: a relationship segment, the entity at 45,45, or empty
            // canvas at 900,700.
            Assert.IsType<RelationshipEditorForm>(doubleClick(onRelationship));
            Assert.IsType<EntityEditorForm>(doubleClick(new Point(45, 45)));
            Assert.IsType<DiagramEditorForm>(doubleClick(new Point(900, 700)));
            // the wider entity gets its relationships routed anew
            using (Graphics g = canvas.CreateGraphics())
                Assert.Equal(parent.Geometry.GetMiddlePoint(g), (Point)relationship.Geometry.Nodes[0]);
        }

        [Fact]
        public void BackupTimerSavesTheDiagramBesideItsFile()
        {
            Entity("Parent", 40, 40);
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            // SetDiagram is called by name with the diagram and a file path, and the backup is
            // written beside that path.
            TestData.Call(form, "SetDiagram", Diagram, file);
            Settings.Default.backupInterval = 2;
            form.UpdateAutosaveTimer();
            Timer timer = TestData.Get<Timer>(form, "autosaveTimer");
            Assert.True(timer.Enabled);
            // The interval setting counts minutes: 2 × 60 × 1000 = 120000 ms.
            Assert.Equal(120000, timer.Interval);

            // OnTick is invoked directly, so the backup runs without waiting two minutes.
            typeof(Timer).GetMethod("OnTick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(timer, new object[] { EventArgs.Empty });
            // The backup is the file name with .bak appended, and it loads as a full diagram.
            Assert.Equal("Parent", ERDiagramLogic.LoadFromXmlFile(file + ".bak").EntityList.Single().Logical.Name);

            // With backups disabled, the timer must stop.
            Settings.Default.backupEnabled = false;
            form.UpdateAutosaveTimer();
            Assert.False(timer.Enabled);
            Settings.Default.Reset();
        }

        [Fact]
        public void RelationshipToolConnectsTwoEntitiesWithARoutedPath()
        {
            EREntityLogic parent = Entity("Parent", 40, 40, "Id");
            EREntityLogic child = Entity("Child", 400, 240);
            Click("btnRelationshipTool");
            // A drag from inside the parent to inside the child connects them in that order, and
            // the child receives the parent's Id as a foreign key.
            Drag(new Point(45, 45), new Point(405, 245));

            ERRelationshipLogic relationship = Diagram.RelationshipList.Single();
            Assert.Same(parent, relationship.ParentEntity);
            Assert.Same(child, relationship.ChildEntity);
            Assert.True(child.AttributeList.Single().IsForeignKey);
            using (Graphics g = canvas.CreateGraphics())
                Assert.Equal(child.Geometry.GetMiddlePoint(g), (Point)relationship.Geometry.Nodes.Last());

            // released on empty space: nothing
            Click("btnRelationshipTool");
            Drag(new Point(45, 45), new Point(900, 700));
            Assert.Single(Diagram.RelationshipList);

            // from an entity to itself: a recursive relationship, which is never identifying
            Click("btnRelationshipTool");
            // Both points lie inside the parent.
            Drag(new Point(45, 45), new Point(50, 50));
            Assert.False(Diagram.RelationshipList.Last().IsIdentifying);
            // Because the relationship is not identifying, the copy of Id added to the parent is
            // not part of its primary key.
            Assert.False(parent.AttributeList.Last().IsPrimaryKey);
        }

        [Fact]
        public void DiscriminatorToolBuildsACategoryOfTwoSubtypes()
        {
            EREntityLogic supertype = Entity("Person", 200, 40, "Id");
            EREntityLogic first = Entity("Client", 40, 400);
            EREntityLogic second = Entity("Worker", 400, 400);
            Click("btnDiscriminatorTool");
            // Two drags from the supertype, one to each subtype, build one discriminator rather
            // than two.
            Drag(new Point(205, 45), new Point(45, 405));
            Click("btnDiscriminatorTool");
            Drag(new Point(205, 45), new Point(405, 405));

            ERDiscriminatorLogic discriminator = Diagram.DiscriminatorList.Single();
            Assert.Same(supertype, discriminator.ParentEntity);
            Assert.True(discriminator.DiscriminatorEntity.IsDiscriminator());
            Assert.Equal(new[] { first.ID, second.ID }, discriminator.childPartDiscriminatorList.Select(p => p.ChildEntityID));
            // Two subtypes give three relationships, and the last one is routed to the second
            // subtype's middle.
            Assert.Equal(3, Diagram.RelationshipList.Count);
            using (Graphics g = canvas.CreateGraphics())
                Assert.Equal(second.Geometry.GetMiddlePoint(g), (Point)Diagram.RelationshipList.Last().Geometry.Nodes.Last());
            // The second subtype inherits the supertype's Id, and the export gives it a foreign
            // key to Person.
            Assert.Equal("Id", second.AttributeList.Single().Logical.Name);
            Assert.Contains("ALTER TABLE [Worker]\n    ADD CONSTRAINT [Worker_Person_FK_Rule]\n    FOREIGN KEY ([Id])\n    REFERENCES [Person];",
                AccessSqlExporter.Export(Diagram).Replace("\r\n", "\n"));

            // a deleted subtype leaves the category
            Press(new Point(45, 405));
            Click("mnuDelete");
            // Deleting the first subtype leaves only the second in the category and removes one
            // relationship.
            Assert.Equal(second.ID, discriminator.childPartDiscriminatorList.Single().ChildEntityID);
            Assert.Equal(2, Diagram.RelationshipList.Count);
        }

        [Fact]
        public void DraggedEntityMovesOnTheGridWithItsRelationships()
        {
            EREntityLogic parent = Entity("Parent", 40, 40, "Id");
            ERRelationshipLogic relationship = TestData.AddRelationship(parent, Entity("Child", 400, 240));

            // A move by 103,55 puts the corner at 143,95, which the grid floors to 136,88.
            Drag(new Point(45, 45), new Point(148, 100));

            Assert.Equal(new Point(136, 88), (Point)parent.Geometry.Position);
            // The relationship follows, and its first node is the moved parent's new middle.
            using (Graphics g = canvas.CreateGraphics())
                Assert.Equal(parent.Geometry.GetMiddlePoint(g), (Point)relationship.Geometry.Nodes[0]);
        }

        [Fact]
        public void DraggedSegmentMovesAcrossItsDirection()
        {
            EREntityLogic parent = Entity("Parent", 40, 40, "Id");
            ERRelationshipLogic relationship = RoutedRelationship(parent, Entity("Child", 400, 300));
            var nodes = relationship.Geometry.Nodes;
            // Starting at 1 and stopping at Count-3 leaves out the first and last segments, which
            // end at the entities; the chosen segment is vertical.
            int edge = Enumerable.Range(1, nodes.Count - 3).First(i => nodes[i].X == nodes[i + 1].X);
            Point middle = new Point(nodes[edge].X, (nodes[edge].Y + nodes[edge + 1].Y) / 2);

            // A drag of 43 to the right moves both ends of the vertical segment by 40, which is 43
            // floored to a multiple of 8.
            Drag(middle, new Point(middle.X + 43, middle.Y));

            Assert.Equal(middle.X + 40, nodes[edge].X);
            Assert.Equal(middle.X + 40, nodes[edge + 1].X);
        }

        [Fact]
        public void RubberBandSelectsTheEntitiesInsideIt()
        {
            EREntityLogic inside = Entity("Inside", 40, 40);
            EREntityLogic outside = Entity("Outside", 400, 300);

            // The drag starts on empty canvas at 10,10, so it draws a band; only the entity at
            // 40,40 lies inside the band up to 300,200.
            Drag(new Point(10, 10), new Point(300, 200));

            Assert.True(inside.Geometry.Selected);
            Assert.False(outside.Geometry.Selected);
        }

        [Fact]
        public void DeletedRelationshipTakesItsMigratedKey()
        {
            EREntityLogic parent = Entity("Parent", 40, 40, "Id");
            EREntityLogic child = Entity("Child", 400, 300);
            ERRelationshipLogic relationship = RoutedRelationship(parent, child);

            // A press on the segment selects the relationship.
            Press(OnRelationship(relationship));
            Assert.True(relationship.Geometry.Selected);
            Click("mnuDelete");

            Assert.Empty(Diagram.RelationshipList);
            // Deleting it also removes the migrated Id from the child, while the parent keeps its
            // own.
            Assert.Empty(child.AttributeList);
            Assert.Single(parent.AttributeList);
        }

        [Fact]
        public void BringToFrontAndSendToBackReorderTheEntities()
        {
            EREntityLogic first = Entity("First", 40, 40);
            Entity("Second", 400, 40);
            Press(new Point(45, 45));

            // The entity list order is the drawing order: to the front means last, to the back
            // means first.
            Click("mnuBringToFront");
            Assert.Same(first, Diagram.EntityList.Last());
            Click("mnuSendToBack");
            Assert.Same(first, Diagram.EntityList.First());
        }

        [Fact]
        public void BoldTogglesTheFontOfTheSelectedEntity()
        {
            EREntityLogic entity = Entity("Entity", 40, 40);
            Entity("Other", 400, 40);
            Press(new Point(45, 45));

            // Bold applies only to the selected entity, and a second click turns it off.
            Click("btnBold");
            Assert.True(entity.Geometry.ElementFont.Bold);
            Assert.False(Diagram.EntityList[1].Geometry.ElementFont.Bold);
            Click("btnBold");
            Assert.False(entity.Geometry.ElementFont.Bold);
        }
    }
}
