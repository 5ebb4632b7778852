/*
 * Pairs a Krypton palette mode with its caption, so the theme combo box can show Name and return
 * Mode as its value.
 */
using ComponentFactory.Krypton.Toolkit;

namespace ERConstructor.Forms
{
    public class PaletteModeItem
    {
        private readonly PaletteModeManager mode = PaletteModeManager.Custom;
        public readonly string name = "";

        public PaletteModeItem(PaletteModeManager mode, string name)
        {
            this.mode = mode;
            this.name = name;
        }

        public PaletteModeManager Mode { get { return mode; } }
        public string Name { get { return name; } }
    }
}
