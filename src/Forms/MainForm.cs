/*
 * Hosts the ER diagram editor window: it owns the current ERDiagramLogic and its file name, turns
 * panel mouse events into edits, and routes menu and toolbar commands to that diagram. Mouse
 * handling is a small state machine: MouseDown reads the active tool and the hit elements and
 * picks a mode, MouseMove acts on that mode, and MouseUp completes it and always returns to
 * ArrowMode. Mouse points pass through ToDiagram before hit-testing and Paint applies the opposite
 * scroll offset, so every stored point is in diagram space. Edits that can change element sizes
 * end in RearrangeAllRelationships, which rebuilds relationship paths and refreshes the view.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ERConstructor.ER.Geometry;
using ERConstructor.ER.Logic;
using ERConstructor.Geometry;
using ERConstructor.Properties;

namespace ERConstructor.Forms
{
    /// <summary>
    /// Главное окно: диаграмма, меню, панели инструментов и палитра.
    /// </summary>
    public partial class MainForm : KryptonForm
    {
        /// <summary>
        /// Indexed by Settings.Default.antialiasingMode, so that setting must stay in the range 0
        /// to 3 or DrawParams throws.
        /// </summary>
        private static readonly SmoothingMode[] smoothingModes =
            { SmoothingMode.None, SmoothingMode.HighSpeed, SmoothingMode.HighQuality, SmoothingMode.AntiAlias };

        /// <summary>
        /// The only diagram the form edits; replaced as a whole by SetDiagram on New, Open and Save
        /// As.
        /// </summary>
        private ERDiagramLogic diagram;
        /// <summary>
        /// Empty string means the diagram has never been saved; Save, the window title and the
        /// backup path all test for "".
        /// </summary>
        private string fileName = "";
        /// <summary>
        /// Active palette tool; changed only through SetTool so the palette buttons and the panel
        /// cursor stay in step with it.
        /// </summary>
        private EditorTool tool = EditorTool.ArrowTool;
        /// <summary>
        /// Current mouse gesture; set in MouseDown, used by MouseMove and Paint, and reset to
        /// ArrowMode on every MouseUp.
        /// </summary>
        private EditorMode mode = EditorMode.ArrowMode;

        // Точка нажатия мыши и текущая точка (в координатах диаграммы)
        private Point pressPoint;
        /// <summary>
        /// Updated on every move and on release; Paint uses it with pressPoint for the dashed line
        /// or the selection rectangle.
        /// </summary>
        private Point currentPoint;
        // Нажатая сущность: перетаскиваемая или начало новой связи
        private EREntityLogic pressedEntity;
        /// <summary>
        /// Entity position at the moment of the press; dragging adds the mouse offset to this value
        /// rather than to the live position, so snapping does not accumulate error.
        /// </summary>
        private Point pressedEntityPosition;
        // Перетаскиваемый отрезок связи
        private ERRelationshipLogic pressedRelationship;
        /// <summary>
        /// Index of the pressed edge as returned by GetEdgeIndexAt; the edge joins nodes
        /// pressedEdge and pressedEdge + 1.
        /// </summary>
        private int pressedEdge;
        /// <summary>
        /// Read once at the press so the edge keeps moving along the same axis for the whole drag.
        /// </summary>
        private Orientation pressedEdgeOrientation;
        // Курсоры инструментов
        private readonly Cursor entityCursor = new Cursor(new MemoryStream(Resources.EntityCursor));
        /// <summary>
        /// Each cursor is built from a resource byte array through a MemoryStream and kept for the
        /// form's lifetime; SetTool only switches between them.
        /// </summary>
        private readonly Cursor relationshipCursor = new Cursor(new MemoryStream(Resources.RelationshipCursor));
        private readonly Cursor discriminatorCursor = new Cursor(new MemoryStream(Resources.DiscriminatorCursor));

        public MainForm()
        {
            // Controls must exist before the lines below touch panMain and autosaveTimer.
            InitializeComponent();
            // DoubleBuffered is a protected property of Control, so it is set through reflection;
            // the panel then paints into an off-screen buffer, which avoids flicker while
            // dragging.
            typeof(Panel).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(panMain, true, null);

            // Starts with a new diagram and no file name, the same state that New creates.
            SetDiagram(new ERDiagramLogic(true), "");
            UpdateTheme();
            // Must run after InitializeComponent, because it writes to the designer-created timer.
            UpdateAutosaveTimer();
        }

        #region Options

        public void UpdateTheme()
        {
            // Applied globally through KryptonManager, so every Krypton form and control follows
            // the chosen palette.
            KryptonManager.GlobalPaletteMode = Settings.Default.appTheme;
        }

        public void UpdateAutosaveTimer()
        {
            // The setting is in minutes; for example 5 gives 300000 ms and 0.5 gives 30000 ms.
            // Timer.Interval rejects values below 1, so the setting must give at least 1 ms.
            autosaveTimer.Interval = (int)(Settings.Default.backupInterval * 60000);
            autosaveTimer.Enabled = Settings.Default.backupEnabled;
        }

        private GeometryDrawParams DrawParams
        {
            get
            {
                // Built anew on each access so a changed setting takes effect at the next paint.
                // The text hint is an enum offset: textQuality 0 gives SingleBitPerPixelGridFit
                // and 2 gives AntiAliasGridFit (1 + 2 = 3).
                return new GeometryDrawParams(true, false, true,
                    smoothingModes[Settings.Default.antialiasingMode],
                    TextRenderingHint.SingleBitPerPixelGridFit + Settings.Default.textQuality);
            }
        }

        private string BackupFileName
        {
            // A saved diagram backs up next to its file, for example "diagram.xml" to
            // "diagram.xml.bak"; an unsaved one writes to a fixed name in the user's temp folder.
            get { return fileName != "" ? fileName + ".bak" : Path.Combine(Path.GetTempPath(), "ERConstructor.xml.bak"); }
        }

        private void autosaveTimer_Tick(object sender, EventArgs e)
        {
            // Writes the whole diagram on each tick without changing fileName, so the title and
            // Save target stay the same.
            diagram.SaveToXmlFile(BackupFileName);
        }

        #endregion

        #region Diagram

        private void SetDiagram(ERDiagramLogic newDiagram, string newFileName)
        {
            // Editing state such as pressedEntity is not cleared here; it is rebuilt on the next
            // MouseDown.
            diagram = newDiagram;
            fileName = newFileName;
            UpdateDiagramView();
        }

        private void UpdateDiagramView()
        {
            Text = "ERConstructor - " + (fileName == "" ? "Новая диаграмма" : Path.GetFileName(fileName));
            // The scroll area follows the diagram's own size, so the panel can scroll to any part
            // of the drawing.
            panMain.AutoScrollMinSize = new Size(diagram.Geometry.DiagramSize.X, diagram.Geometry.DiagramSize.Y);
            panMain.Invalidate();
        }

        /// <summary>
        /// Перестраивает пути всех связей: размеры сущностей могли измениться
        /// </summary>
        private void RearrangeAllRelationships()
        {
            // Path layout measures text, so it needs a Graphics of the panel; the using block
            // releases it once all entities are done.
            using (Graphics g = panMain.CreateGraphics())
            {
                foreach (EREntityLogic entity in diagram.EntityList)
                    entity.Geometry.RearrangeRelationships(g);
            }
            UpdateDiagramView();
        }

        private Point ToDiagram(Point point)
        {
            // AutoScrollPosition is negative when scrolled: with the view scrolled 100 px right it
            // is -100, so a click at x = 20 maps to diagram x = 120.
            return new Point(point.X - panMain.AutoScrollPosition.X, point.Y - panMain.AutoScrollPosition.Y);
        }

        private List<IGeometry> GetElementsAt(Point point)
        {
            // Hit-testing also measures elements, so it needs a Graphics for the panel; the filled
            // list holds every element under the point.
            List<IGeometry> geometries = new List<IGeometry>();
            using (Graphics g = panMain.CreateGraphics())
                diagram.Geometry.GetChildElementsAtPoint(g, point.X, point.Y, geometries);
            return geometries;
        }

        /// <summary>
        /// Верхняя из найденных сущностей
        /// </summary>
        private static EREntityLogic GetEntity(List<IGeometry> geometries)
        {
            // The last entity geometry in the list wins; null when no entity is under the point.
            EREntityLogic result = null;
            foreach (IGeometry geometry in geometries)
            {
                if (geometry is EREntityGeometry)
                    result = ((EREntityGeometry)geometry).Logic;
            }
            return result;
        }

        private static ERRelationshipLogic GetRelationship(List<IGeometry> geometries)
        {
            // Unlike GetEntity, the first relationship in the list is returned.
            foreach (IGeometry geometry in geometries)
            {
                if (geometry is ERRelationshipGeometry)
                    return ((ERRelationshipGeometry)geometry).Logic;
            }
            return null;
        }

        private List<GenericGeometry> GetSelectedElements()
        {
            List<GenericGeometry> result = new List<GenericGeometry>();
            // Attributes are only reached through their entity, so an attribute is collected even
            // when its entity is not selected.
            foreach (EREntityLogic entity in diagram.EntityList)
            {
                if (entity.Geometry.Selected)
                    result.Add(entity.Geometry);
                foreach (ERAttributeLogic attribute in entity.AttributeList)
                    if (attribute.Geometry.Selected)
                        result.Add(attribute.Geometry);
            }
            foreach (ERRelationshipLogic relationship in diagram.RelationshipList)
                if (relationship.Geometry.Selected)
                    result.Add(relationship.Geometry);
            return result;
        }

        private void AddEntity(Point point)
        {
            // The entity is added before naming, so its number is the new list count: the first
            // entity is "Сущность 1". After deletions the count can repeat an existing name.
            EREntityLogic entity = new EREntityLogic();
            diagram.EntityList.Add(entity);
            entity.Logical.Name = "Сущность " + diagram.EntityList.Count;
            // The Access physical name starts equal to the logical name; AccessUtils.GetSafeName
            // throws on an empty physical name, so this keeps a new entity exportable.
            entity.Physical["Access"].Name = entity.Logical.Name;
            entity.Geometry.Position = diagram.Geometry.SnapToGrid(point);
        }

        private ERRelationshipLogic AddRelationship(EREntityLogic parent, EREntityLogic child)
        {
            // Parent and child must be set before MigrateFKOnCreatRelationship, which runs on the
            // finished relationship.
            ERRelationshipLogic relationship = new ERRelationshipLogic();
            diagram.RelationshipList.Add(relationship);
            relationship.ParentEntity = parent;
            relationship.ChildEntity = child;
            relationship.IsIdentifying = parent != child; // связь сущности с собой - только неидентифицирующая
            relationship.MigrateFKOnCreatRelationship();
            return relationship;
        }

        /// <summary>
        /// Добавляет подтип в категорию супертипа; категория с сущностью-дискриминатором создаётся при первом подтипе.
        /// Возвращает сущность-дискриминатор: её связи - все связи категории
        /// </summary>
        private EREntityLogic AddCategory(EREntityLogic supertype, EREntityLogic subtype)
        {
            // At most one discriminator per supertype is looked up, so later subtypes of the same
            // supertype join the existing category.
            ERDiscriminatorLogic discriminator = diagram.DiscriminatorList.Find(d => d.parentEntityID == supertype.ID);
            if (discriminator == null)
            {
                EREntityLogic discriminatorEntity = new EREntityLogic();
                diagram.EntityList.Add(discriminatorEntity);
                discriminator = new ERDiscriminatorLogic();
                diagram.DiscriminatorList.Add(discriminator);
                discriminator.ParentEntity = supertype;
                discriminator.DiscriminatorEntity = discriminatorEntity;
                using (Graphics g = panMain.CreateGraphics())
                {
                    // The frame rectangle comes relative to the entity, so it is offset by the
                    // entity position into diagram coordinates before use.
                    Rectangle frame = supertype.Geometry.GetElementRect(g, ElementPart.Frame);
                    frame.Offset(supertype.Geometry.Position);
                    // Centres the new entity under the supertype, 48 below it: frame left 100,
                    // width 150, bottom 200 gives (150, 248) before snapping.
                    discriminatorEntity.Geometry.Position = diagram.Geometry.SnapToGrid(
                        frame.Left + frame.Width / 2 - 25, frame.Bottom + 48);
                }
                // The supertype-to-discriminator link is created once with the category; each
                // subtype then adds only its own relationship.
                discriminator.ParentRelationship = AddRelationship(supertype, discriminatorEntity);
            }
            // The subtype hangs from the discriminator entity, not from the supertype, and is
            // recorded with that relationship in the category's child list.
            ERRelationshipLogic childRelationship = AddRelationship(discriminator.DiscriminatorEntity, subtype);
            discriminator.childPartDiscriminatorList.Add(new ChildPartDiscriminator(subtype, childRelationship));
            return discriminator.DiscriminatorEntity;
        }

        private void DeleteRelationship(ERRelationshipLogic relationship)
        {
            // Runs while the relationship is still in the diagram, before the discriminator and
            // list updates below.
            relationship.DeleteMigrateAttribute();
            ERDiscriminatorLogic discriminator = relationship.FindDiscriminator();
            if (discriminator != null)
                discriminator.DeleteRelationship(relationship);
            diagram.RelationshipList.Remove(relationship);
        }

        private void DeleteEntity(EREntityLogic entity)
        {
            // For a discriminator entity only its category's parent relationship is passed to
            // DeleteRelationship; the entity itself is not removed from EntityList in this branch.
            if (entity.IsDiscriminator())
            {
                DeleteRelationship(entity.FindDiscriminator().ParentRelationship);
                return;
            }
            foreach (ERDiscriminatorLogic discriminator in entity.GetDiscriminatorList())
                discriminator.DeleteEntity(entity);
            // Iterates a snapshot because DeleteRelationship changes the list; the Contains check
            // skips relationships already removed as a side effect of an earlier deletion.
            foreach (ERRelationshipLogic relationship in diagram.RelationshipList.ToArray())
            {
                if (diagram.RelationshipList.Contains(relationship)
                    && (relationship.ParentEntity == entity || relationship.ChildEntity == entity))
                    DeleteRelationship(relationship);
            }
            // Removed last, after every relationship that pointed to it has been handled.
            diagram.EntityList.Remove(entity);
        }

        #endregion

        #region Canvas

        private void SetTool(EditorTool newTool)
        {
            tool = newTool;
            // Exactly one palette button ends up checked, matching the new tool.
            btnArrowTool.Checked = tool == EditorTool.ArrowTool;
            btnEntityTool.Checked = tool == EditorTool.EntityTool;
            btnRelationshipTool.Checked = tool == EditorTool.RelationshipTool;
            btnDiscriminatorTool.Checked = tool == EditorTool.DiscriminatorTool;
            switch (tool)
            {
                case EditorTool.EntityTool:
                    panMain.Cursor = entityCursor;
                    break;
                case EditorTool.RelationshipTool:
                    panMain.Cursor = relationshipCursor;
                    break;
                case EditorTool.DiscriminatorTool:
                    panMain.Cursor = discriminatorCursor;
                    break;
                default:
                    panMain.Cursor = Cursors.Default;
                    break;
            }
        }

        private void btnTools_Click(object sender, EventArgs e)
        {
            // All four palette buttons share this handler; any other sender, including the arrow
            // button, selects the arrow tool.
            if (sender == btnEntityTool)
                SetTool(EditorTool.EntityTool);
            else if (sender == btnRelationshipTool)
                SetTool(EditorTool.RelationshipTool);
            else if (sender == btnDiscriminatorTool)
                SetTool(EditorTool.DiscriminatorTool);
            else
                SetTool(EditorTool.ArrowTool);
        }

        private void panMain_Paint(object sender, PaintEventArgs e)
        {
            // Shifts drawing by the scroll offset so the diagram can be drawn at its own
            // coordinates (0, 0), the inverse of ToDiagram.
            e.Graphics.TranslateTransform(panMain.AutoScrollPosition.X, panMain.AutoScrollPosition.Y);
            diagram.Geometry.Draw(e.Graphics, 0, 0, DrawParams);

            using (Pen pen = new Pen(Color.Black))
            {
                pen.DashStyle = DashStyle.Dash;
                // Feedback for the current gesture is drawn after the diagram, so the dashed line
                // or rectangle stays on top.
                if (mode == EditorMode.DrawingMode)
                    e.Graphics.DrawLine(pen, pressPoint, currentPoint);
                if (mode == EditorMode.SelectionMode)
                    e.Graphics.DrawRectangle(pen, SelectionRectangle);
            }
        }

        private Rectangle SelectionRectangle
        {
            get
            {
                // Normalises the two corners so dragging up or left still gives a positive width
                // and height: press (50, 80) and current (10, 20) give a rectangle from (10, 20)
                // to (50, 80).
                return Rectangle.FromLTRB(Math.Min(pressPoint.X, currentPoint.X), Math.Min(pressPoint.Y, currentPoint.Y),
                    Math.Max(pressPoint.X, currentPoint.X), Math.Max(pressPoint.Y, currentPoint.Y));
            }
        }

        private void panMain_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a gesture; other buttons leave mode unchanged.
            if (e.Button != MouseButtons.Left)
                return;
            pressPoint = currentPoint = ToDiagram(e.Location);

            switch (tool)
            {
                case EditorTool.EntityTool:
                    // An entity is placed with one click, and the tool then returns to the arrow.
                    AddEntity(pressPoint);
                    SetTool(EditorTool.ArrowTool);
                    break;

                case EditorTool.RelationshipTool:
                case EditorTool.DiscriminatorTool:
                    pressedEntity = GetEntity(GetElementsAt(pressPoint));
                    // A line is only drawn from an ordinary entity; pressing empty space or a
                    // discriminator leaves mode at ArrowMode and keeps the tool selected.
                    if (pressedEntity != null && !pressedEntity.IsDiscriminator())
                        mode = EditorMode.DrawingMode;
                    break;

                default:
                    List<IGeometry> geometries = GetElementsAt(pressPoint);
                    // A click replaces the selection with everything under the point, so several
                    // stacked elements can become selected at once.
                    diagram.Geometry.DeselectAll();
                    foreach (IGeometry geometry in geometries)
                        geometry.Selected = true;

                    pressedEntity = GetEntity(geometries);
                    pressedRelationship = GetRelationship(geometries);
                    // An entity under the point takes precedence over a relationship, so it is
                    // dragged rather than the edge.
                    if (pressedEntity != null)
                    {
                        pressedEntityPosition = pressedEntity.Geometry.Position;
                        mode = EditorMode.DraggingMode;
                    }
                    else if (pressedRelationship != null)
                    {
                        using (Graphics g = panMain.CreateGraphics())
                            pressedEdge = pressedRelationship.Geometry.GetEdgeIndexAt(g, pressPoint.X, pressPoint.Y);
                        // -1 means the point is on the relationship but not on a movable edge, so
                        // nothing is resized.
                        if (pressedEdge != -1)
                        {
                            pressedEdgeOrientation = pressedRelationship.Geometry.GetEdgeOrientation(pressedEdge);
                            mode = EditorMode.ResizingMode;
                        }
                    }
                    else
                    {
                        // A press on empty space starts a rubber-band selection, drawn in Paint
                        // and applied on MouseUp.
                        mode = EditorMode.SelectionMode;
                    }
                    break;
            }
            panMain.Invalidate();
        }

        private void panMain_MouseMove(object sender, MouseEventArgs e)
        {
            currentPoint = ToDiagram(e.Location);
            switch (mode)
            {
                case EditorMode.DraggingMode:
                    // Press at (100, 100) and move to (117, 103) with the entity at (40, 40) gives
                    // (57, 43) before snapping.
                    Point position = diagram.Geometry.SnapToGrid(
                        pressedEntityPosition.X + currentPoint.X - pressPoint.X,
                        pressedEntityPosition.Y + currentPoint.Y - pressPoint.Y);
                    // Paths are rebuilt only when the snapped position actually changes, so small
                    // moves inside one grid step cost nothing.
                    if (position != pressedEntity.Geometry.Position)
                    {
                        pressedEntity.Geometry.Position = position;
                        using (Graphics g = panMain.CreateGraphics())
                            pressedEntity.Geometry.RearrangeRelationships(g);
                    }
                    break;

                case EditorMode.ResizingMode:
                    // отрезок сдвигается поперёк своего направления вместе с обоими узлами
                    PointExList nodes = pressedRelationship.Geometry.Nodes;
                    // Both ends of the edge move together, keeping the edge horizontal or vertical
                    // and its neighbours connected.
                    for (int i = pressedEdge; i <= pressedEdge + 1; i++)
                    {
                        if (pressedEdgeOrientation == Orientation.Horizontal)
                            nodes[i] = new PointEx(nodes[i].X, diagram.Geometry.SnapToGrid(currentPoint.Y));
                        else
                            nodes[i] = new PointEx(diagram.Geometry.SnapToGrid(currentPoint.X), nodes[i].Y);
                    }
                    break;

                case EditorMode.ArrowMode:
                    // Plain hovering returns early, so the panel is not repainted on every mouse
                    // move.
                    return;
            }
            // Drawing and selection modes reach here too, so the dashed line or rectangle follows
            // the mouse.
            panMain.Invalidate();
        }

        private void panMain_MouseUp(object sender, MouseEventArgs e)
        {
            currentPoint = ToDiagram(e.Location);
            switch (mode)
            {
                case EditorMode.DrawingMode:
                    EREntityLogic target = GetEntity(GetElementsAt(currentPoint));
                    // Discriminator entities can never be the target, matching the rule in
                    // MouseDown.
                    if (target != null && !target.IsDiscriminator())
                    {
                        EREntityLogic routed = pressedEntity;
                        // The relationship tool accepts the same entity as target, giving a
                        // non-identifying self-relationship; the category tool ignores that case.
                        if (tool == EditorTool.RelationshipTool)
                            AddRelationship(pressedEntity, target);
                        else if (target != pressedEntity)
                            routed = AddCategory(pressedEntity, target);
                        // Rearranges from the parent side, or from the discriminator entity for a
                        // category, because that entity holds all the category's relationships.
                        using (Graphics g = panMain.CreateGraphics())
                            routed.Geometry.RearrangeRelationships(g);
                    }
                    // Runs even when the release misses a target, so a failed line still ends the
                    // tool.
                    SetTool(EditorTool.ArrowTool);
                    break;

                case EditorMode.SelectionMode:
                    using (Graphics g = panMain.CreateGraphics())
                    {
                        foreach (EREntityLogic entity in diagram.EntityList)
                        {
                            // An entity is selected only when its whole client rectangle, moved to
                            // diagram coordinates, lies inside the rubber band; entities outside
                            // it are deselected.
                            Rectangle frame = entity.Geometry.GetElementRect(g, ElementPart.Client);
                            frame.Offset(entity.Geometry.Position);
                            entity.Geometry.Selected = SelectionRectangle.Contains(frame);
                        }
                    }
                    break;
            }
            // Every release ends the gesture, whatever the mode was.
            mode = EditorMode.ArrowMode;
            panMain.Invalidate();
        }

        private void panMain_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Editors open only with the arrow tool and the left button.
            if (tool != EditorTool.ArrowTool || e.Button != MouseButtons.Left)
                return;
            List<IGeometry> geometries = GetElementsAt(ToDiagram(e.Location));
            EREntityLogic entity = GetEntity(geometries);
            ERRelationshipLogic relationship = GetRelationship(geometries);

            Form editor;
            // A discriminator entity opens the category editor; an ordinary entity its own editor;
            // a relationship its editor; empty space the diagram properties.
            if (entity != null && entity.IsDiscriminator())
                editor = new DiscriminatorEditorForm(entity.FindDiscriminator());
            else if (entity != null)
                editor = new EntityEditorForm(entity);
            else if (relationship != null)
                editor = new RelationshipEditorForm(relationship);
            else
                editor = new DiagramEditorForm(diagram);
            editor.ShowDialog();
            editor.Dispose();

            // Runs whatever the dialog result, since an editor may have changed element sizes.
            RearrangeAllRelationships();
        }

        #endregion

        #region File menu

        private void mnuNew_Click(object sender, EventArgs e)
        {
            // Replaces the diagram at once with a fresh one and clears the file name.
            SetDiagram(new ERDiagramLogic(true), "");
        }

        private void mnuOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                SetDiagram(ERDiagramLogic.LoadFromXmlFile(openFileDialog.FileName), openFileDialog.FileName);
        }

        private void mnuSave_Click(object sender, EventArgs e)
        {
            // An unsaved diagram goes through Save As so that a file name is chosen first.
            if (fileName == "")
                mnuSaveAs_Click(sender, e);
            else
                diagram.SaveToXmlFile(fileName);
        }

        private void mnuSaveAs_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                diagram.SaveToXmlFile(saveFileDialog.FileName);
                // Called with the same diagram only to record the new file name and refresh the
                // title.
                SetDiagram(diagram, saveFileDialog.FileName);
            }
        }

        private void mnuExportPicture_Click(object sender, EventArgs e)
        {
            if (saveEmfDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The metafile is disposed after saving; any failure in drawing or writing is
                    // reported in a message box rather than thrown.
                    using (Metafile metafile = diagram.Geometry.DrawAtMetafile(EmfType.EmfPlusDual, false, true))
                        MetafileEx.SaveMetafileToFile(metafile, saveEmfDialog.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Не удалось сохранить рисунок:\r\n" + ex.Message,
                        "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void mnuPrintPreview_Click(object sender, EventArgs e)
        {
            using (PrintPreviewForm form = new PrintPreviewForm(diagram))
                form.ShowDialog();
        }

        private void mnuPrint_Click(object sender, EventArgs e)
        {
            // Printing goes through the same preview dialog as the preview command.
            mnuPrintPreview_Click(sender, e);
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Edit menu

        private void mnuDelete_Click(object sender, EventArgs e)
        {
            // Entities go first so their relationships are removed with them; the snapshot and
            // Contains check allow for entities deleted as a side effect.
            foreach (EREntityLogic entity in diagram.EntityList.ToArray())
            {
                if (diagram.EntityList.Contains(entity) && entity.Geometry.Selected)
                    DeleteEntity(entity);
            }
            // Then any remaining selected relationships, again checked against the live list.
            foreach (ERRelationshipLogic relationship in diagram.RelationshipList.ToArray())
            {
                if (diagram.RelationshipList.Contains(relationship) && relationship.Geometry.Selected)
                    DeleteRelationship(relationship);
            }
            panMain.Invalidate();
        }

        private void mnuBringToFront_Click(object sender, EventArgs e)
        {
            // A snapshot lets MoveTo reorder EntityList while the loop runs.
            foreach (EREntityLogic entity in diagram.EntityList.ToArray())
                if (entity.Geometry.Selected)
                    diagram.EntityList.MoveTo(entity, -1);
            panMain.Invalidate();
        }

        private void mnuSendToBack_Click(object sender, EventArgs e)
        {
            foreach (EREntityLogic entity in diagram.EntityList.ToArray())
                if (entity.Geometry.Selected)
                    diagram.EntityList.MoveTo(entity, 0);
            panMain.Invalidate();
        }

        #endregion

        #region Appearance

        private void SetFontStyle(FontStyle style)
        {
            List<GenericGeometry> elements = GetSelectedElements();
            if (elements.Count == 0)
                return;
            // The first selected element decides: if it lacks the style, every element gains it,
            // otherwise every element loses it; a bold first element and a plain second both end
            // up plain.
            bool value = (elements[0].ElementFont.Style & style) == 0;
            foreach (GenericGeometry element in elements)
                element.ElementFont.Style = value ? element.ElementFont.Style | style : element.ElementFont.Style & ~style;
            // Font changes alter text size and so frame size, so every relationship path is
            // rebuilt.
            RearrangeAllRelationships();
        }

        private void btnBold_Click(object sender, EventArgs e)
        {
            SetFontStyle(FontStyle.Bold);
        }

        private void btnItalic_Click(object sender, EventArgs e)
        {
            SetFontStyle(FontStyle.Italic);
        }

        private void btnUnderline_Click(object sender, EventArgs e)
        {
            SetFontStyle(FontStyle.Underline);
        }

        private void SetColor(Action<GenericGeometry, Color> setColor)
        {
            // Cancelling the dialog changes nothing; the chosen colour is applied to every
            // selected element through the given setter.
            if (colorDialog.ShowDialog() == DialogResult.OK)
                foreach (GenericGeometry element in GetSelectedElements())
                    setColor(element, colorDialog.Color);
            panMain.Invalidate();
        }

        private void btnTextColor_Click(object sender, EventArgs e)
        {
            // Each colour button passes a setter for one property, so SetColor is shared by all
            // three.
            SetColor((element, color) => element.FontColor = color);
        }

        private void btnPenColor_Click(object sender, EventArgs e)
        {
            SetColor((element, color) => element.ForeColor = color);
        }

        private void btnFillColor_Click(object sender, EventArgs e)
        {
            SetColor((element, color) => element.BackColor = color);
        }

        #endregion

        #region Diagram and tools menus

        private void mnuDiagramProperties_Click(object sender, EventArgs e)
        {
            using (DiagramEditorForm form = new DiagramEditorForm(diagram))
                form.ShowDialog();
            // Diagram properties can change element sizes, so all paths are rebuilt after the
            // dialog.
            RearrangeAllRelationships();
        }

        private void mnuDomains_Click(object sender, EventArgs e)
        {
            using (DomainsEditorForm form = new DomainsEditorForm(diagram.DomainList))
                form.ShowDialog();
            // Domain edits may change attributes shown in entities, so paths are rebuilt as for
            // other editors.
            RearrangeAllRelationships();
        }

        private void mnuForwardEngineering_Click(object sender, EventArgs e)
        {
            // Works on the current diagram; the window is not refreshed afterwards.
            using (DbAccessConnectionOptions form = new DbAccessConnectionOptions(diagram))
                form.ShowDialog();
        }

        private void mnuOptions_Click(object sender, EventArgs e)
        {
            // Receives this form so it can call UpdateTheme and UpdateAutosaveTimer when settings
            // change.
            using (OptionsForm form = new OptionsForm(this))
                form.ShowDialog();
        }

        #endregion
    }
}
