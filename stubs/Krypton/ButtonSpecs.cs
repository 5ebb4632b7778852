// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit): button specs, the small buttons
// that text and combo boxes show inside themselves.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class ButtonSpecAny : Component
    {
        public event EventHandler Click;

        public PaletteButtonOrientation Orientation { get; set; }
        public PaletteButtonSpecStyle Type { get; set; }
        public PaletteButtonStyle Style { get; set; }
        public PaletteRelativeEdgeAlign Edge { get; set; }
        public Image Image { get; set; }
        /// <summary>
        /// Text and ExtraText are only stored and never drawn here, and Style, Edge and Orientation
        /// are ignored; in Krypton, a spec's text is shown on its button.
        /// </summary>
        public string ExtraText { get; set; }
        public string Text { get; set; }
        public string UniqueName { get; set; }

        internal void OnClick()
        {
            if (Click != null)
                Click(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// The button that shows a spec inside its text or combo box: the spec's image, else the glyph of its type
    /// </summary>
    internal class ButtonSpecView : Button
    {
        private readonly ButtonSpecAny spec;

        public ButtonSpecView(ButtonSpecAny spec)
        {
            this.spec = spec;
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            TabStop = false;
            Cursor = Cursors.Default;
            Width = 18;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            spec.OnClick();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = Width / 2, y = Height / 2;
            if (spec.Image != null)
            {
                e.Graphics.DrawImage(spec.Image, x - spec.Image.Width / 2, y - spec.Image.Height / 2);
            }
            else if (spec.Type == PaletteButtonSpecStyle.Close)
            {
                e.Graphics.DrawLine(Pens.Black, x - 3, y - 3, x + 3, y + 3);
                e.Graphics.DrawLine(Pens.Black, x + 3, y - 3, x - 3, y + 3);
            }
            else
            {
                e.Graphics.FillPolygon(Brushes.Black, new Point[] {
                    new Point(x - 2, y - 4), new Point(x + 2, y), new Point(x - 2, y + 4) });
            }
        }
    }

    public class ButtonSpecAnyCollection : List<ButtonSpecAny>
    {
        private readonly Control owner;
        private readonly List<ButtonSpecView> views = new List<ButtonSpecView>();

        public ButtonSpecAnyCollection(Control owner)
        {
            this.owner = owner;
            owner.SizeChanged += delegate { Arrange(); };
        }

        public new void AddRange(IEnumerable<ButtonSpecAny> specs)
        {
            foreach (ButtonSpecAny spec in specs)
            {
                Add(spec);
                ButtonSpecView view = new ButtonSpecView(spec);
                views.Add(view);
                owner.Controls.Add(view);
            }
            Arrange();
        }

        // right to left inside the box, left of a combo box's drop button
        private void Arrange()
        {
            int right = owner.ClientSize.Width - (owner is ComboBox ? SystemInformation.VerticalScrollBarWidth + 2 : 1);
            foreach (ButtonSpecView view in views)
            {
                right -= view.Width;
                view.SetBounds(right, 1, view.Width, Math.Max(owner.ClientSize.Height - 2, 1));
            }
        }
    }
}
