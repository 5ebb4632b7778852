/*
 * A colour value for XML serialization that stores the ARGB bytes as attributes plus an empty
 * flag. It converts implicitly to and from System.Drawing.Color, so Color.Empty survives a round
 * trip instead of becoming transparent black.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;

namespace ERConstructor.Geometry
{
    [Serializable]
    public struct ColorEx
    {
        [XmlAttribute("a")]
        public byte A;

        [XmlAttribute("r")]
        public byte R;

        [XmlAttribute("g")]
        public byte G;

        [XmlAttribute("b")]
        public byte B;

        // Color.Empty is not the same as transparent black: no fill, no shadow
        [XmlAttribute("empty")]
        public bool IsEmpty;

        public ColorEx(Color color)
        {
            this.A = color.A;
            this.R = color.R;
            this.G = color.G;
            this.B = color.B;
            this.IsEmpty = color.IsEmpty;
        }

        public static implicit operator Color(ColorEx operand)
        {
            // The empty flag takes priority over whatever the four bytes hold.
            return operand.IsEmpty ? Color.Empty : Color.FromArgb(operand.A, operand.R, operand.G, operand.B);
        }

        public static implicit operator ColorEx(Color operand)
        {
            return new ColorEx(operand);
        }
    }
}
