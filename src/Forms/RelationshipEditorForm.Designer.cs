namespace ERConstructor.Forms
{
    partial class RelationshipEditorForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtCardinalityExactlyNum = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.btnAttributes = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.tbComment = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.labComment = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cbAllowNulls = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.beRelationshipType = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.labRelationshipType = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.labAdvanced = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.beAdvanced = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.panRelationshipType = new System.Windows.Forms.Panel();
            this.rbNonIdentifying = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbIdentifying = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.labCardinality = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.beCardianality = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.panCardinality = new System.Windows.Forms.Panel();
            this.rbCardinalityManyToMany = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbCardinalityExactly = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbCardinality1 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbCardinality1orMore = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbCardinality0or1orMore = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbCardinality0or1 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.labCardinalityExactlyNum = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panSummary = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.labSummary = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.labVerbPhrases = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.beVerbPhrases = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.labVerbPhraseParentToChild = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbVerbPhraseParentToChild = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.labVerbPhraseChildToParent = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbVerbPhraseChildToParent = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.labConstraints = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.beConstraints = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.labParent = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.labChild = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.labUpdate = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.labDelete = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.labInsert = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbRIChildDelete = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbRIChildInsert = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbRIChildUpdate = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbRIParentDelete = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbRIParentInsert = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.cbRIParentUpdate = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.panRelationshipType.SuspendLayout();
            this.panCardinality.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSummary)).BeginInit();
            this.panSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtCardinalityExactlyNum
            // 
            this.txtCardinalityExactlyNum.Enabled = false;
            this.txtCardinalityExactlyNum.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.txtCardinalityExactlyNum.Location = new System.Drawing.Point(134, 87);
            this.txtCardinalityExactlyNum.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.txtCardinalityExactlyNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtCardinalityExactlyNum.Name = "txtCardinalityExactlyNum";
            this.txtCardinalityExactlyNum.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.txtCardinalityExactlyNum.Size = new System.Drawing.Size(37, 22);
            this.txtCardinalityExactlyNum.TabIndex = 6;
            this.txtCardinalityExactlyNum.UpDownButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.txtCardinalityExactlyNum.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.txtCardinalityExactlyNum.ValueChanged += new System.EventHandler(this.txtCardinalityExactlyNum_ValueChanged);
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
            // tbComment
            // 
            this.tbComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbComment.HideSelection = false;
            this.tbComment.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbComment.Location = new System.Drawing.Point(14, 439);
            this.tbComment.Multiline = true;
            this.tbComment.Name = "tbComment";
            this.tbComment.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbComment.Size = new System.Drawing.Size(395, 65);
            this.tbComment.TabIndex = 19;
            this.tbComment.TextChanged += new System.EventHandler(this.tbComment_TextChanged);
            // 
            // labComment
            // 
            this.labComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labComment.AutoSize = false;
            this.labComment.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labComment.Location = new System.Drawing.Point(9, 416);
            this.labComment.Name = "labComment";
            this.labComment.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labComment.Size = new System.Drawing.Size(105, 21);
            this.labComment.TabIndex = 18;
            this.labComment.Text = "Комментарий:";
            this.labComment.Values.ExtraText = "";
            this.labComment.Values.Image = null;
            this.labComment.Values.Text = "Комментарий:";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(327, 515);
            this.btnClose.Name = "btnClose";
            this.btnClose.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnClose.Size = new System.Drawing.Size(82, 24);
            this.btnClose.TabIndex = 20;
            this.btnClose.Text = "&Закрыть";
            this.btnClose.Values.ExtraText = "";
            this.btnClose.Values.Image = null;
            this.btnClose.Values.ImageStates.ImageCheckedNormal = null;
            this.btnClose.Values.ImageStates.ImageCheckedPressed = null;
            this.btnClose.Values.ImageStates.ImageCheckedTracking = null;
            this.btnClose.Values.Text = "&Закрыть";
            // 
            // cbAllowNulls
            // 
            this.cbAllowNulls.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbAllowNulls.Location = new System.Drawing.Point(250, 101);
            this.cbAllowNulls.Name = "cbAllowNulls";
            this.cbAllowNulls.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbAllowNulls.Size = new System.Drawing.Size(117, 20);
            this.cbAllowNulls.TabIndex = 8;
            this.cbAllowNulls.Text = "Разрешить NULL";
            this.cbAllowNulls.Values.ExtraText = "";
            this.cbAllowNulls.Values.Image = null;
            this.cbAllowNulls.Values.Text = "Разрешить NULL";
            this.cbAllowNulls.CheckedChanged += new System.EventHandler(this.cbAllowNulls_CheckedChanged);
            // 
            // beRelationshipType
            // 
            this.beRelationshipType.AutoSize = false;
            this.beRelationshipType.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
            this.beRelationshipType.Location = new System.Drawing.Point(288, 14);
            this.beRelationshipType.Name = "beRelationshipType";
            this.beRelationshipType.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.beRelationshipType.Size = new System.Drawing.Size(118, 1);
            this.beRelationshipType.TabIndex = 4;
            this.beRelationshipType.Text = "kryptonBorderEdge2";
            // 
            // labRelationshipType
            // 
            this.labRelationshipType.AutoSize = false;
            this.labRelationshipType.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.labRelationshipType.Location = new System.Drawing.Point(211, 1);
            this.labRelationshipType.Name = "labRelationshipType";
            this.labRelationshipType.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labRelationshipType.Size = new System.Drawing.Size(193, 26);
            this.labRelationshipType.TabIndex = 3;
            this.labRelationshipType.Text = "Тип связи:";
            this.labRelationshipType.Values.ExtraText = "";
            this.labRelationshipType.Values.Image = null;
            this.labRelationshipType.Values.Text = "Тип связи:";
            // 
            // labAdvanced
            // 
            this.labAdvanced.AutoSize = false;
            this.labAdvanced.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.labAdvanced.Location = new System.Drawing.Point(211, 78);
            this.labAdvanced.Name = "labAdvanced";
            this.labAdvanced.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labAdvanced.Size = new System.Drawing.Size(193, 26);
            this.labAdvanced.TabIndex = 6;
            this.labAdvanced.Text = "Дополнительные параметры:";
            this.labAdvanced.Values.ExtraText = "";
            this.labAdvanced.Values.Image = null;
            this.labAdvanced.Values.Text = "Дополнительные параметры:";
            // 
            // beAdvanced
            // 
            this.beAdvanced.AutoSize = false;
            this.beAdvanced.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
            this.beAdvanced.Location = new System.Drawing.Point(394, 91);
            this.beAdvanced.Name = "beAdvanced";
            this.beAdvanced.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.beAdvanced.Size = new System.Drawing.Size(12, 1);
            this.beAdvanced.TabIndex = 7;
            this.beAdvanced.Text = "kryptonBorderEdge2";
            // 
            // panRelationshipType
            // 
            this.panRelationshipType.Controls.Add(this.rbNonIdentifying);
            this.panRelationshipType.Controls.Add(this.rbIdentifying);
            this.panRelationshipType.Location = new System.Drawing.Point(219, 22);
            this.panRelationshipType.Name = "panRelationshipType";
            this.panRelationshipType.Size = new System.Drawing.Size(187, 47);
            this.panRelationshipType.TabIndex = 5;
            // 
            // rbNonIdentifying
            // 
            this.rbNonIdentifying.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.rbNonIdentifying.Location = new System.Drawing.Point(31, 25);
            this.rbNonIdentifying.Name = "rbNonIdentifying";
            this.rbNonIdentifying.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.rbNonIdentifying.Size = new System.Drawing.Size(154, 20);
            this.rbNonIdentifying.TabIndex = 1;
            this.rbNonIdentifying.Text = "Неидентифицирующая";
            this.rbNonIdentifying.Values.ExtraText = "";
            this.rbNonIdentifying.Values.Image = null;
            this.rbNonIdentifying.Values.Text = "Неидентифицирующая";
            this.rbNonIdentifying.CheckedChanged += new System.EventHandler(this.rbNonIdentifying_CheckedChanged);
            // 
            // rbIdentifying
            // 
            this.rbIdentifying.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.rbIdentifying.Location = new System.Drawing.Point(31, 3);
            this.rbIdentifying.Name = "rbIdentifying";
            this.rbIdentifying.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.rbIdentifying.Size = new System.Drawing.Size(141, 20);
            this.rbIdentifying.TabIndex = 0;
            this.rbIdentifying.Text = "Идентифицирующая";
            this.rbIdentifying.Values.ExtraText = "";
            this.rbIdentifying.Values.Image = null;
            this.rbIdentifying.Values.Text = "Идентифицирующая";
            this.rbIdentifying.CheckedChanged += new System.EventHandler(this.rbIdentifying_CheckedChanged);
            // 
            // labCardinality
            // 
            this.labCardinality.AutoSize = false;
            this.labCardinality.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.labCardinality.Location = new System.Drawing.Point(6, 2);
            this.labCardinality.Name = "labCardinality";
            this.labCardinality.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labCardinality.Size = new System.Drawing.Size(193, 26);
            this.labCardinality.TabIndex = 0;
            this.labCardinality.Text = "Кардинальность связи:";
            this.labCardinality.Values.ExtraText = "";
            this.labCardinality.Values.Image = null;
            this.labCardinality.Values.Text = "Кардинальность связи:";
            // 
            // beCardianality
            // 
            this.beCardianality.AutoSize = false;
            this.beCardianality.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
            this.beCardianality.Location = new System.Drawing.Point(156, 15);
            this.beCardianality.Name = "beCardianality";
            this.beCardianality.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.beCardianality.Size = new System.Drawing.Size(50, 1);
            this.beCardianality.TabIndex = 1;
            this.beCardianality.Text = "kryptonBorderEdge2";
            // 
            // panCardinality
            // 
            this.panCardinality.Controls.Add(this.rbCardinalityManyToMany);
            this.panCardinality.Controls.Add(this.rbCardinalityExactly);
            this.panCardinality.Controls.Add(this.rbCardinality1);
            this.panCardinality.Controls.Add(this.rbCardinality1orMore);
            this.panCardinality.Controls.Add(this.rbCardinality0or1orMore);
            this.panCardinality.Controls.Add(this.rbCardinality0or1);
            this.panCardinality.Controls.Add(this.txtCardinalityExactlyNum);
            this.panCardinality.Controls.Add(this.labCardinalityExactlyNum);
            this.panCardinality.Location = new System.Drawing.Point(14, 22);
            this.panCardinality.Name = "panCardinality";
            this.panCardinality.Size = new System.Drawing.Size(192, 131);
            this.panCardinality.TabIndex = 2;
            // 
            // rbCardinalityManyToMany
            // 
            this.rbCardinalityManyToMany.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.rbCardinalityManyToMany.Location = new System.Drawing.Point(31, 109);
            this.rbCardinalityManyToMany.Name = "rbCardinalityManyToMany";
            this.rbCardinalityManyToMany.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.rbCardinalityManyToMany.Size = new System.Drawing.Size(131, 20);
            this.rbCardinalityManyToMany.TabIndex = 7;
            this.rbCardinalityManyToMany.Text = "многие-ко-многим";
            this.rbCardinalityManyToMany.Values.ExtraText = "";
            this.rbCardinalityManyToMany.Values.Image = null;
            this.rbCardinalityManyToMany.Values.Text = "многие-ко-многим";
            this.rbCardinalityManyToMany.CheckedChanged += new System.EventHandler(this.rbCardinalityManyToMany_CheckedChanged);
            // 
            // rbCardinalityExactly
            // 
            this.rbCardinalityExactly.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.rbCardinalityExactly.Location = new System.Drawing.Point(31, 88);
            this.rbCardinalityExactly.Name = "rbCardinalityExactly";
            this.rbCardinalityExactly.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.rbCardinalityExactly.Size = new System.Drawing.Size(69, 20);
            this.rbCardinalityExactly.TabIndex = 4;
            this.rbCardinalityExactly.Text = "точно N";
            this.rbCardinalityExactly.Values.ExtraText = "";
            this.rbCardinalityExactly.Values.Image = null;
            this.rbCardinalityExactly.Values.Text = "точно N";
            this.rbCardinalityExactly.CheckedChanged += new System.EventHandler(this.rbCardinalityExactly_CheckedChanged);
            // 
            // rbCardinality1
            // 
            this.rbCardinality1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.rbCardinality1.Location = new System.Drawing.Point(31, 4);
            this.rbCardinality1.Name = "rbCardinality1";
            this.rbCardinality1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.rbCardinality1.Size = new System.Drawing.Size(29, 20);
            this.rbCardinality1.TabIndex = 0;
            this.rbCardinality1.Text = "1";
            this.rbCardinality1.Values.ExtraText = "";
            this.rbCardinality1.Values.Image = null;
            this.rbCardinality1.Values.Text = "1";
            this.rbCardinality1.CheckedChanged += new System.EventHandler(this.rbCardinality1_CheckedChanged);
            // 
            // rbCardinality1orMore
            // 
            this.rbCardinality1orMore.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.rbCardinality1orMore.Location = new System.Drawing.Point(31, 67);
            this.rbCardinality1orMore.Name = "rbCardinality1orMore";
            this.rbCardinality1orMore.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.rbCardinality1orMore.Size = new System.Drawing.Size(92, 20);
            this.rbCardinality1orMore.TabIndex = 3;
            this.rbCardinality1orMore.Text = "1 или много";
            this.rbCardinality1orMore.Values.ExtraText = "";
            this.rbCardinality1orMore.Values.Image = null;
            this.rbCardinality1orMore.Values.Text = "1 или много";
            this.rbCardinality1orMore.CheckedChanged += new System.EventHandler(this.rbCardinality1orMore_CheckedChanged);
            // 
            // rbCardinality0or1orMore
            // 
            this.rbCardinality0or1orMore.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.rbCardinality0or1orMore.Location = new System.Drawing.Point(31, 46);
            this.rbCardinality0or1orMore.Name = "rbCardinality0or1orMore";
            this.rbCardinality0or1orMore.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.rbCardinality0or1orMore.Size = new System.Drawing.Size(105, 20);
            this.rbCardinality0or1orMore.TabIndex = 2;
            this.rbCardinality0or1orMore.Text = "0, 1 или много";
            this.rbCardinality0or1orMore.Values.ExtraText = "";
            this.rbCardinality0or1orMore.Values.Image = null;
            this.rbCardinality0or1orMore.Values.Text = "0, 1 или много";
            this.rbCardinality0or1orMore.CheckedChanged += new System.EventHandler(this.rbCardinality0or1orMore_CheckedChanged);
            // 
            // rbCardinality0or1
            // 
            this.rbCardinality0or1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.rbCardinality0or1.Location = new System.Drawing.Point(31, 25);
            this.rbCardinality0or1.Name = "rbCardinality0or1";
            this.rbCardinality0or1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.rbCardinality0or1.Size = new System.Drawing.Size(42, 20);
            this.rbCardinality0or1.TabIndex = 1;
            this.rbCardinality0or1.Text = "0, 1";
            this.rbCardinality0or1.Values.ExtraText = "";
            this.rbCardinality0or1.Values.Image = null;
            this.rbCardinality0or1.Values.Text = "0, 1";
            this.rbCardinality0or1.CheckedChanged += new System.EventHandler(this.rbCardinality0or1_CheckedChanged);
            // 
            // labCardinalityExactlyNum
            // 
            this.labCardinalityExactlyNum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labCardinalityExactlyNum.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labCardinalityExactlyNum.Location = new System.Drawing.Point(101, 88);
            this.labCardinalityExactlyNum.Name = "labCardinalityExactlyNum";
            this.labCardinalityExactlyNum.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labCardinalityExactlyNum.Size = new System.Drawing.Size(90, 20);
            this.labCardinalityExactlyNum.TabIndex = 5;
            this.labCardinalityExactlyNum.Text = "(N =               )";
            this.labCardinalityExactlyNum.Values.ExtraText = "";
            this.labCardinalityExactlyNum.Values.Image = null;
            this.labCardinalityExactlyNum.Values.Text = "(N =               )";
            // 
            // panSummary
            // 
            this.panSummary.Controls.Add(this.labSummary);
            this.panSummary.Location = new System.Drawing.Point(14, 156);
            this.panSummary.Name = "panSummary";
            this.panSummary.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.panSummary.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.panSummary.Size = new System.Drawing.Size(395, 28);
            this.panSummary.TabIndex = 78;
            // 
            // labSummary
            // 
            this.labSummary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labSummary.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.labSummary.Location = new System.Drawing.Point(-1, 0);
            this.labSummary.Name = "labSummary";
            this.labSummary.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labSummary.Size = new System.Drawing.Size(410, 29);
            this.labSummary.TabIndex = 0;
            this.labSummary.Text = "Ноль-или-один-к-нулю-одному-или-более";
            this.labSummary.Values.ExtraText = "";
            this.labSummary.Values.Image = null;
            this.labSummary.Values.Text = "Ноль-или-один-к-нулю-одному-или-более";
            // 
            // labVerbPhrases
            // 
            this.labVerbPhrases.AutoSize = false;
            this.labVerbPhrases.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.labVerbPhrases.Location = new System.Drawing.Point(9, 195);
            this.labVerbPhrases.Name = "labVerbPhrases";
            this.labVerbPhrases.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labVerbPhrases.Size = new System.Drawing.Size(141, 26);
            this.labVerbPhrases.TabIndex = 9;
            this.labVerbPhrases.Text = "Глагольные фразы:";
            this.labVerbPhrases.Values.ExtraText = "";
            this.labVerbPhrases.Values.Image = null;
            this.labVerbPhrases.Values.Text = "Глагольные фразы:";
            // 
            // beVerbPhrases
            // 
            this.beVerbPhrases.AutoSize = false;
            this.beVerbPhrases.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
            this.beVerbPhrases.Location = new System.Drawing.Point(137, 208);
            this.beVerbPhrases.Name = "beVerbPhrases";
            this.beVerbPhrases.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.beVerbPhrases.Size = new System.Drawing.Size(272, 1);
            this.beVerbPhrases.TabIndex = 10;
            this.beVerbPhrases.Text = "kryptonBorderEdge2";
            // 
            // labVerbPhraseParentToChild
            // 
            this.labVerbPhraseParentToChild.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labVerbPhraseParentToChild.AutoSize = false;
            this.labVerbPhraseParentToChild.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labVerbPhraseParentToChild.Location = new System.Drawing.Point(45, 219);
            this.labVerbPhraseParentToChild.Name = "labVerbPhraseParentToChild";
            this.labVerbPhraseParentToChild.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labVerbPhraseParentToChild.Size = new System.Drawing.Size(207, 21);
            this.labVerbPhraseParentToChild.TabIndex = 11;
            this.labVerbPhraseParentToChild.Text = "Родительская-дочерняя сущность:";
            this.labVerbPhraseParentToChild.Values.ExtraText = "";
            this.labVerbPhraseParentToChild.Values.Image = null;
            this.labVerbPhraseParentToChild.Values.Text = "Родительская-дочерняя сущность:";
            // 
            // tbVerbPhraseParentToChild
            // 
            this.tbVerbPhraseParentToChild.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbVerbPhraseParentToChild.HideSelection = false;
            this.tbVerbPhraseParentToChild.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbVerbPhraseParentToChild.Location = new System.Drawing.Point(250, 220);
            this.tbVerbPhraseParentToChild.Name = "tbVerbPhraseParentToChild";
            this.tbVerbPhraseParentToChild.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbVerbPhraseParentToChild.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbVerbPhraseParentToChild.Size = new System.Drawing.Size(159, 20);
            this.tbVerbPhraseParentToChild.TabIndex = 12;
            this.tbVerbPhraseParentToChild.WordWrap = false;
            this.tbVerbPhraseParentToChild.TextChanged += new System.EventHandler(this.tbVerbPhraseParentToChild_TextChanged);
            // 
            // labVerbPhraseChildToParent
            // 
            this.labVerbPhraseChildToParent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labVerbPhraseChildToParent.AutoSize = false;
            this.labVerbPhraseChildToParent.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labVerbPhraseChildToParent.Location = new System.Drawing.Point(45, 245);
            this.labVerbPhraseChildToParent.Name = "labVerbPhraseChildToParent";
            this.labVerbPhraseChildToParent.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labVerbPhraseChildToParent.Size = new System.Drawing.Size(209, 21);
            this.labVerbPhraseChildToParent.TabIndex = 13;
            this.labVerbPhraseChildToParent.Text = "Дочерняя-родительская сущность:";
            this.labVerbPhraseChildToParent.Values.ExtraText = "";
            this.labVerbPhraseChildToParent.Values.Image = null;
            this.labVerbPhraseChildToParent.Values.Text = "Дочерняя-родительская сущность:";
            // 
            // tbVerbPhraseChildToParent
            // 
            this.tbVerbPhraseChildToParent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbVerbPhraseChildToParent.HideSelection = false;
            this.tbVerbPhraseChildToParent.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbVerbPhraseChildToParent.Location = new System.Drawing.Point(250, 246);
            this.tbVerbPhraseChildToParent.Name = "tbVerbPhraseChildToParent";
            this.tbVerbPhraseChildToParent.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbVerbPhraseChildToParent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbVerbPhraseChildToParent.Size = new System.Drawing.Size(159, 20);
            this.tbVerbPhraseChildToParent.TabIndex = 14;
            this.tbVerbPhraseChildToParent.WordWrap = false;
            this.tbVerbPhraseChildToParent.TextChanged += new System.EventHandler(this.tbVerbPhraseChildToParent_TextChanged);
            // 
            // labConstraints
            // 
            this.labConstraints.AutoSize = false;
            this.labConstraints.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.labConstraints.Location = new System.Drawing.Point(9, 272);
            this.labConstraints.Name = "labConstraints";
            this.labConstraints.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labConstraints.Size = new System.Drawing.Size(176, 26);
            this.labConstraints.TabIndex = 15;
            this.labConstraints.Text = "Ограничения целостности:";
            this.labConstraints.Values.ExtraText = "";
            this.labConstraints.Values.Image = null;
            this.labConstraints.Values.Text = "Ограничения целостности:";
            // 
            // beConstraints
            // 
            this.beConstraints.AutoSize = false;
            this.beConstraints.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
            this.beConstraints.Location = new System.Drawing.Point(179, 285);
            this.beConstraints.Name = "beConstraints";
            this.beConstraints.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.beConstraints.Size = new System.Drawing.Size(230, 1);
            this.beConstraints.TabIndex = 16;
            this.beConstraints.Text = "kryptonBorderEdge2";
            // 
            // labParent
            // 
            this.labParent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labParent.AutoSize = false;
            this.labParent.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.labParent.Location = new System.Drawing.Point(257, 296);
            this.labParent.Name = "labParent";
            this.labParent.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labParent.Size = new System.Drawing.Size(169, 26);
            this.labParent.TabIndex = 17;
            this.labParent.Text = "Родительская сущность";
            this.labParent.Values.ExtraText = "";
            this.labParent.Values.Image = null;
            this.labParent.Values.Text = "Родительская сущность";
            // 
            // labChild
            // 
            this.labChild.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labChild.AutoSize = false;
            this.labChild.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.labChild.Location = new System.Drawing.Point(112, 296);
            this.labChild.Name = "labChild";
            this.labChild.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labChild.Size = new System.Drawing.Size(137, 26);
            this.labChild.TabIndex = 17;
            this.labChild.Text = "Дочерняя сущность";
            this.labChild.Values.ExtraText = "";
            this.labChild.Values.Image = null;
            this.labChild.Values.Text = "Дочерняя сущность";
            // 
            // labUpdate
            // 
            this.labUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labUpdate.AutoSize = false;
            this.labUpdate.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.labUpdate.Location = new System.Drawing.Point(14, 373);
            this.labUpdate.Name = "labUpdate";
            this.labUpdate.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labUpdate.Size = new System.Drawing.Size(90, 26);
            this.labUpdate.TabIndex = 17;
            this.labUpdate.Text = "Обновление";
            this.labUpdate.Values.ExtraText = "";
            this.labUpdate.Values.Image = null;
            this.labUpdate.Values.Text = "Обновление";
            // 
            // labDelete
            // 
            this.labDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labDelete.AutoSize = false;
            this.labDelete.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.labDelete.Location = new System.Drawing.Point(14, 319);
            this.labDelete.Name = "labDelete";
            this.labDelete.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labDelete.Size = new System.Drawing.Size(90, 26);
            this.labDelete.TabIndex = 17;
            this.labDelete.Text = "Удаление";
            this.labDelete.Values.ExtraText = "";
            this.labDelete.Values.Image = null;
            this.labDelete.Values.Text = "Удаление";
            // 
            // labInsert
            // 
            this.labInsert.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labInsert.AutoSize = false;
            this.labInsert.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.labInsert.Location = new System.Drawing.Point(14, 347);
            this.labInsert.Name = "labInsert";
            this.labInsert.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labInsert.Size = new System.Drawing.Size(90, 26);
            this.labInsert.TabIndex = 17;
            this.labInsert.Text = "Вставка";
            this.labInsert.Values.ExtraText = "";
            this.labInsert.Values.Image = null;
            this.labInsert.Values.Text = "Вставка";
            // 
            // cbRIChildDelete
            // 
            this.cbRIChildDelete.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.cbRIChildDelete.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.cbRIChildDelete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRIChildDelete.DropDownWidth = 146;
            this.cbRIChildDelete.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.cbRIChildDelete.Items.AddRange(new object[] {
            "Нет действия",
            "Запретить",
            "Каскадно",
            "Установить в NULL"});
            this.cbRIChildDelete.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.cbRIChildDelete.Location = new System.Drawing.Point(103, 322);
            this.cbRIChildDelete.Name = "cbRIChildDelete";
            this.cbRIChildDelete.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbRIChildDelete.Size = new System.Drawing.Size(146, 21);
            this.cbRIChildDelete.TabIndex = 79;
            this.cbRIChildDelete.Tag = "ChildDelete";
            this.cbRIChildDelete.SelectedValueChanged += new System.EventHandler(this.cbRIAction_SelectedValueChanged);
            // 
            // cbRIChildInsert
            // 
            this.cbRIChildInsert.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.cbRIChildInsert.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.cbRIChildInsert.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRIChildInsert.DropDownWidth = 99;
            this.cbRIChildInsert.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.cbRIChildInsert.Items.AddRange(new object[] {
            "Нет действия",
            "Запретить",
            "Каскадно",
            "Установить в NULL"});
            this.cbRIChildInsert.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.cbRIChildInsert.Location = new System.Drawing.Point(103, 349);
            this.cbRIChildInsert.Name = "cbRIChildInsert";
            this.cbRIChildInsert.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbRIChildInsert.Size = new System.Drawing.Size(146, 21);
            this.cbRIChildInsert.TabIndex = 80;
            this.cbRIChildInsert.Tag = "ChildInsert";
            this.cbRIChildInsert.SelectedValueChanged += new System.EventHandler(this.cbRIAction_SelectedValueChanged);
            // 
            // cbRIChildUpdate
            // 
            this.cbRIChildUpdate.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.cbRIChildUpdate.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.cbRIChildUpdate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRIChildUpdate.DropDownWidth = 99;
            this.cbRIChildUpdate.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.cbRIChildUpdate.Items.AddRange(new object[] {
            "Нет действия",
            "Запретить",
            "Каскадно",
            "Установить в NULL"});
            this.cbRIChildUpdate.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.cbRIChildUpdate.Location = new System.Drawing.Point(103, 376);
            this.cbRIChildUpdate.Name = "cbRIChildUpdate";
            this.cbRIChildUpdate.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbRIChildUpdate.Size = new System.Drawing.Size(146, 21);
            this.cbRIChildUpdate.TabIndex = 81;
            this.cbRIChildUpdate.Tag = "ChildUpdate";
            this.cbRIChildUpdate.SelectedValueChanged += new System.EventHandler(this.cbRIAction_SelectedValueChanged);
            // 
            // cbRIParentDelete
            // 
            this.cbRIParentDelete.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.cbRIParentDelete.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.cbRIParentDelete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRIParentDelete.DropDownWidth = 99;
            this.cbRIParentDelete.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.cbRIParentDelete.Items.AddRange(new object[] {
            "Нет действия",
            "Запретить",
            "Каскадно",
            "Установить в NULL"});
            this.cbRIParentDelete.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.cbRIParentDelete.Location = new System.Drawing.Point(260, 322);
            this.cbRIParentDelete.Name = "cbRIParentDelete";
            this.cbRIParentDelete.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbRIParentDelete.Size = new System.Drawing.Size(146, 21);
            this.cbRIParentDelete.TabIndex = 82;
            this.cbRIParentDelete.Tag = "ParentDelete";
            this.cbRIParentDelete.SelectedValueChanged += new System.EventHandler(this.cbRIAction_SelectedValueChanged);
            // 
            // cbRIParentInsert
            // 
            this.cbRIParentInsert.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.cbRIParentInsert.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.cbRIParentInsert.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRIParentInsert.DropDownWidth = 99;
            this.cbRIParentInsert.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.cbRIParentInsert.Items.AddRange(new object[] {
            "Нет действия",
            "Запретить",
            "Каскадно",
            "Установить в NULL"});
            this.cbRIParentInsert.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.cbRIParentInsert.Location = new System.Drawing.Point(260, 349);
            this.cbRIParentInsert.Name = "cbRIParentInsert";
            this.cbRIParentInsert.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbRIParentInsert.Size = new System.Drawing.Size(146, 21);
            this.cbRIParentInsert.TabIndex = 83;
            this.cbRIParentInsert.Tag = "ParentInsert";
            this.cbRIParentInsert.SelectedValueChanged += new System.EventHandler(this.cbRIAction_SelectedValueChanged);
            // 
            // cbRIParentUpdate
            // 
            this.cbRIParentUpdate.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.cbRIParentUpdate.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.cbRIParentUpdate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRIParentUpdate.DropDownWidth = 99;
            this.cbRIParentUpdate.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.cbRIParentUpdate.Items.AddRange(new object[] {
            "Нет действия",
            "Запретить",
            "Каскадно",
            "Установить в NULL"});
            this.cbRIParentUpdate.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.cbRIParentUpdate.Location = new System.Drawing.Point(260, 376);
            this.cbRIParentUpdate.Name = "cbRIParentUpdate";
            this.cbRIParentUpdate.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbRIParentUpdate.Size = new System.Drawing.Size(146, 21);
            this.cbRIParentUpdate.TabIndex = 84;
            this.cbRIParentUpdate.Tag = "ParentUpdate";
            this.cbRIParentUpdate.SelectedValueChanged += new System.EventHandler(this.cbRIAction_SelectedValueChanged);
            // 
            // RelationshipEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(418, 550);
            this.Controls.Add(this.cbRIParentDelete);
            this.Controls.Add(this.labParent);
            this.Controls.Add(this.cbRIParentUpdate);
            this.Controls.Add(this.cbRIParentInsert);
            this.Controls.Add(this.cbRIChildUpdate);
            this.Controls.Add(this.cbRIChildInsert);
            this.Controls.Add(this.cbRIChildDelete);
            this.Controls.Add(this.labInsert);
            this.Controls.Add(this.labDelete);
            this.Controls.Add(this.labUpdate);
            this.Controls.Add(this.labChild);
            this.Controls.Add(this.panSummary);
            this.Controls.Add(this.panCardinality);
            this.Controls.Add(this.panRelationshipType);
            this.Controls.Add(this.beConstraints);
            this.Controls.Add(this.beVerbPhrases);
            this.Controls.Add(this.beCardianality);
            this.Controls.Add(this.beAdvanced);
            this.Controls.Add(this.beRelationshipType);
            this.Controls.Add(this.labConstraints);
            this.Controls.Add(this.labVerbPhrases);
            this.Controls.Add(this.labCardinality);
            this.Controls.Add(this.labAdvanced);
            this.Controls.Add(this.labRelationshipType);
            this.Controls.Add(this.cbAllowNulls);
            this.Controls.Add(this.tbVerbPhraseChildToParent);
            this.Controls.Add(this.tbVerbPhraseParentToChild);
            this.Controls.Add(this.labVerbPhraseChildToParent);
            this.Controls.Add(this.labVerbPhraseParentToChild);
            this.Controls.Add(this.tbComment);
            this.Controls.Add(this.labComment);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RelationshipEditorForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Параметры связи";
            this.panRelationshipType.ResumeLayout(false);
            this.panRelationshipType.PerformLayout();
            this.panCardinality.ResumeLayout(false);
            this.panCardinality.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSummary)).EndInit();
            this.panSummary.ResumeLayout(false);
            this.panSummary.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown txtCardinalityExactlyNum;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny btnAttributes;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbComment;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labComment;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnClose;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbAllowNulls;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beRelationshipType;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labRelationshipType;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labAdvanced;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beAdvanced;
        private System.Windows.Forms.Panel panRelationshipType;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbNonIdentifying;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbIdentifying;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labCardinality;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beCardianality;
        private System.Windows.Forms.Panel panCardinality;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbCardinality0or1orMore;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbCardinality0or1;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbCardinalityManyToMany;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbCardinalityExactly;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbCardinality1orMore;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labCardinalityExactlyNum;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panSummary;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labSummary;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbCardinality1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labVerbPhrases;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beVerbPhrases;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labVerbPhraseParentToChild;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbVerbPhraseParentToChild;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labVerbPhraseChildToParent;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbVerbPhraseChildToParent;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labConstraints;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beConstraints;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labParent;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labChild;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labUpdate;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labDelete;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labInsert;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbRIChildDelete;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbRIChildInsert;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbRIChildUpdate;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbRIParentDelete;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbRIParentInsert;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbRIParentUpdate;
    }
}
