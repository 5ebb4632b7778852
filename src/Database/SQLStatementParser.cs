/*
 * Splits a block of SQL text into statements, each tagged with the line where it starts. Parse
 * reads the text one line at a time and trims trailing spaces and tabs. It skips every line whose
 * first non-blank characters are "--", joins the remaining lines of a statement with CRLF, and
 * closes the statement at a line ending in ";". Each call replaces the contents of Statements, and
 * SQL keeps the last input.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;


namespace ERConstructor.Database {
    public class StatementInfo {
        /// <summary>
        /// Statement text with its lines joined by CRLF; it can hold empty lines but no "--"
        /// comment lines.
        /// </summary>
        public string Text;
        /// <summary>
        /// 1-based number of the physical line where the statement's first non-blank line appears.
        /// </summary>
        public Int64 Line;
        public StatementInfo (string AText, Int64 ALine) {
            Text = AText;
            Line = ALine;
        }
    }

    public class SqlStatementParser {
        private string sql = "";
        public string SQL {
            get { return sql; }
        }
        /// <summary>
        /// Only space and tab are trimmed, so other whitespace, such as a form feed, makes a line
        /// non-blank.
        /// </summary>
        private readonly char [] SPACES = new char [] { ' ', '\t' }; // consider only tab or space chars
        public readonly List<StatementInfo> Statements = new List<StatementInfo> ();

        #region Methods
        public void Parse (string multilineSql) {
            sql = multilineSql;
            Statements.Clear ();
            // Counts every physical line, comments and blanks included, so Line matches the line
            // numbers of the original text.
            Int64 lineIndex = 1;
            Int64 startLine = 0;
            bool inStatement = false;
            StringBuilder statement = new StringBuilder ();
            using (StringReader reader = new StringReader (multilineSql)) {
                while (true) {
                    string line = reader.ReadLine ();
                    if (line == null) {
                        break;
                    }
                    line = line.TrimEnd (SPACES);
                    bool isBlankLine = (line.TrimStart (SPACES).Length == 0);
                    // A whole-line comment is dropped even inside a statement and does not end it;
                    // a "--" after code on the same line stays in the text.
                    bool isLineComment = line.TrimStart (SPACES).StartsWith ("--");
                    if (!isLineComment) {
                        // Blank lines before a statement are ignored, but inside one they are kept
                        // as empty lines.
                        if (inStatement || !isBlankLine) {
                            if (!inStatement) {
                                startLine = lineIndex;
                                inStatement = true;
                            }
                            // Example: "SELECT 1", a blank line, then "FROM t;" gives "SELECT
                            // 1\r\n\r\nFROM t;": the blank line adds a CRLF but no text.
                            if (statement.Length > 0) {
                                statement.Append ("\r\n");
                            }
                            if (!isBlankLine) {
                                statement.Append (line);
                                // The end is found only at the end of a line, so "a; b;" on one
                                // line stays a single statement.
                                if (line.EndsWith (";")) {
                                    Statements.Add (new StatementInfo (statement.ToString (), startLine));
                                    statement.Length=0;
                                    inStatement = false;
                                }
                            }
                        }
                    }
                    lineIndex++;
                }
            }
            // Text left without a closing ";" at the end of the input still becomes the last
            // statement.
            if (inStatement) {
                Statements.Add (new StatementInfo (statement.ToString (), startLine));
            }
        }
        #endregion
    }
}
