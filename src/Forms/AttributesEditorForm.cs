/*
 * A modal editor for one entity's attribute list: the user picks a level (logical or one physical
 * database engine), selects an attribute and edits its name, domain, primary-key and not-null
 * flags and comment. The constructor fills the level, attribute and domain lists, and each change
 * of attribute selection runs UpdateAttributeProperties, which copies the attribute's values into
 * the editors. Edits write straight back to the ERAttributeLogic objects, and changes to
 * primary-key status, names or domains also call the attribute's migration methods. The
 * updatingLevel counter marks programmatic control updates so the change handlers that check it
 * ignore them.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.Collections;
using ERConstructor.Utils;
using ERConstructor.Properties;
using ERConstructor.ER;
using ERConstructor.ER.Logic;

namespace ERConstructor.Forms {
	public class AttributesEditorForm : KryptonForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbAttributeName;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel labAttributeName;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbUsedDomain;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel labUsedDomain;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnRemoveAttribute;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnAddAttribute;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beLevel;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbLevel;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel labLevel;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel labAttribute;
		private ComponentFactory.Krypton.Toolkit.KryptonListBox lbAttributes;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnClose;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbPrimaryKey;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbNotNull;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnMoveAttributeUp;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnMoveAttributeDown;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel labComment;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbComment;
		private ComponentFactory.Krypton.Toolkit.ButtonSpecAny btnShowDomainsEditor;

		/// <summary>
		/// The list being edited; its Parent supplies the font and colour for new attributes and,
		/// through ParentDiagram, the domain list.
		/// </summary>
		private readonly ERAttributesList attributesList;
		/// <summary>
		/// Raised around programmatic updates; UpdateAttributeProperties,
		/// tbAttributeName_TextChanged and cbUsedDomain_SelectedValueChanged return early while it
		/// is above zero. A counter rather than a flag lets the raises nest.
		/// </summary>
		private int updatingLevel;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.tbAttributeName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.labAttributeName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.cbUsedDomain = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.btnShowDomainsEditor = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
			this.labUsedDomain = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.btnRemoveAttribute = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnAddAttribute = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.beLevel = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.cbLevel = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.labLevel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.labAttribute = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lbAttributes = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
			this.btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.cbPrimaryKey = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.cbNotNull = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.btnMoveAttributeUp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnMoveAttributeDown = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.labComment = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.tbComment = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.SuspendLayout();
			// 
			// tbAttributeName
			// 
			this.tbAttributeName.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
			this.tbAttributeName.Location = new System.Drawing.Point(315, 54);
			this.tbAttributeName.Name = "tbAttributeName";
			this.tbAttributeName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.tbAttributeName.Size = new System.Drawing.Size(159, 20);
			this.tbAttributeName.TabIndex = 10;
			this.tbAttributeName.TextChanged += new System.EventHandler(this.tbAttributeName_TextChanged);
			// 
			// labAttributeName
			// 
			this.labAttributeName.AutoSize = false;
			this.labAttributeName.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.labAttributeName.Location = new System.Drawing.Point(185, 53);
			this.labAttributeName.Name = "labAttributeName";
			this.labAttributeName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.labAttributeName.Size = new System.Drawing.Size(133, 21);
			this.labAttributeName.TabIndex = 9;
			this.labAttributeName.Text = "Название атрибута:";
			this.labAttributeName.Values.ExtraText = "";
			this.labAttributeName.Values.Image = null;
			this.labAttributeName.Values.Text = "Название атрибута:";
			// 
			// cbUsedDomain
			// 
			this.cbUsedDomain.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.btnShowDomainsEditor});
			this.cbUsedDomain.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
			this.cbUsedDomain.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
			this.cbUsedDomain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbUsedDomain.DropDownWidth = 121;
			this.cbUsedDomain.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
			this.cbUsedDomain.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
			this.cbUsedDomain.Location = new System.Drawing.Point(315, 82);
			this.cbUsedDomain.Name = "cbUsedDomain";
			this.cbUsedDomain.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.cbUsedDomain.Size = new System.Drawing.Size(159, 21);
			this.cbUsedDomain.TabIndex = 12;
			this.cbUsedDomain.SelectedValueChanged += new System.EventHandler(this.cbUsedDomain_SelectedValueChanged);
			// 
			// btnShowDomainsEditor
			// 
			this.btnShowDomainsEditor.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
			this.btnShowDomainsEditor.ExtraText = "";
			this.btnShowDomainsEditor.Image = null;
			this.btnShowDomainsEditor.Orientation = ComponentFactory.Krypton.Toolkit.PaletteButtonOrientation.Inherit;
			this.btnShowDomainsEditor.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.Standalone;
			this.btnShowDomainsEditor.Text = "";
			this.btnShowDomainsEditor.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowRight;
			this.btnShowDomainsEditor.UniqueName = "A79B714F5DB8407BA79B714F5DB8407B";
			this.btnShowDomainsEditor.Click += new System.EventHandler(this.btnShowDomainsEditor_Click);
			// 
			// labUsedDomain
			// 
			this.labUsedDomain.AutoSize = false;
			this.labUsedDomain.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.labUsedDomain.Location = new System.Drawing.Point(185, 82);
			this.labUsedDomain.Name = "labUsedDomain";
			this.labUsedDomain.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.labUsedDomain.Size = new System.Drawing.Size(133, 21);
			this.labUsedDomain.TabIndex = 11;
			this.labUsedDomain.Text = "Использовать домен:";
			this.labUsedDomain.Values.ExtraText = "";
			this.labUsedDomain.Values.Image = null;
			this.labUsedDomain.Values.Text = "Использовать домен:";
			// 
			// btnRemoveAttribute
			// 
			this.btnRemoveAttribute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnRemoveAttribute.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.btnRemoveAttribute.Location = new System.Drawing.Point(99, 260);
			this.btnRemoveAttribute.Name = "btnRemoveAttribute";
			this.btnRemoveAttribute.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.btnRemoveAttribute.Size = new System.Drawing.Size(82, 24);
			this.btnRemoveAttribute.TabIndex = 3;
			this.btnRemoveAttribute.Text = "&Удалить";
			this.btnRemoveAttribute.Values.ExtraText = "";
			this.btnRemoveAttribute.Values.Image = global::ERConstructor.Properties.Resources.Delete;
			this.btnRemoveAttribute.Values.ImageStates.ImageCheckedNormal = null;
			this.btnRemoveAttribute.Values.ImageStates.ImageCheckedPressed = null;
			this.btnRemoveAttribute.Values.ImageStates.ImageCheckedTracking = null;
			this.btnRemoveAttribute.Values.Text = "&Удалить";
			this.btnRemoveAttribute.Click += new System.EventHandler(this.btnRemoveAttribute_Click);
			// 
			// btnAddAttribute
			// 
			this.btnAddAttribute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnAddAttribute.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.btnAddAttribute.Location = new System.Drawing.Point(11, 260);
			this.btnAddAttribute.Name = "btnAddAttribute";
			this.btnAddAttribute.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.btnAddAttribute.Size = new System.Drawing.Size(82, 24);
			this.btnAddAttribute.TabIndex = 2;
			this.btnAddAttribute.Text = "&Добавить";
			this.btnAddAttribute.Values.ExtraText = "";
			this.btnAddAttribute.Values.Image = global::ERConstructor.Properties.Resources.Add;
			this.btnAddAttribute.Values.ImageStates.ImageCheckedNormal = null;
			this.btnAddAttribute.Values.ImageStates.ImageCheckedPressed = null;
			this.btnAddAttribute.Values.ImageStates.ImageCheckedTracking = null;
			this.btnAddAttribute.Values.Text = "&Добавить";
			this.btnAddAttribute.Click += new System.EventHandler(this.btnAddAttribute_Click);
			// 
			// beLevel
			// 
			this.beLevel.AutoSize = false;
			this.beLevel.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
			this.beLevel.Location = new System.Drawing.Point(190, 41);
			this.beLevel.Name = "beLevel";
			this.beLevel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.beLevel.Size = new System.Drawing.Size(284, 1);
			this.beLevel.TabIndex = 8;
			this.beLevel.Text = "kryptonBorderEdge2";
			// 
			// cbLevel
			// 
			this.cbLevel.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
			this.cbLevel.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
			this.cbLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLevel.DropDownWidth = 121;
			this.cbLevel.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
			this.cbLevel.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
			this.cbLevel.Location = new System.Drawing.Point(336, 10);
			this.cbLevel.Name = "cbLevel";
			this.cbLevel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.cbLevel.Size = new System.Drawing.Size(138, 21);
			this.cbLevel.TabIndex = 7;
			this.cbLevel.SelectedValueChanged += new System.EventHandler(this.cbLevel_SelectedValueChanged);
			// 
			// labLevel
			// 
			this.labLevel.AutoSize = false;
			this.labLevel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.labLevel.Location = new System.Drawing.Point(185, 10);
			this.labLevel.Name = "labLevel";
			this.labLevel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.labLevel.Size = new System.Drawing.Size(153, 21);
			this.labLevel.TabIndex = 6;
			this.labLevel.Text = "Редактируемый уровень:";
			this.labLevel.Values.ExtraText = "";
			this.labLevel.Values.Image = null;
			this.labLevel.Values.Text = "Редактируемый уровень:";
			// 
			// labAttribute
			// 
			this.labAttribute.AutoSize = false;
			this.labAttribute.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.labAttribute.Location = new System.Drawing.Point(7, 17);
			this.labAttribute.Name = "labAttribute";
			this.labAttribute.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.labAttribute.Size = new System.Drawing.Size(122, 21);
			this.labAttribute.TabIndex = 0;
			this.labAttribute.Text = "Атрибуты:";
			this.labAttribute.Values.ExtraText = "";
			this.labAttribute.Values.Image = null;
			this.labAttribute.Values.Text = "Атрибуты:";
			// 
			// lbAttributes
			// 
			this.lbAttributes.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlStandalone;
			this.lbAttributes.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.InputControlStandalone;
			this.lbAttributes.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
			this.lbAttributes.Location = new System.Drawing.Point(11, 40);
			this.lbAttributes.Name = "lbAttributes";
			this.lbAttributes.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.lbAttributes.ScrollAlwaysVisible = true;
			this.lbAttributes.Size = new System.Drawing.Size(170, 209);
			this.lbAttributes.TabIndex = 1;
			this.lbAttributes.SelectedValueChanged += new System.EventHandler(this.lbAttributes_SelectedValueChanged);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(392, 260);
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
			// cbPrimaryKey
			// 
			this.cbPrimaryKey.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.cbPrimaryKey.Location = new System.Drawing.Point(190, 109);
			this.cbPrimaryKey.Name = "cbPrimaryKey";
			this.cbPrimaryKey.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.cbPrimaryKey.Size = new System.Drawing.Size(123, 20);
			this.cbPrimaryKey.TabIndex = 13;
			this.cbPrimaryKey.Text = "Первичный ключ";
			this.cbPrimaryKey.Values.ExtraText = "";
			this.cbPrimaryKey.Values.Image = null;
			this.cbPrimaryKey.Values.Text = "Первичный ключ";
			this.cbPrimaryKey.Click += new System.EventHandler(this.cbPrimaryKey_Click);
			// 
			// cbNotNull
			// 
			this.cbNotNull.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.cbNotNull.Location = new System.Drawing.Point(190, 135);
			this.cbNotNull.Name = "cbNotNull";
			this.cbNotNull.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.cbNotNull.Size = new System.Drawing.Size(71, 20);
			this.cbNotNull.TabIndex = 14;
			this.cbNotNull.Text = "Не NULL";
			this.cbNotNull.Values.ExtraText = "";
			this.cbNotNull.Values.Image = null;
			this.cbNotNull.Values.Text = "Не NULL";
			this.cbNotNull.Click += new System.EventHandler(this.cbNotNull_Click);
			// 
			// btnMoveAttributeUp
			// 
			this.btnMoveAttributeUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnMoveAttributeUp.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.btnMoveAttributeUp.Location = new System.Drawing.Point(131, 12);
			this.btnMoveAttributeUp.Name = "btnMoveAttributeUp";
			this.btnMoveAttributeUp.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.btnMoveAttributeUp.Size = new System.Drawing.Size(24, 24);
			this.btnMoveAttributeUp.TabIndex = 4;
			this.btnMoveAttributeUp.Values.ExtraText = "";
			this.btnMoveAttributeUp.Values.Image = global::ERConstructor.Properties.Resources.ArrowUp;
			this.btnMoveAttributeUp.Values.ImageStates.ImageCheckedNormal = null;
			this.btnMoveAttributeUp.Values.ImageStates.ImageCheckedPressed = null;
			this.btnMoveAttributeUp.Values.ImageStates.ImageCheckedTracking = null;
			this.btnMoveAttributeUp.Values.Text = "";
			this.btnMoveAttributeUp.Click += new System.EventHandler(this.btnMoveAttributeUp_Click);
			// 
			// btnMoveAttributeDown
			// 
			this.btnMoveAttributeDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnMoveAttributeDown.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.btnMoveAttributeDown.Location = new System.Drawing.Point(157, 12);
			this.btnMoveAttributeDown.Name = "btnMoveAttributeDown";
			this.btnMoveAttributeDown.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.btnMoveAttributeDown.Size = new System.Drawing.Size(24, 24);
			this.btnMoveAttributeDown.TabIndex = 5;
			this.btnMoveAttributeDown.Values.ExtraText = "";
			this.btnMoveAttributeDown.Values.Image = global::ERConstructor.Properties.Resources.ArrowDown;
			this.btnMoveAttributeDown.Values.ImageStates.ImageCheckedNormal = null;
			this.btnMoveAttributeDown.Values.ImageStates.ImageCheckedPressed = null;
			this.btnMoveAttributeDown.Values.ImageStates.ImageCheckedTracking = null;
			this.btnMoveAttributeDown.Values.Text = "";
			this.btnMoveAttributeDown.Click += new System.EventHandler(this.btnMoveAttributeDown_Click);
			// 
			// labComment
			// 
			this.labComment.AutoSize = false;
			this.labComment.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.labComment.Location = new System.Drawing.Point(185, 161);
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
			this.tbComment.Location = new System.Drawing.Point(190, 184);
			this.tbComment.Multiline = true;
			this.tbComment.Name = "tbComment";
			this.tbComment.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.tbComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbComment.Size = new System.Drawing.Size(284, 65);
			this.tbComment.TabIndex = 17;
			this.tbComment.TextChanged += new System.EventHandler(this.tbComment_TextChanged);
			// 
			// AttributesEditorForm
			// 
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(486, 295);
			this.Controls.Add(this.tbComment);
			this.Controls.Add(this.labComment);
			this.Controls.Add(this.tbAttributeName);
			this.Controls.Add(this.cbUsedDomain);
			this.Controls.Add(this.btnMoveAttributeDown);
			this.Controls.Add(this.btnMoveAttributeUp);
			this.Controls.Add(this.cbNotNull);
			this.Controls.Add(this.cbPrimaryKey);
			this.Controls.Add(this.labAttributeName);
			this.Controls.Add(this.labUsedDomain);
			this.Controls.Add(this.btnRemoveAttribute);
			this.Controls.Add(this.btnAddAttribute);
			this.Controls.Add(this.beLevel);
			this.Controls.Add(this.cbLevel);
			this.Controls.Add(this.labLevel);
			this.Controls.Add(this.labAttribute);
			this.Controls.Add(this.lbAttributes);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AttributesEditorForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Редактор атрибутов";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Maps the selected list item's Id back to the attribute through FindItemByID; null when
		/// nothing is selected.
		/// </summary>
		public ERAttributeLogic CurrentAttribute {
			get {
				if (lbAttributes.SelectedItem == null) {
					return null;
				}
				string id = ( (IdTextListItem)lbAttributes.SelectedItem ).Id;
				return attributesList.FindItemByID(id);
			}
		}

		/// <summary>
		/// Falls back to "Logical" when no level item is selected; otherwise the Id is "Logical" or
		/// an engine name.
		/// </summary>
		public string CurrentLevel {
			get {
				if (cbLevel.SelectedItem == null) {
					return "Logical";
				}
				return ( (IdTextListItem)cbLevel.SelectedItem ).Id;
			}
		}

		public bool IsLogical {
			get {
				return this.CurrentLevel == "Logical";
			}
		}

		public ER.Logic.Layers.Logical.GenericLogicalElement LogicalAttribute {
			get {
				if (!this.IsLogical) {
					return null;
				}
				return this.CurrentAttribute.Logical;
			}
		}

		/// <summary>
		/// At a physical level, the Physical collection is indexed by the engine name from
		/// CurrentLevel.
		/// </summary>
		public ER.Logic.Layers.Physical.Attribute.GenericPhysicalAttribute PhysicalAttribute {
			get {
				if (this.IsLogical || this.CurrentLevel == null) {
					return null;
				}
				return this.CurrentAttribute.Physical[ this.CurrentLevel ];
			}
		}

		/// <summary>
		/// The logical level comes first, followed by one entry per engine in
		/// ERStatic.databaseEngines, so a new engine gets a level with no change here.
		/// </summary>
		private void UpdateLevelsList() {
			ArrayList items = new ArrayList();

			items.Add(new IdTextListItem("Logical", "Логический"));
			foreach (string engine in ERStatic.databaseEngines) {
				items.Add(new IdTextListItem(engine, string.Format("Физический ({0})", engine)));
			}

			this.cbLevel.ValueMember = "Id";
			this.cbLevel.DisplayMember = "Text";
			this.cbLevel.DataSource = items;
		}

		/// <summary>
		/// Rebuilds the display text for the current level, showing a placeholder for empty names
		/// and adding PK/FK suffixes. The selection is kept by attribute ID; if that ID is gone,
		/// the old index is clamped, e.g. old index 4 with three items left gives index 2, and an
		/// old index of -1 leaves nothing selected.
		/// </summary>
		private void UpdateAttributesList() {
			this.lbAttributes.BeginUpdate();
			int lastIndex = this.lbAttributes.SelectedIndex;
			string lastID = "";
			if (lastIndex != -1 && CurrentAttribute != null) {
				lastID = CurrentAttribute.ID;
			}

			ArrayList items = new ArrayList();
			foreach (ERAttributeLogic attr in attributesList) {
				string text;
				if (this.IsLogical) {
					text = attr.Logical.Name;
				} else {
					text = attr.Physical[ this.CurrentLevel ].Name;
				}
				if (text == "") {
					text = "<Без названия>";
				}
				if (attr.IsPrimaryKey) {
					text += " (PK)";
				}
				if (attr.IsForeignKey) {
					text += " (FK)";
				}
				items.Add(new IdTextListItem(attr.ID, text));
			}

			this.lbAttributes.ValueMember = "Id";
			this.lbAttributes.DisplayMember = "Text";
			// Rebinding changes the selection; while the counter is raised, the resulting
			// UpdateAttributeProperties call only sets visibility and skips loading values.
			this.updatingLevel++;
			this.lbAttributes.DataSource = items;
			this.updatingLevel--;

			int newIndex = -1;
			if (lastID != "") {
				newIndex = UIUtils.IndexOfItemWithId(lbAttributes, lastID);
			}
			if (newIndex == -1)  {
				newIndex = Math.Min(lastIndex, this.lbAttributes.Items.Count - 1);
			}
			// This assignment runs the selection handler with the counter back at zero, so the
			// property editors reload.
			this.lbAttributes.SelectedIndex = newIndex;
			this.lbAttributes.EndUpdate();
		}

		/// <summary>
		/// The editors are hidden when no attribute is selected.
		/// </summary>
		public void UpdateAttributeProperties() {
			Control[] updatings = new Control[] {
				labAttributeName, tbAttributeName, labUsedDomain, cbUsedDomain,
				cbPrimaryKey, cbNotNull, labComment, tbComment
			};
			
			this.updatingLevel++;
			foreach (Control control in updatings) {
				control.Visible = this.CurrentAttribute != null;
			}
			this.updatingLevel--;

			if (this.CurrentLevel == null || this.CurrentAttribute == null || this.updatingLevel > 0) {
				return;
			}

			this.updatingLevel++;
			// The counter stops these assignments from writing back through the name and domain
			// handlers.
			tbAttributeName.Text = this.IsLogical ? this.LogicalAttribute.Name : this.PhysicalAttribute.Name;
			cbUsedDomain.SelectedValue = CurrentAttribute.domainID;
			cbPrimaryKey.Checked = CurrentAttribute.IsPrimaryKey;
			cbNotNull.Checked = CurrentAttribute.NotNull;
			tbComment.Text = CurrentAttribute.Comment;
			this.updatingLevel--;

			// When the attribute's domainID matches no list item, the first domain is selected;
			// with the counter at zero, this runs the domain handler, which stores that domain on
			// the attribute.
			if (this.cbUsedDomain.SelectedValue == null) {
				cbUsedDomain.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Domain names follow the current level, in the same way as the attribute list.
		/// </summary>
		private void UpdateDomainsList() {
			ArrayList items = new ArrayList();
			foreach (ERDomainLogic domain in this.attributesList.Parent.ParentDiagram.DomainList) {
				string text;
				if (this.IsLogical) {
					text = domain.Logical.Name;
				} else {
					text = domain.Physical[ this.CurrentLevel ].Name;
				}
				if (text == "") {
					text = "<Без названия>";
				}
				items.Add(new IdTextListItem(domain.ID, text));
			}

			cbUsedDomain.ValueMember = "Id";
			cbUsedDomain.DisplayMember = "Text";
			
			this.updatingLevel++;
			cbUsedDomain.DataSource = items;
			this.updatingLevel--;
		}

		/// <summary>
		/// The level list is filled first because the attribute and domain lists read CurrentLevel
		/// to choose names.
		/// </summary>
		public AttributesEditorForm(ERAttributesList attributesList) {
			this.attributesList = attributesList;

			InitializeComponent();

			this.UpdateLevelsList();
			this.UpdateAttributesList();
			this.UpdateDomainsList();

			if (lbAttributes.Items.Count > 0) {
				lbAttributes.SelectedIndex = 0;
			}
		}

		private void lbAttributes_SelectedValueChanged(object sender, EventArgs e) {
			// Up is allowed below the first row, down above the last, and remove whenever a row is
			// selected.
			this.btnMoveAttributeUp.Enabled = ( lbAttributes.SelectedIndex > 0 );
			this.btnMoveAttributeDown.Enabled = ( lbAttributes.SelectedIndex != -1 && lbAttributes.SelectedIndex < lbAttributes.Items.Count - 1 );
			this.btnRemoveAttribute.Enabled = ( lbAttributes.SelectedIndex != -1 );
			if(CurrentAttribute != null){
				// When the attribute is both primary and foreign key and is the primary-key
				// attribute of a parent discriminator relationship, the primary-key box is
				// disabled so the flag can't be cleared here.
				if ( CurrentAttribute.IsPrimaryKey & CurrentAttribute.IsForeignKey){
					ERRelationshipsList PKList = CurrentAttribute.ParentEntity.GetParentRelations();		
					foreach(ERRelationshipLogic rel in PKList){
						if(rel.GetAttrPK(CurrentAttribute.ID) != null & rel.IsDiscriminatorRelationship()){
							cbPrimaryKey.Enabled = false;
							break;
						}else{
							cbPrimaryKey.Enabled = true;
						}
					}
				}else{
					cbPrimaryKey.Enabled = true;
				}
			}	

			this.UpdateAttributeProperties();
		}

		private void btnMoveAttributeUp_Click(object sender, EventArgs e) {
			// Swaps list positions; the rebuild then keeps the selection on the moved attribute
			// because it reselects by ID.
			attributesList.Exchange(lbAttributes.SelectedIndex-1, lbAttributes.SelectedIndex);
			this.UpdateAttributesList();
		}

		private void btnMoveAttributeDown_Click(object sender, EventArgs e) {
			attributesList.Exchange(lbAttributes.SelectedIndex, lbAttributes.SelectedIndex+1);
			this.UpdateAttributesList();
		}
	
		/// <summary>
		/// The new attribute takes the parent's font, with bold cleared, and the parent's font
		/// colour. It is then selected by ID and the name box is focused for typing.
		/// </summary>
		private void btnAddAttribute_Click(object sender, EventArgs e) {
			ERAttributeLogic newAttr = new ERAttributeLogic();
			newAttr.Geometry.ElementFont = this.attributesList.Parent.Geometry.ElementFont;
			newAttr.Geometry.ElementFont.Bold = false;
			newAttr.Geometry.FontColor = this.attributesList.Parent.Geometry.FontColor;
			attributesList.Add(newAttr);
			this.UpdateAttributesList();
			this.UpdateAttributesList();
			lbAttributes.SelectedIndex = UIUtils.IndexOfItemWithId(lbAttributes, newAttr.ID);
			tbAttributeName.Focus();
		}

		/// <summary>
		/// Foreign-key attributes are refused. Otherwise, after confirmation, foreign keys are
		/// re-migrated before removal, and clearing the selection first leaves nothing selected
		/// after the rebuild.
		/// </summary>
		private void btnRemoveAttribute_Click(object sender, EventArgs e) {
			if (this.CurrentAttribute == null) {
				return;
			}
			if( !this.CurrentAttribute.IsForeignKey ) {
				if (MessageBox.Show(
					"Вы действительно хотите удалить выбранный атрибут?",
					"Внимание!",
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question
				) == DialogResult.Yes) {
					CurrentAttribute.RemigrateFKOnDeletePK();
					this.attributesList.Remove(this.CurrentAttribute);
					lbAttributes.SelectedIndex = -1;
					this.UpdateAttributesList();
				}
			}else{
				MessageBox.Show("Данный атрибут является внешним ключом.\nУдаление произвести невозможно.",
					"Внимание!",
					MessageBoxButtons.OK,
					MessageBoxIcon.Hand
				);
			}
		}

		/// <summary>
		/// Both lists show names for the chosen level, so both are rebuilt before the properties
		/// reload.
		/// </summary>
		private void cbLevel_SelectedValueChanged(object sender, EventArgs e) {
			this.UpdateAttributesList();
			this.UpdateDomainsList();
			this.UpdateAttributeProperties();
		}

		/// <summary>
		/// A logical rename also overwrites the name at every physical level, while a physical
		/// rename changes only that engine. For primary keys, MigrateName runs before the name is
		/// stored. The list is rebuilt only when the text differs from the stored name.
		/// </summary>
		private void tbAttributeName_TextChanged(object sender, EventArgs e) {
			if (this.updatingLevel > 0) {
				return;
			}
			bool nameChanged;
			if (this.IsLogical) {
				nameChanged = this.LogicalAttribute.Name != tbAttributeName.Text;
				
				if( this.CurrentAttribute.IsPrimaryKey ) {
					CurrentAttribute.MigrateName(tbAttributeName.Text, this.IsLogical);
				}

				this.LogicalAttribute.Name = tbAttributeName.Text;

				foreach(string engine in this.CurrentAttribute.Physical.Keys){
					this.CurrentAttribute.Physical[engine].Name = tbAttributeName.Text;
				}
			} else {
				nameChanged = this.PhysicalAttribute.Name != tbAttributeName.Text;
				
				if( CurrentAttribute.IsPrimaryKey ) {
					CurrentAttribute.MigrateName(tbAttributeName.Text, this.IsLogical);
				}

				this.PhysicalAttribute.Name = tbAttributeName.Text;
			}
			if (nameChanged) {
				this.UpdateAttributesList();
			}
		}

		/// <summary>
		/// For a primary key, MigrateDomain receives the new domain before domainID is overwritten.
		/// </summary>
		private void cbUsedDomain_SelectedValueChanged(object sender, EventArgs e) {
			if (this.updatingLevel > 0 || cbUsedDomain.SelectedValue == null) {
				return;
			}
			
			if( CurrentAttribute.IsPrimaryKey ) {
				string newDomain = (string)cbUsedDomain.SelectedValue;
				CurrentAttribute.MigrateDomain(newDomain);
			}
			
			CurrentAttribute.domainID = (string)cbUsedDomain.SelectedValue;
		}

		/// <summary>
		/// Runs on Click, so Checked already holds the new state. Setting the flag migrates the key
		/// to foreign keys. Clearing it re-migrates them, and the first identifying parent relation
		/// holding this attribute as primary key becomes non-identifying with AllowNulls false. The
		/// rebuild refreshes the (PK) suffix.
		/// </summary>
		private void cbPrimaryKey_Click(object sender, EventArgs e) {
			CurrentAttribute.IsPrimaryKey = cbPrimaryKey.Checked;
			if( CurrentAttribute.IsPrimaryKey ) {
				CurrentAttribute.MigrateFKOnCreatPK();
			} else {
				CurrentAttribute.RemigrateFKOnDeletePK();
				ERRelationshipsList PKList = CurrentAttribute.ParentEntity.GetParentRelations();		
				foreach(ERRelationshipLogic rel in PKList){
					if(rel.GetAttrPK(CurrentAttribute.ID) != null & rel.IsIdentifying){
						rel.IsIdentifying = false;
						rel.AllowNulls = false;
						break;
					}
				}
			}
			this.UpdateAttributesList();
		}

		/// <summary>
		/// Writes through without checking updatingLevel.
		/// </summary>
		private void cbNotNull_Click(object sender, EventArgs e) {
			CurrentAttribute.NotNull = cbNotNull.Checked;
		}

		private void tbComment_TextChanged(object sender, EventArgs e) {
			CurrentAttribute.Comment = tbComment.Text;
		}

		/// <summary>
		/// Opens the domains editor modally on the diagram's domain list, then rebuilds the domain
		/// list and reloads properties so the combo shows the attribute's domain again.
		/// </summary>
		private void btnShowDomainsEditor_Click(object sender, EventArgs e) {
			DomainsEditorForm form = new DomainsEditorForm(this.attributesList.Parent.ParentDiagram.DomainList);
			form.ShowDialog();
			form.Dispose();
			this.UpdateDomainsList();
			this.UpdateAttributeProperties();
		}
	}
}
