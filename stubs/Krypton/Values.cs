// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit): the value and state holders of the controls.
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// Text and image of a label, check box or button: shown by the control itself
    /// </summary>
    public class LabelValues
    {
        private readonly Control owner;
        private Image image;

        public LabelValues(Control owner)
        {
            this.owner = owner;
        }

        public string Text
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }

        /// <summary>
        /// Only stored here and never shown, whereas Krypton displays ExtraText as a second text
        /// beside Text.
        /// </summary>
        public string ExtraText { get; set; }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                ButtonBase button = owner as ButtonBase;
                if (button != null)
                {
                    button.Image = value;
                    button.TextImageRelation = TextImageRelation.ImageBeforeText;
                }
                Label label = owner as Label;
                if (label != null)
                    label.Image = value;
            }
        }
    }

    public class ButtonImageStates
    {
        /// <summary>
        /// These images are kept but unused here; Krypton shows them on a checked button in the
        /// matching state.
        /// </summary>
        public Image ImageCheckedNormal { get; set; }
        public Image ImageCheckedPressed { get; set; }
        public Image ImageCheckedTracking { get; set; }
    }

    public class ButtonValues : LabelValues
    {
        private readonly ButtonImageStates imageStates = new ButtonImageStates();

        public ButtonValues(Control owner) : base(owner) { }

        public ButtonImageStates ImageStates
        {
            get { return imageStates; }
        }
    }

    public class PaletteBack
    {
        public Color Color1 { get; set; }
    }

    public class PaletteBorder
    {
        public InheritBool Draw { get; set; }
        public PaletteDrawBorders DrawBorders { get; set; }
        public Color Color1 { get; set; }
    }

    public class PaletteInputControlTripleRedirect
    {
        private readonly PaletteBack back = new PaletteBack();
        private readonly PaletteBorder border = new PaletteBorder();

        public PaletteBack Back
        {
            get { return back; }
        }

        public PaletteBorder Border
        {
            get { return border; }
        }
    }
}
