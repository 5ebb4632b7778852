// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit): the global palette, shown as the
// client colour of Krypton forms and panels.
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonManager
    {
        // client colour of each PaletteModeManager value, in the order of the enum
        private static readonly Color[] colors =
        {
            SystemColors.Control, Color.FromArgb(195, 218, 249), Color.FromArgb(191, 219, 255),
            Color.FromArgb(208, 212, 221), Color.FromArgb(181, 181, 181), Color.FromArgb(177, 197, 224),
            Color.FromArgb(255, 214, 163), Color.FromArgb(212, 196, 232), SystemColors.Control
        };

        private static PaletteModeManager globalPaletteMode = PaletteModeManager.Office2007Blue;

        public static PaletteModeManager GlobalPaletteMode
        {
            get { return globalPaletteMode; }
            set
            {
                globalPaletteMode = value;
                foreach (Form form in Application.OpenForms)
                {
                    if (form is KryptonForm)
                        ApplyPalette(form);
                }
            }
        }

        internal static void ApplyPalette(Control control)
        {
            if (control is KryptonForm || control is KryptonPanel)
                control.BackColor = colors[(int)globalPaletteMode];
            foreach (Control child in control.Controls)
                ApplyPalette(child);
        }
    }
}
