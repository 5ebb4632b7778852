namespace ERConstructor.Forms
{
    partial class DiagramEditorForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbComment = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cbNotation = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.labNotation = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.labComment = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnAttributes = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.txtDiagramWidth = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.labSize = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtDiagramHeight = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.labSizeX = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.SuspendLayout();
            // 
            // tbComment
            // 
            this.tbComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbComment.HideSelection = false;
            this.tbComment.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbComment.Location = new System.Drawing.Point(14, 93);
            this.tbComment.Multiline = true;
            this.tbComment.Name = "tbComment";
            this.tbComment.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbComment.Size = new System.Drawing.Size(284, 65);
            this.tbComment.TabIndex = 7;
            this.tbComment.TextChanged += new System.EventHandler(this.tbComment_TextChanged);
            // 
            // cbNotation
            // 
            this.cbNotation.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.cbNotation.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.cbNotation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNotation.DropDownWidth = 121;
            this.cbNotation.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.cbNotation.Items.AddRange(new object[] {
            "IE",
            "IDEF1X"});
            this.cbNotation.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.cbNotation.Location = new System.Drawing.Point(160, 11);
            this.cbNotation.Name = "cbNotation";
            this.cbNotation.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbNotation.Size = new System.Drawing.Size(138, 21);
            this.cbNotation.TabIndex = 1;
            this.cbNotation.SelectedValueChanged += new System.EventHandler(this.cbNotation_SelectedValueChanged);
            // 
            // labNotation
            // 
            this.labNotation.AutoSize = false;
            this.labNotation.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labNotation.Location = new System.Drawing.Point(9, 11);
            this.labNotation.Name = "labNotation";
            this.labNotation.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labNotation.Size = new System.Drawing.Size(145, 21);
            this.labNotation.TabIndex = 0;
            this.labNotation.Text = "Используемая нотация:";
            this.labNotation.Values.ExtraText = "";
            this.labNotation.Values.Image = null;
            this.labNotation.Values.Text = "Используемая нотация:";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(216, 169);
            this.btnClose.Name = "btnClose";
            this.btnClose.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnClose.Size = new System.Drawing.Size(82, 24);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "&Закрыть";
            this.btnClose.Values.ExtraText = "";
            this.btnClose.Values.Image = null;
            this.btnClose.Values.ImageStates.ImageCheckedNormal = null;
            this.btnClose.Values.ImageStates.ImageCheckedPressed = null;
            this.btnClose.Values.ImageStates.ImageCheckedTracking = null;
            this.btnClose.Values.Text = "&Закрыть";
            // 
            // labComment
            // 
            this.labComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labComment.AutoSize = false;
            this.labComment.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labComment.Location = new System.Drawing.Point(9, 70);
            this.labComment.Name = "labComment";
            this.labComment.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labComment.Size = new System.Drawing.Size(133, 21);
            this.labComment.TabIndex = 6;
            this.labComment.Text = "Комментарий:";
            this.labComment.Values.ExtraText = "";
            this.labComment.Values.Image = null;
            this.labComment.Values.Text = "Комментарий:";
            // 
            // btnAttributes
            // 
            this.btnAttributes.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.btnAttributes.ExtraText = "";
            this.btnAttributes.Image = null;
            this.btnAttributes.Orientation = ComponentFactory.Krypton.Toolkit.PaletteButtonOrientation.Inherit;
            this.btnAttributes.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.Standalone;
            this.btnAttributes.Text = "";
            this.btnAttributes.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowRight;
            this.btnAttributes.UniqueName = "3E836BEADA7B4B1E3E836BEADA7B4B1E";
            // 
            // txtDiagramWidth
            // 
            this.txtDiagramWidth.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.txtDiagramWidth.Location = new System.Drawing.Point(182, 40);
            this.txtDiagramWidth.Maximum = new decimal(new int[] {
            4096,
            0,
            0,
            0});
            this.txtDiagramWidth.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtDiagramWidth.Name = "txtDiagramWidth";
            this.txtDiagramWidth.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.txtDiagramWidth.Size = new System.Drawing.Size(48, 22);
            this.txtDiagramWidth.TabIndex = 3;
            this.txtDiagramWidth.UpDownButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.txtDiagramWidth.Value = new decimal(new int[] {
            1100,
            0,
            0,
            0});
            this.txtDiagramWidth.ValueChanged += new System.EventHandler(this.txtDiagramWidth_ValueChanged);
            // 
            // labSize
            // 
            this.labSize.AutoSize = false;
            this.labSize.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labSize.Location = new System.Drawing.Point(9, 41);
            this.labSize.Name = "labSize";
            this.labSize.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labSize.Size = new System.Drawing.Size(173, 21);
            this.labSize.TabIndex = 2;
            this.labSize.Text = "Размеры диаграммы (Ш x В):";
            this.labSize.Values.ExtraText = "";
            this.labSize.Values.Image = null;
            this.labSize.Values.Text = "Размеры диаграммы (Ш x В):";
            // 
            // txtDiagramHeight
            // 
            this.txtDiagramHeight.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.txtDiagramHeight.Location = new System.Drawing.Point(250, 40);
            this.txtDiagramHeight.Maximum = new decimal(new int[] {
            4096,
            0,
            0,
            0});
            this.txtDiagramHeight.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtDiagramHeight.Name = "txtDiagramHeight";
            this.txtDiagramHeight.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.txtDiagramHeight.Size = new System.Drawing.Size(48, 22);
            this.txtDiagramHeight.TabIndex = 5;
            this.txtDiagramHeight.UpDownButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.txtDiagramHeight.Value = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.txtDiagramHeight.ValueChanged += new System.EventHandler(this.txtDiagramHeight_ValueChanged);
            // 
            // labSizeX
            // 
            this.labSizeX.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labSizeX.Location = new System.Drawing.Point(232, 42);
            this.labSizeX.Name = "labSizeX";
            this.labSizeX.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labSizeX.Size = new System.Drawing.Size(16, 20);
            this.labSizeX.TabIndex = 4;
            this.labSizeX.Text = "x";
            this.labSizeX.Values.ExtraText = "";
            this.labSizeX.Values.Image = null;
            this.labSizeX.Values.Text = "x";
            // 
            // DiagramEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(307, 204);
            this.Controls.Add(this.txtDiagramWidth);
            this.Controls.Add(this.labSize);
            this.Controls.Add(this.txtDiagramHeight);
            this.Controls.Add(this.tbComment);
            this.Controls.Add(this.labComment);
            this.Controls.Add(this.cbNotation);
            this.Controls.Add(this.labNotation);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.labSizeX);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DiagramEditorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Параметры диаграммы";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Windows Form Designer generated code

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbComment;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbNotation;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labNotation;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnClose;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labComment;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny btnAttributes;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown txtDiagramWidth;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labSize;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown txtDiagramHeight;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labSizeX;
    }
}
