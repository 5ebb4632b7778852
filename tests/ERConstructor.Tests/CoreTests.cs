/*
 * Exercises the diagram model without any window: an XML save and load round trip, orthogonal
 * routing of a relationship with the neighbour check behind it, a weighted shortest path search,
 * migration of primary keys down a chain of relationships, the Access SQL export and the statement
 * parser. Each test builds its own diagram through the TestData helpers and then checks the logic
 * objects directly, so the tests share no state. Routing needs a Graphics, which TestData supplies
 * and each test disposes itself.
 */
using System;
using System.Drawing;
using System.IO;
using ERConstructor.Database;
using ERConstructor.ER.Logic;
using ERConstructor.Exporters.SQL;
using ERConstructor.Geometry;
using Xunit;

namespace ERConstructor.Tests
{
    public class CoreTests
    {
        [Fact]
        public void DiagramSurvivesSaveAndOpen()
        {
            ERDiagramLogic diagram = TestData.NewDiagram();
            EREntityLogic parent = TestData.AddEntity(diagram, "Parent", 40, 40, "Id");
            EREntityLogic child = TestData.AddEntity(diagram, "Child", 400, 240, "No");
            // The relationship migrates the parent's key Id into the child, where it follows the
            // child's own No, as the loaded order asserts below.
            ERRelationshipLogic relationship = TestData.AddRelationship(parent, child);
            parent.Geometry.BackColor = Color.FromArgb(10, 20, 30);
            // The relationship is routed before saving so that it has nodes whose count and
            // positions the load must reproduce.
            using (Graphics g = TestData.Graphics())
                parent.Geometry.RearrangeRelationships(g);

            // GetTempFileName creates an empty file, which the save then overwrites.
            string file = Path.GetTempFileName();
            diagram.SaveToXmlFile(file);
            ERDiagramLogic loaded = ERDiagramLogic.LoadFromXmlFile(file);

            Assert.Equal(2, loaded.EntityList.Count);
            EREntityLogic loadedParent = loaded.EntityList[0], loadedChild = loaded.EntityList[1];
            // The migrated key comes after the child's own key, and after loading it must still be
            // a foreign key and keep the string domain it was given.
            Assert.Equal(new[] { "No", "Id" }, loadedChild.AttributeList.ConvertAll(a => a.Logical.Name));
            Assert.True(loadedChild.AttributeList[1].IsForeignKey);
            Assert.Equal("Строка", loadedChild.AttributeList[1].Domain.Logical.Name);
            // Assert.Same checks that references resolve to the loaded entity objects, not to
            // copies built from the saved IDs.
            Assert.Same(loadedParent, loaded.RelationshipList[0].ParentEntity);
            // GetAttrFK finds the migrated copy by the ID of the parent's key; its ParentEntity is
            // the entity that holds it, the child.
            Assert.Same(loadedChild, loaded.RelationshipList[0].GetAttrFK(loadedParent.AttributeList[0].ID).ParentEntity);
            Assert.Equal(relationship.Geometry.Nodes.Count, loaded.RelationshipList[0].Geometry.Nodes.Count);
            Assert.Equal(relationship.Geometry.Nodes[1], loaded.RelationshipList[0].Geometry.Nodes[1]);
            Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), ((Color)loadedParent.Geometry.BackColor).ToArgb());
            // no back colour is not transparent black: the entity is drawn without fill and shadow
            Assert.Equal(Color.Empty, (Color)loadedChild.Geometry.BackColor);
            // A diagram saved without a chosen background loads as white.
            Assert.Equal(Color.White.ToArgb(), ((Color)loaded.Geometry.BackColor).ToArgb());
        }

        [Fact]
        public void RelationshipIsRoutedOrthogonallyBetweenMiddles()
        {
            ERDiagramLogic diagram = TestData.NewDiagram();
            EREntityLogic parent = TestData.AddEntity(diagram, "Parent", 40, 40, "Id");
            EREntityLogic child = TestData.AddEntity(diagram, "Child", 400, 300);
            ERRelationshipLogic relationship = TestData.AddRelationship(parent, child);

            using (Graphics g = TestData.Graphics())
            {
                // Routing started from the child must give the same ends: the first node at the
                // parent's middle, the last at the child's.
                child.Geometry.RearrangeRelationships(g);
                PointExList nodes = relationship.Geometry.Nodes;
                Assert.Equal(parent.Geometry.GetMiddlePoint(g), (Point)nodes[0]);
                Assert.Equal(child.Geometry.GetMiddlePoint(g), (Point)nodes[nodes.Count - 1]);
                // Each pair of neighbouring nodes shares X or Y, so every segment is horizontal or
                // vertical.
                for (int i = 0; i < nodes.Count - 1; i++)
                    Assert.True(nodes[i].X == nodes[i + 1].X || nodes[i].Y == nodes[i + 1].Y);
            }
            // a guide line runs between rectangles side by side, not between diagonal ones
            RectList rects = new RectList();
            // The vertical ranges 0–50 and 20–70 overlap, so the first pair are horizontal
            // neighbours; in the second pair neither the X nor the Y ranges overlap.
            Assert.Equal(NeibourType.NeibourHorizontal, rects.GetNeighbourType(new Rectangle(100, 0, 50, 50), new Rectangle(0, 20, 50, 50)));
            Assert.Equal(NeibourType.NeibourNone, rects.GetNeighbourType(new Rectangle(100, 100, 50, 50), new Rectangle(0, 0, 50, 50)));
        }

        [Fact]
        public void ShortestPathTakesCheapestRouteAndNothingWhenUnreachable()
        {
            Graph graph = new Graph();
            for (int i = 0; i < 5; i++)
                graph.NodesList.Add(new Point(i, 0));
            // The route 0→1→3 costs 10+10=20 and the route through 2 costs 3+3=6, so the result is
            // [2, 3]: the nodes after the start, without the start itself.
            graph.EdgesList.Add(new GraphEdge(0, 1, 10));
            graph.EdgesList.Add(new GraphEdge(1, 3, 10));
            graph.EdgesList.Add(new GraphEdge(0, 2, 3));
            graph.EdgesList.Add(new GraphEdge(2, 3, 3));

            Assert.Equal(new[] { 2, 3 }, graph.FindShortestPath(0, 3));
            // Node 4 has no edges, so there is no path and an empty list comes back rather than an
            // exception.
            Assert.Empty(graph.FindShortestPath(0, 4));
        }

        [Fact]
        public void KeysMigrateToChildrenAndNewKeysMigrateOn()
        {
            ERDiagramLogic diagram = TestData.NewDiagram();
            EREntityLogic parent = TestData.AddEntity(diagram, "Parent", 0, 0, "Id");
            EREntityLogic child = TestData.AddEntity(diagram, "Child", 0, 200);
            EREntityLogic grandchild = TestData.AddEntity(diagram, "Grandchild", 0, 400);
            ERRelationshipLogic relationship = TestData.AddRelationship(parent, child);
            TestData.AddRelationship(child, grandchild);

            // By default the relationship is identifying: the migrated key is both foreign and
            // primary key in the child, and so it passes on to the grandchild, which has no
            // attributes of its own.
            ERAttributeLogic fk = relationship.GetAttrFK(parent.AttributeList[0].ID);
            Assert.Same(child, fk.ParentEntity);
            Assert.True(fk.IsForeignKey && fk.IsPrimaryKey);
            Assert.Single(grandchild.AttributeList);

            ERAttributeLogic code = TestData.AddAttribute(parent, "Code", true);
            // A key created after the relationships exist is carried down by MigrateFKOnCreatPK
            // through the whole chain, after Id in both descendants.
            code.MigrateFKOnCreatPK();
            Assert.Equal(new[] { "Id", "Code" }, child.AttributeList.ConvertAll(a => a.Logical.Name));
            Assert.Equal(new[] { "Id", "Code" }, grandchild.AttributeList.ConvertAll(a => a.Logical.Name));

            // Deleting the migrated attributes of the first relationship also empties the
            // grandchild, whose keys came through the child.
            relationship.DeleteMigrateAttribute();
            Assert.Empty(child.AttributeList);
            Assert.Empty(grandchild.AttributeList);
        }

        [Fact]
        public void ExportGivesTablesWithKeysAndForeignKeys()
        {
            ERDiagramLogic diagram = TestData.NewDiagram();
            EREntityLogic parent = TestData.AddEntity(diagram, "Parent", 0, 0, "Id");
            EREntityLogic child = TestData.AddEntity(diagram, "Child", 0, 200, "No");
            TestData.AddAttribute(child, "Note", false).NotNull = true;
            TestData.AddRelationship(parent, child);

            // Line ends are normalised so that the expected fragments can use \n whatever newline
            // the exporter writes.
            string sql = AccessSqlExporter.Export(diagram).Replace("\r\n", "\n");

            // Column names are padded to 30 characters by {0,-30}, and the string domain becomes
            // TEXT(50) for Access.
            Assert.Contains("CREATE TABLE [Parent] (\n" + string.Format("    {0,-30}TEXT(50),\n", "[Id]") +
                "    CONSTRAINT [PK_Parent] PRIMARY KEY ([Id])\n);", sql);
            Assert.Contains(string.Format("    {0,-30}TEXT(50) NOT NULL,\n", "[Note]"), sql);
            // The child's primary key lists its own column before the migrated one.
            Assert.Contains("CONSTRAINT [PK_Child] PRIMARY KEY ([No], [Id])", sql);
            // The foreign key constraint is named child_parent_FK_Rule and references the parent
            // table without a column list.
            Assert.Contains("ALTER TABLE [Child]\n    ADD CONSTRAINT [Child_Parent_FK_Rule]\n    FOREIGN KEY ([Id])\n" +
                "    REFERENCES [Parent];", sql);
        }

        [Fact]
        public void EmptyPhysicalNameCanNotBeExported()
        {
            ERDiagramLogic diagram = TestData.NewDiagram();
            // An empty Access name for the entity must make the export throw ArgumentException.
            TestData.AddEntity(diagram, "Parent", 0, 0, "Id").Physical["Access"].Name = "";

            Assert.Throws<ArgumentException>(() => AccessSqlExporter.Export(diagram));
        }

        [Fact]
        public void ParserSplitsScriptIntoStatementsWithTheirFirstLines()
        {
            SqlStatementParser parser = new SqlStatementParser();
            // The script mixes \r\n and \n endings, has a leading comment line and a blank line,
            // and ends without a semicolon.
            parser.Parse("-- schema\r\nCREATE TABLE [A] (\r\n    [Id] LONG\r\n);\r\n\r\nALTER TABLE [A]\n    ADD CONSTRAINT [R] CHECK ([Id] > 0);\nDROP TABLE [B]");

            Assert.Equal(3, parser.Statements.Count);
            Assert.Equal("CREATE TABLE [A] (\r\n    [Id] LONG\r\n);", parser.Statements[0].Text);
            Assert.Equal(new long[] { 2, 6, 8 }, parser.Statements.ConvertAll(s => s.Line));
            Assert.Equal("DROP TABLE [B]", parser.Statements[2].Text);
        }
    }
}
