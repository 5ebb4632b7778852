/*
 * Renders an ER diagram's background, entities and relationships onto a Graphics surface, answers
 * hit tests, applies selection to every element, snaps coordinates to the grid, and exports the
 * drawing as a metafile. The logic object behind Logic supplies the entity and relationship lists,
 * and each element draws and hit-tests itself through its own geometry. The background is drawn
 * from a lazily built grid bitmap that each grid setting discards, so the next Draw rebuilds it.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ERConstructor.Geometry;
using System.Drawing;
using ERConstructor.ER.Logic;
using System.Collections.Generic;
using ERConstructor.ER.Geometry.Consts;

namespace ERConstructor.ER.Geometry
{
    public class ERDiagramGeometry : GenericGeometry
    {
        /// <summary>
        /// Number of grid cells along each side of the cached background tile.
        /// </summary>
        public const int CACHE_SIZE = 20;
        /// <summary>
        /// Built on demand by UpdateBackgroundCache; null means it must be rebuilt before the next
        /// tiled draw.
        /// </summary>
        private Bitmap backgroundCache;

        [XmlIgnore]
        public Color GridColor
        {
            get { return gridColor; }
            set
            {
                // Disposing and nulling the cache makes the next Draw rebuild the tile with the
                // new colour; GridSize and ShowGrid follow the same pattern.
                gridColor = value;
                if (backgroundCache != null) backgroundCache.Dispose();
                backgroundCache = null;
            }
        }

        [XmlIgnore]
        public int GridSize
        {
            get { return gridSize; }
            set
            {
                // The tile's pixel size is GridSize * CACHE_SIZE, so a new size also needs a fresh
                // bitmap.
                gridSize = value;
                if (backgroundCache != null) backgroundCache.Dispose();
                backgroundCache = null;
            }
        }

        [XmlIgnore]
        public bool ShowGrid
        {
            get { return showGrid; }
            set
            {
                showGrid = value;
                if (backgroundCache != null) backgroundCache.Dispose();
                backgroundCache = null;
            }
        }

        /// <summary>
        /// Возвращает Logic в качестве ERDiagramLogic
        /// </summary>
        [XmlIgnore]
        public new ERDiagramLogic Logic
        {
            // Uses "as", so this yields null rather than throwing when base.Logic holds another
            // type.
            get { return base.Logic as ERDiagramLogic; }
            set { base.Logic = value; }
        }

        /// <summary>
        /// Диаграмме нельзя выставлять значения свойства Selected, так как она не может выделяться
        /// </summary>
        [XmlIgnore]
        public new bool Selected
        {
            get
            {
                return false;
            }
            // Because the property is declared with "new", code that reaches this object through a
            // base-type reference uses the base Selected, not this setter.
            set
            {
                throw new InvalidOperationException("Cannot select Diagram object");
            }
        }

        [XmlElement("size")]
        public PointEx DiagramSize = new PointEx(1137, 790);
        private Color gridColor = Colors.GRID_COLOR;
        private int gridSize = Sizes.GRID_SIZE;
        private bool showGrid = true;

        public ERDiagramGeometry()
        {
            ForeColor = Color.Black;
            BackColor = Color.White;
            FontColor = Color.Black;
        }

        /// <summary>
        /// Builds a square tile with one dot per grid cell, e.g. GridSize 10 gives a 200x200 bitmap
        /// holding 400 dots, spaced 10 px apart.
        /// </summary>
        private void UpdateBackgroundCache()
        {
            backgroundCache = new Bitmap(GridSize * CACHE_SIZE, GridSize * CACHE_SIZE, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            Graphics g = Graphics.FromImage(backgroundCache);
            g.Clear(BackColor);

            if (ShowGrid)
            {
                Brush bGrid = new SolidBrush(GridColor);

                for (int i = 0; i < CACHE_SIZE; i++)
                {
                    for (int j = 0; j < CACHE_SIZE; j++)
                    {
                        // Each dot sits at the top-left corner of its cell, so tiled copies line
                        // up seamlessly.
                        g.FillRectangle(bGrid, i * GridSize, j * GridSize, 1, 1);
                    }
                }
                bGrid.Dispose();
            }
            g.Dispose();
        }

        public override void Draw(Graphics g, int x, int y, GeometryDrawParams drawParams)
        {
            g.SmoothingMode = drawParams.SmoothingMode;            
            g.TextRenderingHint = drawParams.TextRenderingMode;

            Rectangle drawRectangle = new Rectangle(0, 0, DiagramSize.X, DiagramSize.Y);
            drawRectangle.Offset(x, y);

            // The else belongs to the DrawGrid test: when Transparent is set, no background is
            // painted at all.
            if (!drawParams.Transparent)
                if (drawParams.DrawGrid)
                {
                    // Если кеш для фона был сброшен (null), то обновить его
                    if (backgroundCache == null)
                        UpdateBackgroundCache();

                    if (backgroundCache != null)
                    {
                        // Tiles start at the rectangle's corner and repeat while the start is
                        // within it, e.g. width 1137 with a 200 px tile places tiles at offsets 0,
                        // 200 … 1000, overrunning to 1200.
                        for (int i = drawRectangle.Left; i <= drawRectangle.Right; i += backgroundCache.Width)
                            for (int j = drawRectangle.Top; j <= drawRectangle.Bottom; j += backgroundCache.Height)
                                g.DrawImageUnscaled(backgroundCache, i, j);
                    }
                }
                else
                {
                    // Clears the whole surface, not just drawRectangle.
                    g.Clear(BackColor);
                }

            // Рисуем сущности
            foreach (EREntityLogic e in Logic.EntityList)
            {
                EREntityGeometry geometry = e.Geometry;
                geometry.Draw(g, geometry.Position.X, geometry.Position.Y, drawParams);
            }

            // И связи тоже
            foreach (ERRelationshipLogic r in Logic.RelationshipList)
            {
                ERRelationshipGeometry geometry = r.Geometry;
                geometry.Draw(g, geometry.Position.X, geometry.Position.Y, drawParams);
            }
        }

        /// <summary>
        /// Appends hits in the order of entities, then relationships; x and y are diagram
        /// coordinates.
        /// </summary>
        public override void GetChildElementsAtPoint(Graphics g, int x, int y, List<IGeometry> geometries)
        {
            // По всем сущностям диаграммы
            foreach (EREntityLogic b in Logic.EntityList)
            {
                EREntityGeometry geometry = b.Geometry;

                // Если точка лежит в сущности, то
                if (geometry.IsPointInElement(g, x, y))
                {
                    // Добавляем рекурсивно все дочерние эл-ы
                    geometries.Add(geometry);

                    // Children are tested in the entity's own coordinates, found by subtracting
                    // its position.
                    geometry.GetChildElementsAtPoint(g,
                        x - geometry.Position.X, y - geometry.Position.Y, geometries);
                }
            }

            // По всем связям диаграммы
            foreach (ERRelationshipLogic r in Logic.RelationshipList)
            {
                ERRelationshipGeometry geometry = r.Geometry;

                // Если точка лежит в связи, то докидываем её на клиента
                if (geometry.IsPointInElement(g, x, y))
{
                    // Relationships are added without searching inside them for children.
                    geometries.Add(geometry);
                }
            }
        }

        /// <summary>
        /// Gathers every entity and relationship geometry, then applies the same selection state to
        /// each of them.
        /// </summary>
        private void DoSelectAll(bool selectionFlag)
        {
            List<IGeometry> elements = new List<IGeometry>();
            foreach (EREntityLogic b in Logic.EntityList)
            {
                elements.Add(b.Geometry);
            }

            foreach (ERRelationshipLogic r in Logic.RelationshipList)
            {
                elements.Add(r.Geometry);
            }

            foreach (IGeometry geometry in elements)
            {
                // Для того, чтобы наш выбор сохранился, 
                // предварительно "деселектим" все элементы
                geometry.DeselectAll();
                // вот теперь можно выбрать как требуется
                geometry.Selected = selectionFlag;
            }
        }

        public override void SelectAll()
        {
            DoSelectAll(true);
        }

        public override void DeselectAll()
        {
            DoSelectAll(false);
        }

        /// <summary>
        /// Integer division truncates toward zero: with GridSize 10, 27 becomes 20 and -7 becomes
        /// 0; a GridSize of 0 throws DivideByZeroException.
        /// </summary>
        public int SnapToGrid(int coord)
        {
            return (coord / GridSize) * GridSize;
        }

        public Point SnapToGrid(Point point)
        {
            return new Point(SnapToGrid(point.X), SnapToGrid(point.Y));
        }

        public Point SnapToGrid(int x, int y)
        {
            return SnapToGrid(new Point(x, y));
        }

        /// <summary>
        /// Renders the diagram at origin (0,0) into an in-memory metafile of the given EMF type.
        /// </summary>
        public System.Drawing.Imaging.Metafile DrawAtMetafile(System.Drawing.Imaging.EmfType emfType,
                                                              bool transparent, bool drawShadows)
        {
            // The screen's device context serves only as the metafile's reference device and is
            // released right after the metafile is created.
            Graphics gImage = Graphics.FromHwnd(IntPtr.Zero);
            IntPtr h = gImage.GetHdc();

            System.Drawing.Imaging.Metafile mFile = new System.Drawing.Imaging.Metafile(new System.IO.MemoryStream(), h, emfType);
            gImage.ReleaseHdc(h);
            gImage.Dispose();

            // Drawing goes through a Graphics created on the metafile, and disposing it afterwards
            // completes the recording.
            gImage = Graphics.FromImage(mFile);

            GeometryDrawParams drawParams = new GeometryDrawParams(false, transparent, drawShadows,
                System.Drawing.Drawing2D.SmoothingMode.AntiAlias, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit);
            Draw(gImage, 0, 0, drawParams);

            gImage.Dispose();

            // The metafile is not disposed here; the caller owns it.
            return mFile;
        }
    }
}
