/*
 * Helper drawing routines for GDI+. Rounded rectangles are built as one closed path that is either
 * stroked or filled and then disposed. Two discriminator symbols are drawn with a temporary pen of
 * the given width.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ERConstructor.Geometry
{
    class GraphicsEx
    {
        /// <summary>
        /// Goes clockwise from the top-left: top edge, top-right corner, right edge, bottom-right,
        /// bottom edge, bottom-left, left edge and top-left. Each corner is a 90-degree arc inside
        /// a square of side 2 × radius.
        /// </summary>
        static GraphicsPath GetRoundRectPath(Rectangle rect, float radius)
        {
            var path = new GraphicsPath();
            path.AddLine(rect.Left + radius, rect.Top, rect.Left + rect.Width - radius * 2, rect.Top);
            path.AddArc(rect.Left + rect.Width - radius * 2, rect.Top, radius * 2, radius * 2, 270, 90);
            path.AddLine(rect.Left + rect.Width, rect.Top + radius, rect.Left + rect.Width, rect.Top + rect.Height - radius * 2);
            path.AddArc(rect.Left + rect.Width - radius * 2, rect.Top + rect.Height - radius * 2, radius * 2, radius * 2, 0, 90);
            path.AddLine(rect.Left + rect.Width - radius * 2, rect.Top + rect.Height, rect.Left + radius, rect.Top + rect.Height);
            path.AddArc(rect.Left, rect.Top + rect.Height - radius * 2, radius * 2, radius * 2, 90, 90);
            path.AddLine(rect.Left, rect.Top + rect.Height - radius * 2, rect.Left, rect.Top + radius);
            path.AddArc(rect.Left, rect.Top, radius * 2, radius * 2, 180, 90);
            // Closing the figure joins the last arc back to the start of the top edge, so the fill
            // has no gap.
            path.CloseFigure();

            return path;
        }

        public static void DrawRoundRect(Graphics g, Pen pen, Rectangle rect, float radius)
        {
            var path = GetRoundRectPath(rect, radius);
            g.DrawPath(pen, path);

            // The path is a GDI+ resource that is created on each call, so it is released here.
            path.Dispose();
        }

        public static void FillRoundRect(Graphics g, Brush brush, Rectangle rect, float radius)
        {
            var path = GetRoundRectPath(rect, radius);
            g.FillPath(brush, path);

            path.Dispose();
        }

        /// <summary>
        /// A negative sweep from 0 degrees runs counterclockwise on screen, which draws the upper
        /// half of the ellipse. The line then draws its diameter across the middle: for a rectangle
        /// at (10,20) sized 40×30, that is y=35 from x=10 to x=50.
        /// </summary>
        public static void DrawDiscriminatorIE(Graphics g, ColorEx ForeColor, Rectangle entityRectArc, int width)
        {
            Pen generalization = new Pen(ForeColor, width);
            g.DrawArc(generalization, entityRectArc, 0, -180);
            g.DrawLine(generalization, entityRectArc.X, entityRectArc.Y + entityRectArc.Height / 2, entityRectArc.X + entityRectArc.Width, entityRectArc.Y + entityRectArc.Height / 2);
            generalization.Dispose();
        }

        /// <summary>
        /// Draws the circle inside entityRectCircle and a line along the bottom edge of entityRect,
        /// from its left side to its right side at Y + Height.
        /// </summary>
        public static void DrawDiscriminatorIDEF1X(Graphics g, ColorEx ForeColor, Rectangle entityRect, Rectangle entityRectCircle, int width)
        {
            Pen generalization = new Pen(ForeColor, width);
            g.DrawEllipse(generalization, entityRectCircle);
            g.DrawLine(generalization, entityRect.X, entityRect.Y + entityRect.Height, entityRect.X + entityRect.Width, entityRect.Y + entityRect.Height);
            generalization.Dispose();
        }
    }
}
