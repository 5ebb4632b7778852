/*
 * Stores a font as plain name, size and style values so it can go to XML, where style appears as
 * separate bold, italic and underline attributes in place of the ignored Style field. Implicit
 * conversions build a System.Drawing.Font from it and back, so it can be assigned wherever a Font
 * is expected.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;

namespace ERConstructor.Geometry
{
    [Serializable]
    public struct FontEx
    {
        [XmlAttribute("name")]
        public string Name;

        [XmlAttribute("size")]
        public float Size;


        [XmlIgnore]
        public FontStyle Style;
        
        [XmlAttribute("bold")]
        public bool Bold
        {
            get { return (this.Style & FontStyle.Bold) == FontStyle.Bold; }
            // Sets or clears only the Bold bit and keeps the other flags; with Style Italic, Bold
            // = true gives Bold | Italic.
            set { this.Style = value ? (this.Style | FontStyle.Bold) : (this.Style & ~FontStyle.Bold); }
        }
        
        [XmlAttribute("italic")]
        public bool Italic
        {
            get { return (this.Style & FontStyle.Italic) == FontStyle.Italic; }
            set { this.Style = value ? (this.Style | FontStyle.Italic) : (this.Style & ~FontStyle.Italic); }
        }

        [XmlAttribute("underline")]
        public bool Underline
        {
            get { return (this.Style & FontStyle.Underline) == FontStyle.Underline; }
            set { this.Style = value ? (this.Style | FontStyle.Underline) : (this.Style & ~FontStyle.Underline); }
        }

        public FontEx(Font font)
            : this(font.Name, font.Size, font.Style)
        {
        }

        public FontEx(string name, float size, FontStyle style)
        {
            this.Name = name;
            this.Size = size;
            this.Style = style;
        }

        /// <summary>
        /// Each conversion creates a new Font object.
        /// </summary>
        public static implicit operator Font(FontEx operand)
        {
            return new Font(operand.Name, operand.Size, operand.Style);
        }

        public static implicit operator FontEx(Font operand)
        {
            return new FontEx(operand);
        }

    }
}
