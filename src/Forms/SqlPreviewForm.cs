/*
 * Dialog showing a SQL script in an editable Scintilla editor with SQL syntax colouring. Continue
 * and Cancel close it with DialogResult OK or Cancel, and Enter and Escape map to them through
 * AcceptButton and CancelButton. The editor fills a bordered panel that stretches with the form,
 * and its fonts live as long as the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Rsdn.Scintilla;

namespace ERConstructor.Forms
{
    public class SqlPreviewForm : KryptonForm
    {
        private IContainer components;
        private KryptonButton btnCancel;
        private KryptonButton btnContinue;
        private Panel panClient;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the buttons and a panel anchored on all sides; the editor is added to the panel
        /// afterwards by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new KryptonButton();
            this.btnContinue = new KryptonButton();
            this.panClient = new Panel();
            base.SuspendLayout();
            this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnCancel.ButtonStyle = ButtonStyle.Standalone;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(690, 526);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PaletteMode = PaletteMode.Global;
            this.btnCancel.Size = new Size(82, 24);
            this.btnCancel.TabIndex = 48;
            this.btnCancel.Text = "&Отмена";
            this.btnCancel.Values.ExtraText = "";
            this.btnCancel.Values.Image = null;
            this.btnCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCancel.Values.Text = "&Отмена";
            this.btnContinue.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnContinue.ButtonStyle = ButtonStyle.Standalone;
            this.btnContinue.DialogResult = DialogResult.OK;
            this.btnContinue.Location = new Point(585, 526);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.PaletteMode = PaletteMode.Global;
            this.btnContinue.Size = new Size(98, 24);
            this.btnContinue.TabIndex = 48;
            this.btnContinue.Text = "&Продолжить";
            this.btnContinue.Values.ExtraText = "";
            this.btnContinue.Values.Image = null;
            this.btnContinue.Values.ImageStates.ImageCheckedNormal = null;
            this.btnContinue.Values.ImageStates.ImageCheckedPressed = null;
            this.btnContinue.Values.ImageStates.ImageCheckedTracking = null;
            this.btnContinue.Values.Text = "&Продолжить";
            this.panClient.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.panClient.BorderStyle = BorderStyle.FixedSingle;
            this.panClient.Location = new Point(12, 12);
            this.panClient.Name = "panClient";
            this.panClient.Size = new Size(760, 502);
            this.panClient.TabIndex = 49;
            base.AcceptButton = this.btnContinue;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(784, 562);
            base.Controls.Add(this.panClient);
            base.Controls.Add(this.btnContinue);
            base.Controls.Add(this.btnCancel);
            base.MinimizeBox = false;
            this.MinimumSize = new Size(200, 100);
            base.Name = "SqlPreviewForm";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Предварительный просмотр кода SQL";
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Public so code outside the form can read the text, which the user may have edited
        /// because ReadOnly is false.
        /// </summary>
        public readonly ScintillaEditor txtScript = new ScintillaEditor();

        public SqlPreviewForm(string sql)
        {
            this.InitializeComponent();
            Font regularFont = new Font("Courier New", 11f, FontStyle.Regular);
            Font boldFont = new Font("Courier New", 11f, FontStyle.Bold);
            Font italicFont = new Font("Courier New", 11f, FontStyle.Italic);
            // The fonts are shared by the editor and its text styles, so they are disposed only
            // when the form itself is disposed.
            this.Disposed += delegate { regularFont.Dispose(); boldFont.Dispose(); italicFont.Dispose(); };
            this.txtScript.Dock = DockStyle.Fill;
            this.txtScript.Font = regularFont;
            // Language and Lexer are both set to SQL, and the styles below fill in the colours and
            // fonts for that lexer.
            this.txtScript.Language = ScintillaEditor.GetStandardLanguage("Sql");
            this.txtScript.Lexer = SciLexer.SCLEX_SQL;
            this.txtScript.Indent = 4;
            this.txtScript.AutoIndent = true;
            this.txtScript.Text = sql;
            this.txtScript.WrapLines = true;
            this.txtScript.UseDisplayLines = true;
            this.txtScript.UseFolding = true;
            this.txtScript.ReadOnly = false;
            Color symbolColor = Color.FromArgb(0, 46, 0, 143);
            Color stringColor = Color.FromArgb(0, 242, 106, 0);
            Color numberColor = Color.FromArgb(0, 199, 9, 9);
            Color keywordColor = Color.FromArgb(0, 6, 61, 128);
            Color commentColor = Color.FromArgb(0, 9, 96, 0);
            // The second TextStyle argument is the lexer's style number, from 0 to 12, that each
            // entry colours.
            this.txtScript.TextStyles.AddRange(new TextStyle[] {
                new TextStyle("White space", 0, regularFont, Color.Black, Color.White, false),
                new TextStyle("Comment", 1, italicFont, commentColor, Color.White, false),
                new TextStyle("Line comment", 2, italicFont, commentColor, Color.White, false),
                new TextStyle("Doc comment", 3, italicFont, commentColor, Color.White, false),
                new TextStyle("Number", 4, boldFont, numberColor, Color.White, false),
                new TextStyle("Keyword", 5, boldFont, keywordColor, Color.White, false),
                new TextStyle("Double quoted string", 6, regularFont, stringColor, Color.White, false),
                new TextStyle("Single quoted string", 7, regularFont, stringColor, Color.White, false),
                new TextStyle("Symbols", 8, regularFont, symbolColor, Color.White, false),
                new TextStyle("Preprocessor", 9, regularFont, keywordColor, Color.White, false),
                new TextStyle("Operators", 10, regularFont, keywordColor, Color.White, false),
                new TextStyle("Identifiers", 11, regularFont, Color.Black, Color.White, false),
                new TextStyle("EOL where string is not closed", 12, regularFont, Color.Red, Color.White, false)
            });
            // Added after configuration, with Dock Fill, so the editor takes up the whole panel.
            this.panClient.Controls.Add(this.txtScript);
        }
    }
}
