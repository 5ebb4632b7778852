// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit): each control is the matching
// WinForms control with the Krypton properties that the forms set.
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonForm : Form
    {
        /// <summary>
        /// Here only the client colour follows the palette; Krypton also draws its own window
        /// border and caption.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            KryptonManager.ApplyPalette(this);
            base.OnLoad(e);
        }
    }

    public class KryptonPanel : Panel, System.ComponentModel.ISupportInitialize
    {
        private readonly PaletteBack stateCommon = new PaletteBack();

        /// <summary>
        /// Color1 is held but never painted here, so the panel colour comes only from
        /// KryptonManager; in Krypton, setting StateCommon.Color1 overrides the panel background.
        /// </summary>
        public PaletteBack StateCommon
        {
            get { return stateCommon; }
        }

        public PaletteBackStyle PanelBackStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A 1-pixel separator line
    /// </summary>
    public class KryptonBorderEdge : Control
    {
        public KryptonBorderEdge()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        public PaletteBorderStyle BorderStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The line is always filled with ControlDark, whatever BorderStyle is set to; Krypton
            // takes its colour from the palette for that border style.
            e.Graphics.FillRectangle(SystemBrushes.ControlDark, ClientRectangle);
        }
    }

    public class KryptonLabel : Label
    {
        private readonly LabelValues values;

        public KryptonLabel()
        {
            values = new LabelValues(this);
        }

        public LabelValues Values
        {
            get { return values; }
        }

        public LabelStyle LabelStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }

        // the control that the label's mnemonic focuses
        public Control Target { get; set; }

        protected override bool ProcessMnemonic(char charCode)
        {
            if (Target != null && UseMnemonic && IsMnemonic(charCode, Text) && Target.CanFocus)
            {
                Target.Focus();
                return true;
            }
            return base.ProcessMnemonic(charCode);
        }
    }

    public class KryptonButton : Button
    {
        private readonly ButtonValues values;

        public KryptonButton()
        {
            values = new ButtonValues(this);
        }

        public ButtonValues Values
        {
            get { return values; }
        }

        public ButtonStyle ButtonStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
    }

    /// <summary>
    /// A check box that looks like a toggle button
    /// </summary>
    public class KryptonCheckButton : CheckBox
    {
        private readonly ButtonValues values;

        public KryptonCheckButton()
        {
            values = new ButtonValues(this);
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public ButtonValues Values
        {
            get { return values; }
        }

        public ButtonStyle ButtonStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonCheckBox : CheckBox
    {
        private readonly LabelValues values;

        public KryptonCheckBox()
        {
            values = new LabelValues(this);
        }

        public LabelValues Values
        {
            get { return values; }
        }

        public LabelStyle LabelStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonRadioButton : RadioButton
    {
        private readonly LabelValues values;

        public KryptonRadioButton()
        {
            values = new LabelValues(this);
        }

        public LabelValues Values
        {
            get { return values; }
        }

        public LabelStyle LabelStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonTextBox : TextBox
    {
        private readonly ButtonSpecAnyCollection buttonSpecs;
        private readonly PaletteInputControlTripleRedirect stateCommon = new PaletteInputControlTripleRedirect();

        public KryptonTextBox()
        {
            buttonSpecs = new ButtonSpecAnyCollection(this);
        }

        public ButtonSpecAnyCollection ButtonSpecs
        {
            get { return buttonSpecs; }
        }

        /// <summary>
        /// Back and border settings are only held, and the box keeps the plain TextBox look;
        /// Krypton draws them.
        /// </summary>
        public PaletteInputControlTripleRedirect StateCommon
        {
            get { return stateCommon; }
        }

        public InputControlStyle InputControlStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public bool UseMnemonic { get; set; }
    }

    public class KryptonRichTextBox : RichTextBox
    {
        private readonly ButtonSpecAnyCollection buttonSpecs;

        public KryptonRichTextBox()
        {
            buttonSpecs = new ButtonSpecAnyCollection(this);
        }

        public ButtonSpecAnyCollection ButtonSpecs
        {
            get { return buttonSpecs; }
        }

        public InputControlStyle InputControlStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonMaskedTextBox : MaskedTextBox
    {
        // Krypton hands back the typed text without the prompt characters that Mono's MaskedTextBox shows while focused
        public override string Text
        {
            get { var p = this.MaskedTextProvider; return p == null ? base.Text : p.ToString(false, true); }
            set { base.Text = value; }
        }

        public InputControlStyle InputControlStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonComboBox : ComboBox
    {
        private readonly ButtonSpecAnyCollection buttonSpecs;

        public KryptonComboBox()
        {
            buttonSpecs = new ButtonSpecAnyCollection(this);
        }

        public ButtonSpecAnyCollection ButtonSpecs
        {
            get { return buttonSpecs; }
        }

        public ButtonStyle DropButtonStyle { get; set; }
        public ButtonStyle ItemStyle { get; set; }
        public InputControlStyle InputControlStyle { get; set; }
        public PaletteBackStyle DropBackStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonNumericUpDown : NumericUpDown
    {
        public ButtonStyle UpDownButtonStyle { get; set; }
        public InputControlStyle InputControlStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonListBox : ListBox
    {
        public ButtonStyle ItemStyle { get; set; }
        public PaletteBackStyle BackStyle { get; set; }
        public new PaletteBorderStyle BorderStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonCheckedListBox : CheckedListBox
    {
        public ButtonStyle ItemStyle { get; set; }
        public PaletteBackStyle BackStyle { get; set; }
        public new PaletteBorderStyle BorderStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
    }
}
