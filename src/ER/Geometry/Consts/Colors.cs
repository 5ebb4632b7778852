using System.Drawing;

namespace ERConstructor.ER.Geometry.Consts
{
    /// <summary>
    /// Project color constants
    /// </summary>
    public abstract class Colors
    {
        /// <summary>
        /// This type only holds static colors and is not meant to be instantiated.
        /// </summary>
        protected Colors() { }

        /// <summary>
        /// Translucent black
        /// </summary>
        public static Color SHADE_COLOR_1 = Color.FromArgb(80, 0, 0, 0);

        /// <summary>
        /// Translucent white
        /// </summary>
        public static Color SHADE_COLOR_2 = Color.FromArgb(80, 255, 255, 255);

        /// <summary>
        /// Mid gray at alpha 192 of 255, so grid lines show over the canvas.
        /// </summary>
        public static Color GRID_COLOR = Color.FromArgb(192, 128, 128, 128);
    }
}
