/*
 * A modal editor for a shared list of domains, shown either at the logical level or at the
 * physical level of one database engine. The selected list item resolves to a domain through
 * CurrentDomain, and the level combo resolves to the matching logical or per-engine physical data.
 * UpdateDomainList and UpdateDomainProperties copy the model into the controls. Each change
 * handler writes the edited value back, and logical edits overwrite the same field on every
 * engine. The updatingLevel counter stops handlers from writing back while the form fills controls
 * itself.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using ComponentFactory.Krypton.Toolkit;
using ERConstructor.ER;
using ERConstructor.ER.Logic;
using ERConstructor.ER.Logic.Layers.Physical;
using ERConstructor.ER.Logic.Layers.Physical.Domain;
using ERConstructor.ER.Logic.Layers.Logical;
using ERConstructor.Utils;

namespace ERConstructor.Forms
{
	public class DomainsEditorForm : KryptonForm
	{
        private IContainer components;
        private KryptonButton btnClose;
        private KryptonListBox lbDomains;
        private Components.WatermarkedKryptonRichTextBox tbDefault;
        private KryptonLabel labDomain;
        private KryptonComboBox cbLevel;
        private KryptonLabel labLevel;
        private KryptonBorderEdge beLevel;
        private KryptonMaskedTextBox tbDatatypeParam1;
        private KryptonMaskedTextBox tbDatatypeParam2;
        private KryptonComboBox cbDatatype;
        private KryptonLabel labDatatype;
        private KryptonLabel labDatatypeParam1;
        private KryptonLabel labDatatypeParam2;
        private ButtonSpecAny btnDefaultReset;
        private KryptonLabel labDefault;
        private KryptonLabel labConstraints;
        private Components.WatermarkedKryptonRichTextBox tbConstraints;
        private KryptonButton btnAddDomain;
        private KryptonButton btnRemoveDomain;
        private KryptonComboBox cbParentDomain;
        private KryptonLabel labParentDomain;
        private KryptonLabel labDomainName;
        private KryptonTextBox tbDomainName;
        private KryptonButton btnExport;
        private KryptonButton btnImport;
        /// <summary>
        /// The caller's list, edited in place: additions, removals and imports all change the
        /// object passed to the constructor.
        /// </summary>
        private ERDomainList domainList;
        /// <summary>
        /// Loaded once from sql-types.xml in the constructor; it supplies the datatype choices and
        /// the logical-to-physical name mapping.
        /// </summary>
        private readonly ERDatatypeList datatypeList;
        /// <summary>
        /// Nesting depth of programmatic control updates. While above zero, the property handlers
        /// return without touching the model. A counter is used so nested refreshes work:
        /// UpdateDomainProperties raises it to 1, UpdateDatatypeList raises it to 2 and back to 1,
        /// and the outer guard still holds.
        /// </summary>
        private int updatingLevel;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lbDomains = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.labDomain = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbLevel = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.labLevel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.beLevel = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.tbDatatypeParam1 = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.tbDatatypeParam2 = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.cbDatatype = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.labDatatype = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.labDatatypeParam1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.labDatatypeParam2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.labDefault = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.labConstraints = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnAddDomain = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnRemoveDomain = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cbParentDomain = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.labParentDomain = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.labDomainName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbDomainName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnExport = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnImport = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tbConstraints = new ERConstructor.Components.WatermarkedKryptonRichTextBox();
            this.tbDefault = new ERConstructor.Components.WatermarkedKryptonRichTextBox();
            this.btnDefaultReset = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(393, 260);
            this.btnClose.Name = "btnClose";
            this.btnClose.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnClose.Size = new System.Drawing.Size(82, 24);
            this.btnClose.TabIndex = 21;
            this.btnClose.Text = "&Закрыть";
            this.btnClose.Values.ExtraText = "";
            this.btnClose.Values.Image = null;
            this.btnClose.Values.ImageStates.ImageCheckedNormal = null;
            this.btnClose.Values.ImageStates.ImageCheckedPressed = null;
            this.btnClose.Values.ImageStates.ImageCheckedTracking = null;
            this.btnClose.Values.Text = "&Закрыть";
            // 
            // lbDomains
            // 
            this.lbDomains.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlStandalone;
            this.lbDomains.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.InputControlStandalone;
            this.lbDomains.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.lbDomains.Location = new System.Drawing.Point(12, 33);
            this.lbDomains.Name = "lbDomains";
            this.lbDomains.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbDomains.ScrollAlwaysVisible = true;
            this.lbDomains.Size = new System.Drawing.Size(170, 216);
            this.lbDomains.Sorted = true;
            this.lbDomains.TabIndex = 1;
            this.lbDomains.SelectedValueChanged += new System.EventHandler(this.lbDomains_SelectedValueChanged);
            // 
            // labDomain
            // 
            this.labDomain.AutoSize = false;
            this.labDomain.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labDomain.Location = new System.Drawing.Point(8, 10);
            this.labDomain.Name = "labDomain";
            this.labDomain.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labDomain.Size = new System.Drawing.Size(122, 21);
            this.labDomain.TabIndex = 0;
            this.labDomain.Text = "Домен:";
            this.labDomain.Values.ExtraText = "";
            this.labDomain.Values.Image = null;
            this.labDomain.Values.Text = "Домен:";
            // 
            // cbLevel
            // 
            this.cbLevel.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.cbLevel.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.cbLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLevel.DropDownWidth = 121;
            this.cbLevel.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.cbLevel.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.cbLevel.Location = new System.Drawing.Point(337, 10);
            this.cbLevel.Name = "cbLevel";
            this.cbLevel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbLevel.Size = new System.Drawing.Size(138, 21);
            this.cbLevel.TabIndex = 5;
            this.cbLevel.SelectedValueChanged += new System.EventHandler(this.cbLevel_SelectedValueChanged);
            // 
            // labLevel
            // 
            this.labLevel.AutoSize = false;
            this.labLevel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labLevel.Location = new System.Drawing.Point(186, 10);
            this.labLevel.Name = "labLevel";
            this.labLevel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labLevel.Size = new System.Drawing.Size(153, 21);
            this.labLevel.TabIndex = 4;
            this.labLevel.Text = "Редактируемый уровень:";
            this.labLevel.Values.ExtraText = "";
            this.labLevel.Values.Image = null;
            this.labLevel.Values.Text = "Редактируемый уровень:";
            // 
            // beLevel
            // 
            this.beLevel.AutoSize = false;
            this.beLevel.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlStrong;
            this.beLevel.Location = new System.Drawing.Point(191, 43);
            this.beLevel.Name = "beLevel";
            this.beLevel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.beLevel.Size = new System.Drawing.Size(284, 1);
            this.beLevel.TabIndex = 6;
            this.beLevel.Text = "kryptonBorderEdge2";
            // 
            // tbDatatypeParam1
            // 
            this.tbDatatypeParam1.Culture = new System.Globalization.CultureInfo("ru-RU");
            this.tbDatatypeParam1.HidePromptOnLeave = true;
            this.tbDatatypeParam1.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbDatatypeParam1.Location = new System.Drawing.Point(391, 133);
            this.tbDatatypeParam1.Mask = "9999";
            this.tbDatatypeParam1.Name = "tbDatatypeParam1";
            this.tbDatatypeParam1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbDatatypeParam1.Size = new System.Drawing.Size(36, 20);
            this.tbDatatypeParam1.TabIndex = 14;
            this.tbDatatypeParam1.TextChanged += new System.EventHandler(this.tbDatatypeParam1_TextChanged);
            // 
            // tbDatatypeParam2
            // 
            this.tbDatatypeParam2.Culture = new System.Globalization.CultureInfo("ru-RU");
            this.tbDatatypeParam2.HidePromptOnLeave = true;
            this.tbDatatypeParam2.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbDatatypeParam2.Location = new System.Drawing.Point(438, 133);
            this.tbDatatypeParam2.Mask = "9999";
            this.tbDatatypeParam2.Name = "tbDatatypeParam2";
            this.tbDatatypeParam2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbDatatypeParam2.Size = new System.Drawing.Size(36, 20);
            this.tbDatatypeParam2.TabIndex = 16;
            this.tbDatatypeParam2.TextChanged += new System.EventHandler(this.tbDatatypeParam2_TextChanged);
            // 
            // cbDatatype
            // 
            this.cbDatatype.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.cbDatatype.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.cbDatatype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDatatype.DropDownWidth = 121;
            this.cbDatatype.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.cbDatatype.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.cbDatatype.Location = new System.Drawing.Point(191, 133);
            this.cbDatatype.Name = "cbDatatype";
            this.cbDatatype.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbDatatype.Size = new System.Drawing.Size(190, 21);
            this.cbDatatype.TabIndex = 12;
            this.cbDatatype.SelectedValueChanged += new System.EventHandler(this.cbDatatype_SelectedValueChanged);
            // 
            // labDatatype
            // 
            this.labDatatype.AutoSize = false;
            this.labDatatype.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labDatatype.Location = new System.Drawing.Point(186, 112);
            this.labDatatype.Name = "labDatatype";
            this.labDatatype.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labDatatype.Size = new System.Drawing.Size(143, 21);
            this.labDatatype.TabIndex = 11;
            this.labDatatype.Text = "Тип данных:";
            this.labDatatype.Values.ExtraText = "";
            this.labDatatype.Values.Image = null;
            this.labDatatype.Values.Text = "Тип данных:";
            // 
            // labDatatypeParam1
            // 
            this.labDatatypeParam1.AutoSize = false;
            this.labDatatypeParam1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labDatatypeParam1.Location = new System.Drawing.Point(387, 112);
            this.labDatatypeParam1.Name = "labDatatypeParam1";
            this.labDatatypeParam1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labDatatypeParam1.Size = new System.Drawing.Size(48, 21);
            this.labDatatypeParam1.TabIndex = 13;
            this.labDatatypeParam1.Text = "Пар. 1";
            this.labDatatypeParam1.Values.ExtraText = "";
            this.labDatatypeParam1.Values.Image = null;
            this.labDatatypeParam1.Values.Text = "Пар. 1";
            // 
            // labDatatypeParam2
            // 
            this.labDatatypeParam2.AutoSize = false;
            this.labDatatypeParam2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labDatatypeParam2.Location = new System.Drawing.Point(433, 112);
            this.labDatatypeParam2.Name = "labDatatypeParam2";
            this.labDatatypeParam2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labDatatypeParam2.Size = new System.Drawing.Size(48, 21);
            this.labDatatypeParam2.TabIndex = 15;
            this.labDatatypeParam2.Text = "Пар. 2";
            this.labDatatypeParam2.Values.ExtraText = "";
            this.labDatatypeParam2.Values.Image = null;
            this.labDatatypeParam2.Values.Text = "Пар. 2";
            // 
            // labDefault
            // 
            this.labDefault.AutoSize = false;
            this.labDefault.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labDefault.Location = new System.Drawing.Point(186, 160);
            this.labDefault.Name = "labDefault";
            this.labDefault.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labDefault.Size = new System.Drawing.Size(179, 21);
            this.labDefault.TabIndex = 17;
            this.labDefault.Text = "Значение по умолчанию:";
            this.labDefault.Values.ExtraText = "";
            this.labDefault.Values.Image = null;
            this.labDefault.Values.Text = "Значение по умолчанию:";
            // 
            // labConstraints
            // 
            this.labConstraints.AutoSize = false;
            this.labConstraints.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labConstraints.Location = new System.Drawing.Point(186, 207);
            this.labConstraints.Name = "labConstraints";
            this.labConstraints.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labConstraints.Size = new System.Drawing.Size(241, 21);
            this.labConstraints.TabIndex = 19;
            this.labConstraints.Text = "Правила ограничения целостности:";
            this.labConstraints.Values.ExtraText = "";
            this.labConstraints.Values.Image = null;
            this.labConstraints.Values.Text = "Правила ограничения целостности:";
            // 
            // btnAddDomain
            // 
            this.btnAddDomain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddDomain.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnAddDomain.Location = new System.Drawing.Point(12, 260);
            this.btnAddDomain.Name = "btnAddDomain";
            this.btnAddDomain.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnAddDomain.Size = new System.Drawing.Size(82, 24);
            this.btnAddDomain.TabIndex = 2;
            this.btnAddDomain.Text = "&Добавить";
            this.btnAddDomain.Values.ExtraText = "";
            this.btnAddDomain.Values.Image = global::ERConstructor.Properties.Resources.Add;
            this.btnAddDomain.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAddDomain.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAddDomain.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAddDomain.Values.Text = "&Добавить";
            this.btnAddDomain.Click += new System.EventHandler(this.btnAddDomain_Click);
            // 
            // btnRemoveDomain
            // 
            this.btnRemoveDomain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRemoveDomain.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnRemoveDomain.Location = new System.Drawing.Point(100, 260);
            this.btnRemoveDomain.Name = "btnRemoveDomain";
            this.btnRemoveDomain.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnRemoveDomain.Size = new System.Drawing.Size(82, 24);
            this.btnRemoveDomain.TabIndex = 3;
            this.btnRemoveDomain.Text = "&Удалить";
            this.btnRemoveDomain.Values.ExtraText = "";
            this.btnRemoveDomain.Values.Image = global::ERConstructor.Properties.Resources.Delete;
            this.btnRemoveDomain.Values.ImageStates.ImageCheckedNormal = null;
            this.btnRemoveDomain.Values.ImageStates.ImageCheckedPressed = null;
            this.btnRemoveDomain.Values.ImageStates.ImageCheckedTracking = null;
            this.btnRemoveDomain.Values.Text = "&Удалить";
            this.btnRemoveDomain.Click += new System.EventHandler(this.btnRemoveDomain_Click);
            // 
            // cbParentDomain
            // 
            this.cbParentDomain.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.cbParentDomain.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.cbParentDomain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParentDomain.DropDownWidth = 121;
            this.cbParentDomain.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.cbParentDomain.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.cbParentDomain.Location = new System.Drawing.Point(316, 84);
            this.cbParentDomain.Name = "cbParentDomain";
            this.cbParentDomain.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbParentDomain.Size = new System.Drawing.Size(159, 21);
            this.cbParentDomain.TabIndex = 10;
            this.cbParentDomain.SelectedValueChanged += new System.EventHandler(this.cbParentDomain_SelectedValueChanged);
            // 
            // labParentDomain
            // 
            this.labParentDomain.AutoSize = false;
            this.labParentDomain.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labParentDomain.Location = new System.Drawing.Point(186, 84);
            this.labParentDomain.Name = "labParentDomain";
            this.labParentDomain.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labParentDomain.Size = new System.Drawing.Size(133, 21);
            this.labParentDomain.TabIndex = 9;
            this.labParentDomain.Text = "Родительский домен:";
            this.labParentDomain.Values.ExtraText = "";
            this.labParentDomain.Values.Image = null;
            this.labParentDomain.Values.Text = "Родительский домен:";
            // 
            // labDomainName
            // 
            this.labDomainName.AutoSize = false;
            this.labDomainName.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labDomainName.Location = new System.Drawing.Point(186, 55);
            this.labDomainName.Name = "labDomainName";
            this.labDomainName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labDomainName.Size = new System.Drawing.Size(133, 21);
            this.labDomainName.TabIndex = 7;
            this.labDomainName.Text = "Название домена:";
            this.labDomainName.Values.ExtraText = "";
            this.labDomainName.Values.Image = null;
            this.labDomainName.Values.Text = "Название домена:";
            // 
            // tbDomainName
            // 
            this.tbDomainName.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbDomainName.Location = new System.Drawing.Point(316, 56);
            this.tbDomainName.Name = "tbDomainName";
            this.tbDomainName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbDomainName.Size = new System.Drawing.Size(159, 20);
            this.tbDomainName.TabIndex = 8;
            this.tbDomainName.TextChanged += new System.EventHandler(this.tbDomainName_TextChanged);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExport.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnExport.Location = new System.Drawing.Point(279, 260);
            this.btnExport.Name = "btnExport";
            this.btnExport.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnExport.Size = new System.Drawing.Size(82, 24);
            this.btnExport.TabIndex = 22;
            this.btnExport.Text = "&Export";
            this.btnExport.Values.ExtraText = "";
            this.btnExport.Values.Image = null;
            this.btnExport.Values.ImageStates.ImageCheckedNormal = null;
            this.btnExport.Values.ImageStates.ImageCheckedPressed = null;
            this.btnExport.Values.ImageStates.ImageCheckedTracking = null;
            this.btnExport.Values.Text = "&Export";
            this.btnExport.Visible = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImport.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnImport.Location = new System.Drawing.Point(191, 260);
            this.btnImport.Name = "btnImport";
            this.btnImport.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnImport.Size = new System.Drawing.Size(82, 24);
            this.btnImport.TabIndex = 23;
            this.btnImport.Text = "&Import";
            this.btnImport.Values.ExtraText = "";
            this.btnImport.Values.Image = null;
            this.btnImport.Values.ImageStates.ImageCheckedNormal = null;
            this.btnImport.Values.ImageStates.ImageCheckedPressed = null;
            this.btnImport.Values.ImageStates.ImageCheckedTracking = null;
            this.btnImport.Values.Text = "&Import";
            this.btnImport.Visible = false;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // tbConstraints
            // 
            this.tbConstraints.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic);
            this.tbConstraints.HideSelection = false;
            this.tbConstraints.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbConstraints.Location = new System.Drawing.Point(191, 228);
            this.tbConstraints.Name = "tbConstraints";
            this.tbConstraints.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbConstraints.Size = new System.Drawing.Size(283, 21);
            this.tbConstraints.TabIndex = 20;
            this.tbConstraints.WaterMarkEnabled = false;
            this.tbConstraints.WaterMarkFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic);
            this.tbConstraints.WaterMarkFontColor = System.Drawing.Color.Empty;
            this.tbConstraints.WaterMarkManualMode = false;
            this.tbConstraints.WaterMarkText = "Не заданы";
            this.tbConstraints.WaterMarkUsePaletteFontColor = true;
            this.tbConstraints.TextChanged += new System.EventHandler(this.tbConstraints_TextChanged);
            // 
            // tbDefault
            // 
            this.tbDefault.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.btnDefaultReset});
            this.tbDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic);
            this.tbDefault.HideSelection = false;
            this.tbDefault.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbDefault.Location = new System.Drawing.Point(191, 181);
            this.tbDefault.Name = "tbDefault";
            this.tbDefault.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbDefault.Size = new System.Drawing.Size(283, 21);
            this.tbDefault.TabIndex = 18;
            this.tbDefault.WaterMarkEnabled = true;
            this.tbDefault.WaterMarkFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic);
            this.tbDefault.WaterMarkFontColor = System.Drawing.Color.Empty;
            this.tbDefault.WaterMarkManualMode = true;
            this.tbDefault.WaterMarkText = "Не задано";
            this.tbDefault.WaterMarkUsePaletteFontColor = true;
            this.tbDefault.Enter += new System.EventHandler(this.txtDefault_Enter);
            this.tbDefault.TextChanged += new System.EventHandler(this.tbDefault_TextChanged);
            // 
            // btnDefaultReset
            // 
            this.btnDefaultReset.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.btnDefaultReset.ExtraText = "";
            this.btnDefaultReset.Image = null;
            this.btnDefaultReset.Orientation = ComponentFactory.Krypton.Toolkit.PaletteButtonOrientation.Inherit;
            this.btnDefaultReset.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.InputControl;
            this.btnDefaultReset.Text = "";
            this.btnDefaultReset.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.Close;
            this.btnDefaultReset.UniqueName = "BF905564230E4B47BF905564230E4B47";
            this.btnDefaultReset.Click += new System.EventHandler(this.btnDefaultReset_Click);
            // 
            // DomainsEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(486, 295);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.tbDomainName);
            this.Controls.Add(this.labDomainName);
            this.Controls.Add(this.cbParentDomain);
            this.Controls.Add(this.labParentDomain);
            this.Controls.Add(this.btnRemoveDomain);
            this.Controls.Add(this.btnAddDomain);
            this.Controls.Add(this.labConstraints);
            this.Controls.Add(this.tbConstraints);
            this.Controls.Add(this.labDefault);
            this.Controls.Add(this.tbDefault);
            this.Controls.Add(this.labDatatypeParam2);
            this.Controls.Add(this.labDatatypeParam1);
            this.Controls.Add(this.labDatatype);
            this.Controls.Add(this.cbDatatype);
            this.Controls.Add(this.tbDatatypeParam2);
            this.Controls.Add(this.tbDatatypeParam1);
            this.Controls.Add(this.beLevel);
            this.Controls.Add(this.cbLevel);
            this.Controls.Add(this.labLevel);
            this.Controls.Add(this.labDomain);
            this.Controls.Add(this.lbDomains);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DomainsEditorForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Редактор доменов";
            this.Load += new System.EventHandler(this.DomainsEditorForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Resolves the selected list item's Id to a domain through FindItemByID; null when nothing
        /// is selected.
        /// </summary>
        public ERDomainLogic CurrentDomain
        {
            get
            {
                if (lbDomains.SelectedItem == null)
                    return null;
                string domainId = ((IdTextListItem) lbDomains.SelectedItem).Id;
                return domainList.FindItemByID(domainId);
            }
        }

        /// <summary>
        /// Either "Logical" or one of the engine names from ERStatic.databaseEngines, taken from
        /// the selected level item's Id; "Logical" when nothing is selected.
        /// </summary>
        public string CurrentLevel
        {
            get
            {
                if (cbLevel.SelectedItem == null)
                    return "Logical";
                return ((IdTextListItem)cbLevel.SelectedItem).Id;
            }
        }

        public bool IsLogical
        {
            get { return CurrentLevel == "Logical"; }
        }

        /// <summary>
        /// Null at a physical level. Otherwise it dereferences CurrentDomain, so a domain must be
        /// selected.
        /// </summary>
        public LogicalDomain LogicalDomain
        {
            get
            {
                if (!IsLogical)
                    return null;
                return CurrentDomain.Logical;
            }
        }

        /// <summary>
        /// Indexes the domain's Physical map by the current engine name, so that map needs an entry
        /// for every engine in the level list.
        /// </summary>
        public GenericPhysicalDomain PhysicalDomain
        {
            get
            {
                if (IsLogical || CurrentLevel == null)
                    return null;
                return CurrentDomain.Physical[CurrentLevel];
            }
        }

        /// <summary>
        /// Linear scan that returns the first datatype whose logical name matches, giving its
        /// physical name for the engine; an unmatched name gives "". For example, a logical type
        /// found in the list yields that type's Physical[engine].Name.
        /// </summary>
        public string MapLogicalDatatype(string logicalDataype, string databaseEngine)
        {
            foreach (ERDatatypeLogic datatype in datatypeList)
                if (datatype.Logical.Name == logicalDataype)
                    return datatype.Physical[databaseEngine].Name;

            return "";
        }

        /// <summary>
        /// Builds the level choices: "Logical" first, then one physical entry per engine, each with
        /// the engine name as its Id.
        /// </summary>
        private void UpdateLevelsList()
        {
            ArrayList lst = new ArrayList();

            lst.Add(new IdTextListItem("Logical", "Логический"));

            foreach (string databaseEngine in ERStatic.databaseEngines)
                lst.Add(new IdTextListItem(databaseEngine, string.Format("Физический ({0})", databaseEngine)));

            cbLevel.ValueMember = "Id";
            cbLevel.DisplayMember = "Text";
            cbLevel.DataSource = lst;
        }

        /// <summary>
        /// Rebuilds the domain list for the current level and keeps the selection. The list is
        /// sorted by display text, so the old selection is found again by domain ID, not by
        /// position. If the ID is gone, the old index is clamped: with 4 items left after index 4
        /// was removed, Math.Min(4, 3) selects 3; an empty list gives -1.
        /// </summary>
        private void UpdateDomainList()
        {
            lbDomains.BeginUpdate();

            int oldIndex = lbDomains.SelectedIndex;
            string selectedDomainId = "";

            if (oldIndex != -1 && CurrentDomain != null)
                selectedDomainId = CurrentDomain.ID;

            ArrayList lst = new ArrayList();
            foreach (ERDomainLogic domain in domainList)
            {
                string domainName = IsLogical ? domain.Logical.Name : domain.Physical[CurrentLevel].Name;
                if (domainName == "")
                    domainName = "<Без названия>";
                lst.Add(new IdTextListItem(domain.ID, domainName));
            }

            lbDomains.ValueMember = "Id";
            lbDomains.DisplayMember = "Text";

            // Rebinding raises selection events; the guard keeps UpdateDomainProperties from
            // running against a half-built list.
            updatingLevel++;
            lbDomains.DataSource = lst;
            updatingLevel--;

            int index = -1;
            if (selectedDomainId != "")
                index = UIUtils.IndexOfItemWithId(lbDomains, selectedDomainId);
            if (index == -1)
                index = Math.Min(oldIndex, lbDomains.Items.Count - 1);

            // Set outside the guard so the selection event refreshes the property fields.
            lbDomains.SelectedIndex = index;

            lbDomains.EndUpdate();
        }

        /// <summary>
        /// Copies the current domain's data at the current level into the editing controls; it does
        /// nothing with no selection or during a nested update.
        /// </summary>
        private void UpdateDomainProperties()
        {
            if (CurrentLevel == null || CurrentDomain == null)
                return;

            if (updatingLevel > 0) return;

            // Блокируем элементы управления если выбран базовый домен
            Control[] lockableControls = new Control[]
            {
                labDomainName, tbDomainName,
                labParentDomain, cbParentDomain,
                labDatatype, cbDatatype,
                labDatatypeParam1, tbDatatypeParam1,
                labDatatypeParam2, tbDatatypeParam2,
                labDefault, tbDefault,
                labConstraints, tbConstraints
            };

            // Base domains are read-only. The loop only flips controls whose Enabled state is
            // wrong, so each control ends with Enabled equal to !BaseDomain.
            updatingLevel++;
            foreach (Control control in lockableControls)
                if (control.Enabled == CurrentDomain.BaseDomain)
                    control.Enabled = !CurrentDomain.BaseDomain;
            updatingLevel--;

            // Set outside the guard: tbDomainName_TextChanged runs, but the text equals the
            // model's name, so it makes no change and does not rebuild the list.
            tbDomainName.Text = IsLogical ? LogicalDomain.Name : PhysicalDomain.Name;

            UpdateParentDomainsList();
            // Also outside the guard; the parent handler sees the same ID as the model and returns
            // without copying data.
            cbParentDomain.SelectedValue = CurrentDomain.parentDomain;

            updatingLevel++;

            UpdateDatatypeList();
            cbDatatype.SelectedValue = IsLogical ? LogicalDomain.Datatype : PhysicalDomain.Datatype;

            UpdateDatatypeParams();
            tbDatatypeParam1.Text = (IsLogical ? LogicalDomain.DatatypeParam1 : PhysicalDomain.DatatypeParam1).ToString();
            tbDatatypeParam2.Text = (IsLogical ? LogicalDomain.DatatypeParam2 : PhysicalDomain.DatatypeParam2).ToString();

            string defaultValue = IsLogical ? LogicalDomain.DefaultValue : PhysicalDomain.DefaultValue;
            // The watermark stands for "no default value". For example, a logical domain with
            // HasDefaultValue false shows the watermark and an empty box.
            tbDefault.WaterMarkEnabled = IsLogical && !LogicalDomain.HasDefaultValue || !IsLogical && !PhysicalDomain.HasDefaultValue;
            tbDefault.Text = tbDefault.WaterMarkEnabled ? "" : defaultValue;

            tbConstraints.Text = IsLogical ? LogicalDomain.ConstraintConditions : PhysicalDomain.ConstraintConditions;

            updatingLevel--;
        }

        /// <summary>
        /// Fills the parent choices with every domain for which IsDerivedFrom(CurrentDomain) is
        /// false, using the current level's names and a placeholder for empty ones.
        /// </summary>
        private void UpdateParentDomainsList()
        {
            cbParentDomain.BeginUpdate();
            
            ArrayList lst = new ArrayList();
            foreach (ERDomainLogic domain in domainList)
                if (!domain.IsDerivedFrom(CurrentDomain))
                {
                    string domainName = IsLogical ? domain.Logical.Name : domain.Physical[CurrentLevel].Name;
                    if (domainName == "")
                        domainName = "<Без названия>";
                    lst.Add(new IdTextListItem(domain.ID, domainName));
                }

            cbParentDomain.ValueMember = "Id";
            cbParentDomain.DisplayMember = "Text";

            updatingLevel++;
            cbParentDomain.DataSource = lst;
            updatingLevel--;

            cbParentDomain.EndUpdate();
        }

        /// <summary>
        /// Lists datatype names for the current level. A domain with an empty Category sees every
        /// datatype; otherwise only datatypes of the same category appear. Names are de-duplicated
        /// because several datatypes can share one name at a level, and Id and Text are both the
        /// name, so SelectedValue is the name itself.
        /// </summary>
        private void UpdateDatatypeList()
        {
            cbDatatype.BeginUpdate();

            ArrayList lst = new ArrayList();
            List<string> names = new List<string>();

            foreach (ERDatatypeLogic datatype in datatypeList)
            {
                ERDomainLogic domain = CurrentDomain;

                if (domain.Category == "" || domain.Category == datatype.Category)
                {
                    string datatypeName = IsLogical ? datatype.Logical.Name : datatype.Physical[CurrentLevel].Name;
                    if (names.IndexOf(datatypeName) == -1)
                    {
                        lst.Add(new IdTextListItem(datatypeName, datatypeName));
                        names.Add(datatypeName);
                    }
                }
            }

            cbDatatype.ValueMember = "Id";
            cbDatatype.DisplayMember = "Text";

            updatingLevel++;
            cbDatatype.DataSource = lst;
            updatingLevel--;

            cbDatatype.EndUpdate();
        }

        /// <summary>
        /// Shows the parameter boxes by count: 0 hides both, 1 shows only the first, 2 or more
        /// shows both. Values are left as they are.
        /// </summary>
        private void UpdateDatatypeParams()
        {
            if (cbDatatype.SelectedValue == null)
                return;

            int paramsCount = ERDomainLogic.GetDatatypeParamsCount((string)cbDatatype.SelectedValue);

            labDatatypeParam1.Visible = paramsCount > 0;
            tbDatatypeParam1.Visible = paramsCount > 0;
            labDatatypeParam2.Visible = paramsCount > 1;
            tbDatatypeParam2.Visible = paramsCount > 1;
        }

        #region Constructor

        /// <summary>
        /// The datatype list is read from the data\types folder beside the executable before the
        /// controls exist. UpdateLevelsList has to follow InitializeComponent because it binds
        /// cbLevel.
        /// </summary>
        public DomainsEditorForm(ERDomainList domainList)
        {
            datatypeList = XmlSerializerEx.DeserializeFromFile<ERDatatypeList>(Path.GetDirectoryName(Application.ExecutablePath) + "\\data\\types\\sql-types.xml");
            this.domainList = domainList;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            UpdateLevelsList();
        }

        #endregion Constructor

        /// <summary>
        /// Selects the first domain so its properties are shown when the dialog opens.
        /// </summary>
        private void DomainsEditorForm_Load(object sender, EventArgs e)
        {
            lbDomains.SelectedIndex = 0;
        }

        /// <summary>
        /// Entering the default box clears the watermark, so text typed next is recorded as a real
        /// default value.
        /// </summary>
        private void txtDefault_Enter(object sender, EventArgs e)
        {
            if (tbDefault.WaterMarkEnabled)
                tbDefault.WaterMarkEnabled = false;
        }

        /// <summary>
        /// Restores the watermark, which tbDefault_TextChanged reads as "no default". Focus moves
        /// to the list so the Enter handler does not turn the watermark off again straight away.
        /// </summary>
        private void btnDefaultReset_Click(object sender, EventArgs e)
        {
            tbDefault.WaterMarkEnabled = true;
            lbDomains.Focus();
        }

        /// <summary>
        /// Clears and refills the existing list object rather than replacing it, so the caller's
        /// reference stays valid; the file is the one written by btnExport_Click.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            domainList.Clear();
            foreach (ERDomainLogic domain in XmlSerializerEx.DeserializeFromFile<ERDomainList>(Path.GetDirectoryName(Application.ExecutablePath) + "\\data\\types\\default-domains.xml"))
                domainList.Add(domain);
            UpdateDomainList();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes the whole domain list to the file that btnImport_Click reads.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            XmlSerializerEx.SerializeToFile(domainList, Path.GetDirectoryName(Application.ExecutablePath) + "\\data\\types\\default-domains.xml");

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The new domain is selected by ID because sorting places it by name. Choosing index 0 in
        /// the parent combo runs the parent handler, which copies that domain's category and data
        /// into the new one.
        /// </summary>
        private void btnAddDomain_Click(object sender, EventArgs e)
        {
            ERDomainLogic domain = new ERDomainLogic();
            domainList.Add(domain);
            UpdateDomainList();
            lbDomains.SelectedIndex = UIUtils.IndexOfItemWithId(lbDomains, domain.ID);

            cbParentDomain.SelectedIndex = 0;
            tbDomainName.Focus();
        }

        /// <summary>
        /// After removal, UpdateDomainList selects the item at the same index, clamped to the new
        /// end of the list.
        /// </summary>
        private void btnRemoveDomain_Click(object sender, EventArgs e)
        {
            if (CurrentDomain != null)
                if (MessageBox.Show("Вы действительно хотите удалить выбранный домен?",
                    "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                         {
                             domainList.Remove(CurrentDomain);
                             UpdateDomainList();
                         }
        }

        private void lbDomains_SelectedValueChanged(object sender, EventArgs e)
        {
            // Removal is blocked for base domains and when nothing is selected.
            btnRemoveDomain.Enabled = (lbDomains.Items.Count > 0 && CurrentDomain != null && !CurrentDomain.BaseDomain);
            UpdateDomainProperties();
        }

        /// <summary>
        /// The list is rebuilt first because display names depend on the level. Properties are then
        /// refreshed directly, not left to a selection event from the rebuild.
        /// </summary>
        private void cbLevel_SelectedValueChanged(object sender, EventArgs e)
        {
            UpdateDomainList();
            UpdateDomainProperties();
        }

        /// <summary>
        /// Writes the name to the current level only. A real change rebuilds the list, since the
        /// display text and sort position change, and the caret position saved beforehand is
        /// restored.
        /// </summary>
        private void tbDomainName_TextChanged(object sender, EventArgs e)
        {
            int pos = tbDomainName.SelectionStart;
            bool haveChanged;
            if (IsLogical)
            {
                haveChanged = LogicalDomain.Name != tbDomainName.Text;
                LogicalDomain.Name = tbDomainName.Text;
            }
            else
            {
                haveChanged = PhysicalDomain.Name != tbDomainName.Text;
                PhysicalDomain.Name = tbDomainName.Text;
            }
            if (haveChanged)
            {
                UpdateDomainList();
                tbDomainName.SelectionStart = pos;
            }
        }

        /// <summary>
        /// Changing the parent copies its category, its logical data and every engine's physical
        /// data into this domain, then refreshes the controls. The nested refresh sets this combo
        /// again with an equal value, so the handler returns at the comparison.
        /// </summary>
        private void cbParentDomain_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbParentDomain.SelectedItem == null || CurrentDomain.BaseDomain) return;
            if (updatingLevel > 0) return;

            string newValue = (string)cbParentDomain.SelectedValue;
            if (CurrentDomain.parentDomain != newValue)
            {
                CurrentDomain.parentDomain = newValue;
                if (CurrentDomain.ParentDomain != null)
                {
                    CurrentDomain.Category = CurrentDomain.ParentDomain.Category;
                    CurrentDomain.Logical.AssignDataFrom(CurrentDomain.ParentDomain.Logical);
                    foreach (string databaseEngine in CurrentDomain.Physical.Keys)
                        CurrentDomain.Physical[databaseEngine].AssignDataFrom(CurrentDomain.ParentDomain.Physical[databaseEngine]);

                    UpdateDomainProperties();
                }
            }
        }

        /// <summary>
        /// A logical choice also sets each engine's datatype through MapLogicalDatatype, giving ""
        /// where there is no mapping; a physical choice changes only the current engine.
        /// cbDatatype.Text is the name, matching the item Id.
        /// </summary>
        private void cbDatatype_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbDatatype.SelectedItem == null) return;
            if (updatingLevel > 0) return;

            if (IsLogical)
            {
                LogicalDomain.Datatype = cbDatatype.Text;
                foreach (string databaseEngine in CurrentDomain.Physical.Keys)
                    CurrentDomain.Physical[databaseEngine].Datatype = MapLogicalDatatype(LogicalDomain.Datatype, databaseEngine);
            }
            else
            {
                PhysicalDomain.Datatype = cbDatatype.Text;
            }
            UpdateDatatypeParams();
        }

        /// <summary>
        /// The mask allows up to four digits (0 to 9999); empty or unparsable text stores 0. Unlike
        /// the datatype, the parameter is not copied to the physical levels.
        /// </summary>
        private void tbDatatypeParam1_TextChanged(object sender, EventArgs e)
        {
            if (cbDatatype.SelectedItem == null) return;
            if (updatingLevel > 0) return;

            int p = 0;
            try
            {
                p = int.Parse(tbDatatypeParam1.Text);
            }
            catch { }

            if (IsLogical)
                LogicalDomain.DatatypeParam1 = p;
            else
                PhysicalDomain.DatatypeParam1 = p;
        }

        private void tbDatatypeParam2_TextChanged(object sender, EventArgs e)
        {
            if (cbDatatype.SelectedItem == null) return;
            if (updatingLevel > 0) return;

            int p = 0;
            try
            {
                p = int.Parse(tbDatatypeParam2.Text);
            }
            catch { }

            if (IsLogical)
                LogicalDomain.DatatypeParam2 = p;
            else
                PhysicalDomain.DatatypeParam2 = p;
        }

        /// <summary>
        /// At the logical level HasDefaultValue is always updated, but the value and the per-engine
        /// copies change only when the text differs. A physical edit touches only the current
        /// engine.
        /// </summary>
        private void tbDefault_TextChanged(object sender, EventArgs e)
        {
            if (lbDomains.SelectedItem == null) return;
            if (updatingLevel > 0) return;

            if (IsLogical)
            {
                LogicalDomain.HasDefaultValue = !tbDefault.WaterMarkEnabled;
                if (LogicalDomain.DefaultValue != tbDefault.Text)
                {
                    LogicalDomain.DefaultValue = tbDefault.Text;
                    foreach (string databaseEngine in CurrentDomain.Physical.Keys)
                    {
                        CurrentDomain.Physical[databaseEngine].HasDefaultValue = LogicalDomain.HasDefaultValue;
                        CurrentDomain.Physical[databaseEngine].DefaultValue = LogicalDomain.DefaultValue;
                    }
                }
            }
            else
            {
                PhysicalDomain.DefaultValue = tbDefault.Text;
                PhysicalDomain.HasDefaultValue = !tbDefault.WaterMarkEnabled;
            }
        }

        /// <summary>
        /// A changed logical constraint overwrites the constraint of every engine, replacing any
        /// per-engine edits; a physical edit changes only the current engine.
        /// </summary>
        private void tbConstraints_TextChanged(object sender, EventArgs e)
        {
            if (lbDomains.SelectedItem == null) return;
            if (updatingLevel > 0) return;

            if (IsLogical)
            {
                if (LogicalDomain.ConstraintConditions != tbConstraints.Text)
                {
                    LogicalDomain.ConstraintConditions = tbConstraints.Text;
                    foreach (string databaseEngine in CurrentDomain.Physical.Keys)
                        CurrentDomain.Physical[databaseEngine].ConstraintConditions = LogicalDomain.ConstraintConditions;
                }
            }
            else
            {
                PhysicalDomain.ConstraintConditions = tbConstraints.Text;
            }
        }
	}
}
