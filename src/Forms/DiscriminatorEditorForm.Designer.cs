namespace ERConstructor.Forms
{
	partial class DiscriminatorEditorForm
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
			this.tbSupertypeName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.labSupertypeName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.labAttribute = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.labComment = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.tbComment = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.labSubtypeName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lbSubtypesNames = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
			this.panDiscriminatorType = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.rbInclusive = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.rbExclusive = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.labDiscriminatorType = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.clbAttributes = new ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox();
			((System.ComponentModel.ISupportInitialize)(this.panDiscriminatorType)).BeginInit();
			this.panDiscriminatorType.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbSupertypeName
			// 
			this.tbSupertypeName.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
			this.tbSupertypeName.Location = new System.Drawing.Point(130, 11);
			this.tbSupertypeName.Name = "tbSupertypeName";
			this.tbSupertypeName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.tbSupertypeName.Size = new System.Drawing.Size(238, 22);
			this.tbSupertypeName.TabIndex = 10;
			// 
			// labSupertypeName
			// 
			this.labSupertypeName.AutoSize = false;
			this.labSupertypeName.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.labSupertypeName.Location = new System.Drawing.Point(5, 11);
			this.labSupertypeName.Name = "labSupertypeName";
			this.labSupertypeName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.labSupertypeName.Size = new System.Drawing.Size(100, 21);
			this.labSupertypeName.TabIndex = 9;
			this.labSupertypeName.Text = "Общая сущность:";
			this.labSupertypeName.Values.ExtraText = "";
			this.labSupertypeName.Values.Image = null;
			this.labSupertypeName.Values.Text = "Общая сущность:";
			// 
			// labAttribute
			// 
			this.labAttribute.AutoSize = false;
			this.labAttribute.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.labAttribute.Location = new System.Drawing.Point(5, 152);
			this.labAttribute.Name = "labAttribute";
			this.labAttribute.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.labAttribute.Size = new System.Drawing.Size(122, 21);
			this.labAttribute.TabIndex = 0;
			this.labAttribute.Text = "Атрибуты:";
			this.labAttribute.Values.ExtraText = "";
			this.labAttribute.Values.Image = null;
			this.labAttribute.Values.Text = "Атрибуты:";
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(283, 360);
			this.btnClose.Name = "btnClose";
			this.btnClose.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.btnClose.Size = new System.Drawing.Size(82, 24);
			this.btnClose.TabIndex = 15;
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
			this.labComment.AutoSize = false;
			this.labComment.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.labComment.Location = new System.Drawing.Point(5, 257);
			this.labComment.Name = "labComment";
			this.labComment.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.labComment.Size = new System.Drawing.Size(133, 21);
			this.labComment.TabIndex = 16;
			this.labComment.Text = "Комментарий:";
			this.labComment.Values.ExtraText = "";
			this.labComment.Values.Image = null;
			this.labComment.Values.Text = "Комментарий:";
			// 
			// tbComment
			// 
			this.tbComment.HideSelection = false;
			this.tbComment.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
			this.tbComment.Location = new System.Drawing.Point(10, 283);
			this.tbComment.Multiline = true;
			this.tbComment.Name = "tbComment";
			this.tbComment.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.tbComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbComment.Size = new System.Drawing.Size(358, 65);
			this.tbComment.TabIndex = 17;
			this.tbComment.TextChanged += new System.EventHandler(this.tbComment_TextChanged);
			// 
			// labSubtypeName
			// 
			this.labSubtypeName.AutoSize = false;
			this.labSubtypeName.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.labSubtypeName.Location = new System.Drawing.Point(5, 38);
			this.labSubtypeName.Name = "labSubtypeName";
			this.labSubtypeName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.labSubtypeName.Size = new System.Drawing.Size(122, 21);
			this.labSubtypeName.TabIndex = 18;
			this.labSubtypeName.Text = "Сущности-категории:";
			this.labSubtypeName.Values.ExtraText = "";
			this.labSubtypeName.Values.Image = null;
			this.labSubtypeName.Values.Text = "Сущности-категории:";
			// 
			// lbSubtypesNames
			// 
			this.lbSubtypesNames.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlStandalone;
			this.lbSubtypesNames.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.InputControlStandalone;
			this.lbSubtypesNames.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
			this.lbSubtypesNames.Location = new System.Drawing.Point(130, 38);
			this.lbSubtypesNames.Name = "lbSubtypesNames";
			this.lbSubtypesNames.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.lbSubtypesNames.ScrollAlwaysVisible = true;
			this.lbSubtypesNames.Size = new System.Drawing.Size(238, 77);
			this.lbSubtypesNames.TabIndex = 19;
			// 
			// panDiscriminatorType
			// 
			this.panDiscriminatorType.Controls.Add(this.rbInclusive);
			this.panDiscriminatorType.Controls.Add(this.rbExclusive);
			this.panDiscriminatorType.Location = new System.Drawing.Point(128, 119);
			this.panDiscriminatorType.Name = "panDiscriminatorType";
			this.panDiscriminatorType.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.panDiscriminatorType.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
			this.panDiscriminatorType.Size = new System.Drawing.Size(242, 29);
			this.panDiscriminatorType.StateCommon.Color1 = System.Drawing.SystemColors.Control;
			this.panDiscriminatorType.TabIndex = 22;
			// 
			// rbInclusive
			// 
			this.rbInclusive.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.rbInclusive.Location = new System.Drawing.Point(133, 5);
			this.rbInclusive.Name = "rbInclusive";
			this.rbInclusive.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.rbInclusive.Size = new System.Drawing.Size(94, 19);
			this.rbInclusive.TabIndex = 1;
			this.rbInclusive.Text = "Инклюзивная";
			this.rbInclusive.Values.ExtraText = "";
			this.rbInclusive.Values.Image = null;
			this.rbInclusive.Values.Text = "Инклюзивная";
			this.rbInclusive.CheckedChanged += new System.EventHandler(this.rbInclusive_CheckedChanged);
			// 
			// rbExclusive
			// 
			this.rbExclusive.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.rbExclusive.Location = new System.Drawing.Point(14, 5);
			this.rbExclusive.Name = "rbExclusive";
			this.rbExclusive.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.rbExclusive.Size = new System.Drawing.Size(96, 19);
			this.rbExclusive.TabIndex = 0;
			this.rbExclusive.Text = "Эксклюзивная";
			this.rbExclusive.Values.ExtraText = "";
			this.rbExclusive.Values.Image = null;
			this.rbExclusive.Values.Text = "Эксклюзивная";
			this.rbExclusive.CheckedChanged += new System.EventHandler(this.rbExclusive_CheckedChanged);
			// 
			// labDiscriminatorType
			// 
			this.labDiscriminatorType.AutoSize = false;
			this.labDiscriminatorType.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.labDiscriminatorType.Location = new System.Drawing.Point(5, 117);
			this.labDiscriminatorType.Name = "labDiscriminatorType";
			this.labDiscriminatorType.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.labDiscriminatorType.Size = new System.Drawing.Size(101, 26);
			this.labDiscriminatorType.TabIndex = 20;
			this.labDiscriminatorType.Text = "Тип иерархии:";
			this.labDiscriminatorType.Values.ExtraText = "";
			this.labDiscriminatorType.Values.Image = null;
			this.labDiscriminatorType.Values.Text = "Тип иерархии:";
			// 
			// clbAttributes
			// 
			this.clbAttributes.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlStandalone;
			this.clbAttributes.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.InputControlStandalone;
			this.clbAttributes.CheckOnClick = true;
			this.clbAttributes.FormattingEnabled = true;
			this.clbAttributes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.clbAttributes.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
			this.clbAttributes.Location = new System.Drawing.Point(130, 152);
			this.clbAttributes.Name = "clbAttributes";
			this.clbAttributes.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.clbAttributes.Size = new System.Drawing.Size(238, 94);
			this.clbAttributes.TabIndex = 23;
			this.clbAttributes.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbAttributes_ItemCheck);
			this.clbAttributes.SelectedValueChanged += new System.EventHandler(this.clbAttributes_SelectedValueChanged);
			// 
			// DiscriminatorEditorForm
			// 
			this.ClientSize = new System.Drawing.Size(377, 395);
			this.Controls.Add(this.clbAttributes);
			this.Controls.Add(this.panDiscriminatorType);
			this.Controls.Add(this.labDiscriminatorType);
			this.Controls.Add(this.labSubtypeName);
			this.Controls.Add(this.lbSubtypesNames);
			this.Controls.Add(this.tbComment);
			this.Controls.Add(this.labComment);
			this.Controls.Add(this.tbSupertypeName);
			this.Controls.Add(this.labSupertypeName);
			this.Controls.Add(this.labAttribute);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DiscriminatorEditorForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Параметры дискриминанта";
			((System.ComponentModel.ISupportInitialize)(this.panDiscriminatorType)).EndInit();
			this.panDiscriminatorType.ResumeLayout(false);
			this.panDiscriminatorType.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbSupertypeName;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel labSupertypeName;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel labAttribute;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnClose;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel labComment;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbComment;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel labSubtypeName;
		private ComponentFactory.Krypton.Toolkit.KryptonListBox lbSubtypesNames;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel panDiscriminatorType;
		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbInclusive;
		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbExclusive;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel labDiscriminatorType;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox clbAttributes;
	}
}
