/*
 * A rich text box that lays a child Label over its text area as a hint and decides when that label
 * is shown. In automatic mode, each text change, focus enter and focus leave calls
 * UpdateAutomaticWaterMark. That method enables the hint only while the text is empty and the box
 * is not focused. In manual mode only code sets WaterMarkEnabled. Turning the hint on clears the
 * text, and the label's colour and background follow the box's settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ERConstructor.Components
{
    /// <summary>
    /// Поле ввода, показывающее подсказку (водяной знак), пока значение не задано.
    /// В ручном режиме знак включает и выключает только код, иначе он виден, пока поле пусто и не в фокусе
    /// </summary>
    public class WatermarkedKryptonRichTextBox : KryptonRichTextBox
    {
        /// <summary>
        /// Placed at (1,1) inside the box; it starts hidden, and a click on it moves focus to the
        /// box underneath.
        /// </summary>
        private readonly Label waterMark = new Label();
        private bool waterMarkEnabled;
        private bool waterMarkManualMode;
        private Color waterMarkFontColor = Color.Empty;
        private bool waterMarkUsePaletteFontColor = true;
        /// <summary>
        /// True from OnEnter until OnLeave; it is set before the base call, so a text change raised
        /// by Enter handlers already sees the box as focused.
        /// </summary>
        private bool entered;

        public WatermarkedKryptonRichTextBox()
        {
            waterMark.AutoSize = true;
            waterMark.Location = new Point(1, 1);
            waterMark.Visible = false;
            waterMark.Click += delegate { Focus(); };
            Controls.Add(waterMark);
            UpdateWaterMarkColor();
        }

        public bool WaterMarkEnabled
        {
            get { return waterMarkEnabled; }
            set
            {
                // This ends a loop: enabling calls OnTextChanged, which in automatic mode sets
                // this property again to the same value and returns here.
                if (value == waterMarkEnabled)
                    return;
                waterMarkEnabled = value;
                waterMark.Visible = value;
                if (value)
                {
                    // no value: the text goes, and the owner learns it through TextChanged
                    if (Text.Length > 0)
                        Text = "";
                    else
                        OnTextChanged(EventArgs.Empty);
                }
            }
        }

        public bool WaterMarkManualMode
        {
            get { return waterMarkManualMode; }
            set
            {
                waterMarkManualMode = value;
                UpdateAutomaticWaterMark();
            }
        }

        public string WaterMarkText
        {
            get { return waterMark.Text; }
            set { waterMark.Text = value; }
        }

        public Font WaterMarkFont
        {
            get { return waterMark.Font; }
            set { waterMark.Font = value; }
        }

        public Color WaterMarkFontColor
        {
            get { return waterMarkFontColor; }
            set
            {
                waterMarkFontColor = value;
                UpdateWaterMarkColor();
            }
        }

        public bool WaterMarkUsePaletteFontColor
        {
            get { return waterMarkUsePaletteFontColor; }
            set
            {
                waterMarkUsePaletteFontColor = value;
                UpdateWaterMarkColor();
            }
        }

        private void UpdateWaterMarkColor()
        {
            // The palette flag wins. With the flag false and the colour Red, the hint is red; with
            // the flag false and the colour empty, it is GrayText.
            waterMark.ForeColor = waterMarkUsePaletteFontColor || waterMarkFontColor.IsEmpty
                ? SystemColors.GrayText : waterMarkFontColor;
        }

        private void UpdateAutomaticWaterMark()
        {
            // Example: empty text and no focus give true; after OnEnter the same empty box gives
            // false and the label hides.
            if (!waterMarkManualMode)
                WaterMarkEnabled = Text.Length == 0 && !entered;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            UpdateAutomaticWaterMark();
        }

        protected override void OnEnter(EventArgs e)
        {
            entered = true;
            base.OnEnter(e);
            UpdateAutomaticWaterMark();
        }

        protected override void OnLeave(EventArgs e)
        {
            entered = false;
            base.OnLeave(e);
            UpdateAutomaticWaterMark();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            waterMark.BackColor = BackColor;
        }
    }
}
