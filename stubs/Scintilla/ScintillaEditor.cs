// Stand-in for Rsdn.Scintilla: the editor box is a plain editable multi-line text box; the lexer, language,
// folding and text styles (syntax colouring) are only kept.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Rsdn.Scintilla
{
    /// <summary>
    /// Setting WrapLines turns the text box's word wrap on or off and switches its scroll bars
    /// between vertical only and both; the other editor properties are plain auto-properties with
    /// no effect on the box.
    /// </summary>
    public enum SciLexer { SCLEX_SQL }

    public class Language
    {
        public readonly string Name;

        public Language(string name)
        {
            Name = name;
        }
    }

    public class TextStyle
    {
        public readonly string Name;
        public readonly int Index;
        public readonly Font Font;
        public readonly Color ForeColor;
        public readonly Color BackColor;
        public readonly bool EolFilled;

        public TextStyle(string name, int index, Font font, Color foreColor, Color backColor, bool eolFilled)
        {
            Name = name;
            Index = index;
            Font = font;
            ForeColor = foreColor;
            BackColor = backColor;
            EolFilled = eolFilled;
        }
    }

    public class TextStyleCollection : List<TextStyle>
    {
    }

    public class ScintillaEditor : TextBox
    {
        private readonly TextStyleCollection textStyles = new TextStyleCollection();

        public ScintillaEditor()
        {
            Multiline = true;
            AcceptsReturn = true;
            AcceptsTab = true;
            WrapLines = false;
        }

        public static Language GetStandardLanguage(string name)
        {
            return new Language(name);
        }

        public Language Language { get; set; }
        public SciLexer Lexer { get; set; }
        public int Indent { get; set; }
        public bool AutoIndent { get; set; }
        public bool UseDisplayLines { get; set; }
        public bool UseFolding { get; set; }

        public bool WrapLines
        {
            get { return WordWrap; }
            set
            {
                WordWrap = value;
                ScrollBars = value ? ScrollBars.Vertical : ScrollBars.Both;
            }
        }

        public TextStyleCollection TextStyles
        {
            get { return textStyles; }
        }
    }
}
