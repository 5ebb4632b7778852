/*
 * Lets the user edit one ER entity's name and comment, either at the logical level or at the
 * physical level of a chosen database engine. The constructor builds the controls, fills the level
 * combo and loads the entity's values into the text boxes. Changing the level reloads the name,
 * and typing writes straight into the entity. The updatingLevel counter marks when the code itself
 * is filling the text boxes, so the TextChanged handlers skip writing those values back. The
 * attributes button opens a modal editor on the entity's attribute list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using ERConstructor.Utils;
using ERConstructor.ER;
using ERConstructor.ER.Logic;
using ERConstructor.ER.Logic.Layers.Physical;
using ERConstructor.ER.Logic.Layers.Logical;
using ERConstructor.ER.Logic.Layers.Physical.Entity;
using ComponentFactory.Krypton.Toolkit;

namespace ERConstructor.Forms
{
    /// <summary>
    /// Форма изменения атрибутов сущности.
    /// </summary>
    public class EntityEditorForm : KryptonForm
    {
        #region Members

        private IContainer components;
        private KryptonTextBox tbComment;
        private KryptonLabel labComment;
        private KryptonTextBox tbEntityName;
        private KryptonLabel labEntityName;
        private KryptonLabel labAttributes;
        private KryptonBorderEdge beLevel;
        private KryptonComboBox cbLevel;
        private KryptonLabel labLevel;
        private KryptonButton btnClose;
        private KryptonTextBox tbAttributes;
        private ButtonSpecAny btnAttributes;

        /// <summary>
        /// Изменяемая сущность.
        /// </summary>
        private readonly EREntityLogic entity;

        /// <summary>
        /// Уровень вложенности выполняемого обновления.
        /// </summary>
        private int updatingLevel = 0;

        #endregion

        #region Initialization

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
            this.tbComment = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.labComment = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbEntityName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.labEntityName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.labAttributes = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.beLevel = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.cbLevel = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.labLevel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tbAttributes = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnAttributes = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.SuspendLayout();
            //
            // tbComment
            //
            this.tbComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbComment.HideSelection = false;
            this.tbComment.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbComment.Location = new System.Drawing.Point(12, 134);
            this.tbComment.Multiline = true;
            this.tbComment.Name = "tbComment";
            this.tbComment.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbComment.Size = new System.Drawing.Size(284, 65);
            this.tbComment.TabIndex = 8;
            this.tbComment.TextChanged += new System.EventHandler(this.tbComment_TextChanged);
            //
            // labComment
            //
            this.labComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labComment.AutoSize = false;
            this.labComment.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labComment.Location = new System.Drawing.Point(7, 111);
            this.labComment.Name = "labComment";
            this.labComment.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labComment.Size = new System.Drawing.Size(133, 21);
            this.labComment.TabIndex = 7;
            this.labComment.Text = "Комментарий:";
            this.labComment.Values.ExtraText = "";
            this.labComment.Values.Image = null;
            this.labComment.Values.Text = "Комментарий:";
            //
            // tbEntityName
            //
            this.tbEntityName.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbEntityName.Location = new System.Drawing.Point(137, 54);
            this.tbEntityName.Name = "tbEntityName";
            this.tbEntityName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbEntityName.Size = new System.Drawing.Size(159, 20);
            this.tbEntityName.TabIndex = 4;
            this.tbEntityName.TextChanged += new System.EventHandler(this.tbEntityName_TextChanged);
            //
            // labEntityName
            //
            this.labEntityName.AutoSize = false;
            this.labEntityName.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labEntityName.Location = new System.Drawing.Point(7, 53);
            this.labEntityName.Name = "labEntityName";
            this.labEntityName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labEntityName.Size = new System.Drawing.Size(133, 21);
            this.labEntityName.TabIndex = 3;
            this.labEntityName.Text = "Название сущности:";
            this.labEntityName.Values.ExtraText = "";
            this.labEntityName.Values.Image = null;
            this.labEntityName.Values.Text = "Название сущности:";
            //
            // labAttributes
            //
            this.labAttributes.AutoSize = false;
            this.labAttributes.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labAttributes.Location = new System.Drawing.Point(7, 82);
            this.labAttributes.Name = "labAttributes";
            this.labAttributes.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labAttributes.Size = new System.Drawing.Size(133, 21);
            this.labAttributes.TabIndex = 5;
            this.labAttributes.Text = "Атрибуты:";
            this.labAttributes.Values.ExtraText = "";
            this.labAttributes.Values.Image = null;
            this.labAttributes.Values.Text = "Атрибуты:";
            //
            // beLevel
            //
            this.beLevel.AutoSize = false;
            this.beLevel.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            this.beLevel.Location = new System.Drawing.Point(12, 41);
            this.beLevel.Name = "beLevel";
            this.beLevel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.beLevel.Size = new System.Drawing.Size(284, 1);
            this.beLevel.TabIndex = 2;
            this.beLevel.Text = "kryptonBorderEdge2";
            //
            // cbLevel
            //
            this.cbLevel.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlStandalone;
            this.cbLevel.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.cbLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLevel.DropDownWidth = 121;
            this.cbLevel.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.cbLevel.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.cbLevel.Location = new System.Drawing.Point(158, 10);
            this.cbLevel.Name = "cbLevel";
            this.cbLevel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbLevel.Size = new System.Drawing.Size(138, 21);
            this.cbLevel.TabIndex = 1;
            this.cbLevel.SelectedValueChanged += new System.EventHandler(this.cbLevel_SelectedValueChanged);
            //
            // labLevel
            //
            this.labLevel.AutoSize = false;
            this.labLevel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labLevel.Location = new System.Drawing.Point(7, 10);
            this.labLevel.Name = "labLevel";
            this.labLevel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labLevel.Size = new System.Drawing.Size(153, 21);
            this.labLevel.TabIndex = 0;
            this.labLevel.Text = "Редактируемый уровень:";
            this.labLevel.Values.ExtraText = "";
            this.labLevel.Values.Image = null;
            this.labLevel.Values.Text = "Редактируемый уровень:";
            //
            // btnClose
            //
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(214, 210);
            this.btnClose.Name = "btnClose";
            this.btnClose.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnClose.Size = new System.Drawing.Size(82, 24);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "&Закрыть";
            this.btnClose.Values.ExtraText = "";
            this.btnClose.Values.Image = null;
            this.btnClose.Values.ImageStates.ImageCheckedNormal = null;
            this.btnClose.Values.ImageStates.ImageCheckedPressed = null;
            this.btnClose.Values.ImageStates.ImageCheckedTracking = null;
            this.btnClose.Values.Text = "&Закрыть";
            //
            // tbAttributes
            //
            this.tbAttributes.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
                    this.btnAttributes});
            this.tbAttributes.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbAttributes.Location = new System.Drawing.Point(135, 82);
            this.tbAttributes.Name = "tbAttributes";
            this.tbAttributes.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbAttributes.Size = new System.Drawing.Size(21, 21);
            this.tbAttributes.StateCommon.Back.Color1 = System.Drawing.SystemColors.Control;
            this.tbAttributes.StateCommon.Border.Color1 = System.Drawing.Color.Transparent;
            this.tbAttributes.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.tbAttributes.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbAttributes.TabIndex = 6;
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
            this.btnAttributes.Click += new System.EventHandler(this.btnAttributes_Click);
            //
            // EntityEditorForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(307, 246);
            this.Controls.Add(this.tbAttributes);
            this.Controls.Add(this.tbComment);
            this.Controls.Add(this.labComment);
            this.Controls.Add(this.tbEntityName);
            this.Controls.Add(this.labEntityName);
            this.Controls.Add(this.labAttributes);
            this.Controls.Add(this.beLevel);
            this.Controls.Add(this.cbLevel);
            this.Controls.Add(this.labLevel);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EntityEditorForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Параметры сущности";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the Id of the selected IdTextListItem, which is "Logical" or a database engine
        /// name, and falls back to "Logical" when nothing is selected.
        /// </summary>
        public string CurrentLevel
        {
            get
            {
                if (cbLevel.SelectedItem == null)
                    return "Logical";
                return((IdTextListItem)cbLevel.SelectedItem).Id;
            }
        }

        public bool IsLogical
        {
            get { return CurrentLevel == "Logical"; }
        }

        public GenericLogicalElement LogicalEntity
        {
            get { return IsLogical ? entity.Logical : null; }
        }

        public GenericPhysicalEntity PhysicalEntity
        {
            // For a physical level the engine Id indexes entity.Physical, so selecting the item
            // "Физический (X)" reads entity.Physical["X"].
            get { return (IsLogical||CurrentLevel==null) ? null : entity.Physical[CurrentLevel]; }
        }

        #endregion

        #region Constructors

        public EntityEditorForm(EREntityLogic entity)
        {
            // The entity is assigned before InitializeComponent wires
            // cbLevel_SelectedValueChanged, because that handler reads it.
            this.entity = entity;

            InitializeComponent();
            // The level list must be bound before the first load, so that CurrentLevel resolves to
            // a real item.
            UpdateLevelsList();
            UpdateEntityProperties();
        }

        #endregion

        #region Form logic

        private void UpdateLevelsList()
        {
            ArrayList items = new ArrayList();

            // The logical item is added first, so it sits at index 0 and is the initial selection
            // once the list is bound.
            items.Add(new IdTextListItem("Logical", "Логический"));
            foreach (string dbEngine in ERStatic.databaseEngines)
                items.Add(new IdTextListItem(dbEngine, String.Format("Физический ({0})", dbEngine)));

            // ValueMember and DisplayMember are set before DataSource, so the binding reads the Id
            // and Text properties of IdTextListItem from the start.
            cbLevel.ValueMember = "Id";
            cbLevel.DisplayMember = "Text";
            cbLevel.DataSource = items;
        }

        private void UpdateEntityProperties()
        {
            // Setting tbEntityName.Text raises TextChanged, and the raised counter makes those
            // handlers return early, so loading values does not write them back into the entity.
            if (updatingLevel > 0)
                return;
            updatingLevel++;
            tbEntityName.Text = IsLogical ? LogicalEntity.Name : PhysicalEntity.Name;
            // The comment belongs to the entity as a whole, so it shows the same text at every
            // level.
            tbComment.Text = entity.Comment;
            updatingLevel--;
        }

        #endregion

        #region Events

        private void cbLevel_SelectedValueChanged(object sender, EventArgs e)
        {
            UpdateEntityProperties();
        }

        private void tbEntityName_TextChanged(object sender, EventArgs e)
        {
            if (updatingLevel > 0)
                return;

            bool update;
            // A logical rename is copied to the physical entity of every engine, while a physical
            // rename touches only the selected engine.
            if (IsLogical)
            {
                update = LogicalEntity.Name != tbEntityName.Text;
                LogicalEntity.Name = tbEntityName.Text;
                foreach (string dbEngine in entity.Physical.Keys)
                    entity.Physical[dbEngine].Name = tbEntityName.Text;
            }
            else
            {
                update = PhysicalEntity.Name != tbEntityName.Text;
                PhysicalEntity.Name = tbEntityName.Text;
            }

            // The reload runs only when the name actually differed, and the counter it raises
            // stops it from re-entering this handler.
            if(update)
                UpdateEntityProperties();
        }

        private void btnAttributes_Click(object sender, EventArgs e)
        {
            // The editor works directly on entity.AttributeList and is disposed by hand, since a
            // form shown with ShowDialog is not disposed when it closes.
            AttributesEditorForm editor = new AttributesEditorForm(entity.AttributeList);
            editor.ShowDialog();
            editor.Dispose();
        }

        private void tbComment_TextChanged(object sender, EventArgs e)
        {
            if (updatingLevel > 0)
                return;

            // Writes the comment to the entity whichever level is selected.
            entity.Comment = tbComment.Text;
        }

        #endregion
    }
}
