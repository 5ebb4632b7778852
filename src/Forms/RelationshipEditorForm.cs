/*
 * Binds a dialog to one ERRelationshipLogic object, and every edit is written straight into it. On
 * open, either a reduced view is filled (parent is a discriminator) or
 * UpdateRelationshipProperties fills the full form. UpdateRelationshipProperties raises
 * updateCount so that the type and RI handlers ignore the events its own assignments cause.
 * Cardinality handlers then enable or disable the type radios, the allow-nulls box and the six RI
 * combos. Each change ends in UpdateSummary, which rebuilds the summary label from the current
 * control states.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ERConstructor.ER.Logic;
using ERConstructor.ER.Geometry;

namespace ERConstructor.Forms
{
    public partial class RelationshipEditorForm : KryptonForm
    {
        /// <summary>
        /// Reentrancy guard: while above zero, rbIdentifying, rbNonIdentifying and the RI combo
        /// handlers return at once, so setting controls from the model does not write back or
        /// re-migrate keys.
        /// </summary>
        private int updateCount = 0;
        private readonly ERRelationshipLogic relationship;

        public RelationshipEditorForm(ERRelationshipLogic relationship)
        {
            // The field is stored before anything else; riCombos is built after
            // InitializeComponent because the combo fields only exist from that point.
            this.relationship = relationship;
            InitializeComponent();
            this.riCombos = new KryptonComboBox[] { cbRIChildDelete, cbRIChildInsert, cbRIChildUpdate, cbRIParentDelete, cbRIParentInsert, cbRIParentUpdate };
            // For a discriminator parent, only the child-to-parent verb phrase, the RI actions and
            // the comment stay editable; cardinality, type, summary, allow-nulls and the
            // parent-to-child phrase are disabled.
            if (relationship.ParentEntity.IsDiscriminator())
            {
                panCardinality.Enabled = false;
                panRelationshipType.Enabled = false;
                labSummary.Text = "";
                panSummary.Enabled = false;
                cbAllowNulls.Enabled = false;
                tbVerbPhraseParentToChild.Enabled = false;
                tbVerbPhraseChildToParent.Text = relationship.VerbPhraseChildToParent;
                ERRIAction RIGetValue; //получаем тип связи\обновления\удаления...
                foreach (KryptonComboBox cbRI in riCombos)
                {
                    string name = (string)cbRI.Tag;
                    // When the Tag key is absent, TryGetValue leaves the default enum value, so
                    // index 0 is selected.
                    relationship.RIActions.TryGetValue(name, out RIGetValue);
                    cbRI.SelectedIndex = (int)RIGetValue;
                }
                tbComment.Text = relationship.Comment;
            }
            else
                UpdateRelationshipProperties();
        }
        /// <summary>
        /// Combos in the order child delete, insert, update, then parent delete, insert, update;
        /// each one's Tag string is its key in relationship.RIActions.
        /// </summary>
        public KryptonComboBox[] riCombos;
        /// <summary>
        /// Enables or disables the identifying and non-identifying pair; identifying stays disabled
        /// when parent and child are the same entity.
        /// </summary>
        private void EnableRelationshipType(bool state)
        {
            rbIdentifying.Enabled = state && !Object.ReferenceEquals(relationship.ParentEntity, relationship.ChildEntity);
            rbNonIdentifying.Enabled = state;
            if (!state)
            {
                // Clearing both raises their CheckedChanged handlers, but those act only when
                // Checked is true, so no migration runs here.
                rbIdentifying.Checked = false;
                rbNonIdentifying.Checked = false;
            }
            else if (!rbIdentifying.Checked && !rbNonIdentifying.Checked)
            {
                // Re-enabling with nothing selected restores the choice stored in the
                // relationship.
                if (relationship.IsIdentifying)
                    rbIdentifying.Checked = true;
                else
                    rbNonIdentifying.Checked = true;
            }
        }

        /// <summary>
        /// Turning the box off also unchecks it, which fires cbAllowNulls_CheckedChanged and writes
        /// AllowNulls = false into the relationship.
        /// </summary>
        private void EnableAdvanced(bool state)
        {
            cbAllowNulls.Enabled = state;
            if (!state)
            {
                cbAllowNulls.Checked = false;
            }
        }

        private void EnableRIActions(bool state)
        {
            foreach (var cb in riCombos)
            {
                cb.Enabled = state;
            }
        }

        /// <summary>
        /// Builds the label as a parent part plus a child part. Example: non-identifying with
        /// allow-nulls checked and "0, 1 or many" gives "Ноль-или-один-к-нулю-одному-или-многим";
        /// identifying with "exactly" and N = 3 gives "Один-к-точно-3".
        /// </summary>
        private void UpdateSummary()
        {
            string relationshipTypeText;
            if (rbCardinalityManyToMany.Checked)
                relationshipTypeText = "Многие-ко-многим";
            else
            {
                // Identifying always gives the "one" prefix, whatever the allow-nulls box says;
                // only non-identifying with nulls allowed gives "zero or one".
                if (rbIdentifying.Checked || (rbNonIdentifying.Checked && !cbAllowNulls.Checked))
                    relationshipTypeText = "Один-";
                else
                    relationshipTypeText = "Ноль-или-один-";
                if (rbCardinality1.Checked)
                    relationshipTypeText += "к-одному";
                if (rbCardinality0or1.Checked)
                    relationshipTypeText += "к-нулю-или-одному";
                if (rbCardinality0or1orMore.Checked)
                    relationshipTypeText += "к-нулю-одному-или-многим";
                if (rbCardinality1orMore.Checked)
                    relationshipTypeText += "к-одному-или-многим";
                if (rbCardinalityExactly.Checked)
                    relationshipTypeText += "к-точно-" + txtCardinalityExactlyNum.Value;
            }
            labSummary.Text = relationshipTypeText;
        }

        /// <summary>
        /// Copies the model into the controls under updateCount. The cardinality handlers do not
        /// check the guard, so checking a cardinality radio here still writes Cardinality back and
        /// toggles the dependent controls.
        /// </summary>
        private void UpdateRelationshipProperties()
        {
            updateCount++;
            switch (relationship.Cardinality)
            {
                case ERCardinality.OneToZeroOneMore: rbCardinality0or1orMore.Checked = true; break;
                case ERCardinality.OneToOneMore: rbCardinality1orMore.Checked = true; break;
                case ERCardinality.OneToOne: rbCardinality1.Checked = true; break;
                case ERCardinality.OneToZeroOne: rbCardinality0or1.Checked = true; break;
                case ERCardinality.OneToExactly: rbCardinalityExactly.Checked = true; break;
                case ERCardinality.ManyToMany: rbCardinalityManyToMany.Checked = true; break;
            }
            // The control accepts 1 to 99, as set in the designer.
            txtCardinalityExactlyNum.Value = relationship.ExactlyCardinalityValue;

            // Many-to-many leaves both type radios unchecked, as EnableRelationshipType(false)
            // does.
            if (!rbCardinalityManyToMany.Checked)
            {
                if (relationship.IsIdentifying)
                    rbIdentifying.Checked = true;
                else
                    rbNonIdentifying.Checked = true;
            }

            cbAllowNulls.Checked = relationship.AllowNulls;
            // Allow-nulls is set before EnableAdvanced; for identifying or many-to-many it is then
            // cleared and written back as false.
            EnableAdvanced(rbNonIdentifying.Checked & !rbCardinalityManyToMany.Checked);

            tbVerbPhraseParentToChild.Text = relationship.VerbPhraseParentToChild;
            tbVerbPhraseChildToParent.Text = relationship.VerbPhraseChildToParent;

            EnableRIActions(!rbCardinalityManyToMany.Checked);
            ERRIAction RIGetValue; //получаем тип связи\обновления\удаления...
            foreach (var cbRI in riCombos)
            {
                string name = (string)cbRI.Tag;
                relationship.RIActions.TryGetValue(name, out RIGetValue);
                cbRI.SelectedIndex = (int)RIGetValue;
            }
            tbComment.Text = relationship.Comment;
            // A self-relationship can be neither identifying nor many-to-many, so both options are
            // locked after the other states are applied.
            if(Object.ReferenceEquals(relationship.ParentEntity, relationship.ChildEntity))
            {
                rbIdentifying.Enabled = false;
                rbCardinalityManyToMany.Enabled = false;
            }
            updateCount--;
        }

        /// <summary>
        /// The five single-cardinality handlers do not test Checked, so each runs both when its
        /// radio is checked and when it is unchecked.
        /// </summary>
        private void rbCardinality1_CheckedChanged(object sender, EventArgs e)
        {
            relationship.Cardinality = ERCardinality.OneToOne;
            txtCardinalityExactlyNum.Enabled = false;
            EnableRelationshipType(true);
            EnableRIActions(true);
            UpdateSummary();
        }

        private void rbCardinality0or1_CheckedChanged(object sender, EventArgs e)
        {
            relationship.Cardinality = ERCardinality.OneToZeroOne;
            txtCardinalityExactlyNum.Enabled = false;
            EnableRelationshipType(true);
            EnableRIActions(true);
            UpdateSummary();
        }

        private void rbCardinality0or1orMore_CheckedChanged(object sender, EventArgs e)
        {
            relationship.Cardinality = ERCardinality.OneToZeroOneMore;
            txtCardinalityExactlyNum.Enabled = false;
            EnableRelationshipType(true);
            EnableRIActions(true);
            UpdateSummary();
        }

        private void rbCardinality1orMore_CheckedChanged(object sender, EventArgs e)
        {
            relationship.Cardinality = ERCardinality.OneToOneMore;
            txtCardinalityExactlyNum.Enabled = false;
            EnableRelationshipType(true);
            EnableRIActions(true);
            UpdateSummary();
        }

        private void rbCardinalityExactly_CheckedChanged(object sender, EventArgs e)
        {
            relationship.Cardinality = ERCardinality.OneToExactly;
            txtCardinalityExactlyNum.Enabled = true;
            EnableRelationshipType(true);
            EnableRIActions(true);
            UpdateSummary();
        }
        
        /// <summary>
        /// Runs on both check and uncheck. Checking drops all migrated key attributes and empties
        /// pkFkList. Unchecking asks the user for the new type and migrates foreign keys again
        /// under that choice.
        /// </summary>
        private void rbCardinalityManyToMany_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCardinalityManyToMany.Checked)
            {
                relationship.DeleteMigrateAttribute(); //отменяем все миграции
                relationship.pkFkList.Clear(); //зачищаем список
                relationship.Cardinality = ERCardinality.ManyToMany;
                txtCardinalityExactlyNum.Enabled = false;
                UpdateSummary();
            }
            else if (!rbCardinalityManyToMany.Checked)
            {
                if (MessageBox.Show("Изменение кардинальности связи " + '"' + "многие-ко-многим" + '"' + ".\nЖелаете ли Вы выбрать тип связи " + '"' + "идентифицирующая" + '"' + '?' 
                    +"\nНажатии кнопки " + '"' + "Нет" + '"' + " приведёт к выбору типа связи " +  '"' + "неидентифицирующая" + '"' + '.', 
                    "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)               
                    relationship.IsIdentifying = true;
                else
                    relationship.IsIdentifying = false;   
                relationship.MigrateFKOnCreatRelationship();
            }
            // Both branches lock the type radios and the RI combos afterwards.
            EnableRelationshipType(false);
            EnableRIActions(false);
        }

        /// <summary>
        /// For each parent primary key, the matching child foreign key is found, flagged as a
        /// primary key, and then its further migration is run. The flag is set before
        /// MigrateFKOnCreatPK, the reverse of the non-identifying order.
        /// </summary>
        private void rbIdentifying_CheckedChanged(object sender, EventArgs e)
        {
            if (updateCount > 0) return;
            if (rbIdentifying.Checked)
            {
                ERAttributesList pkParentAttrList = relationship.ParentEntity.SliceAttributeList(true); // получили полный список родительских ключей
                ERAttributeLogic attrFind;
                foreach (ERAttributeLogic attr in pkParentAttrList)
                {
                    attrFind = relationship.GetAttrFK(attr.ID); //ищем ключи дочернего уровня соответствующие родительским
                    attrFind.IsPrimaryKey = true; //перемещаем в первичные ключи
                    attrFind.MigrateFKOnCreatPK();
                }
                relationship.IsIdentifying = true;
                // Identifying forbids nulls, so allow-nulls is cleared and disabled.
                EnableAdvanced(false);
                UpdateSummary();
            }
        }

        /// <summary>
        /// Mirrors rbIdentifying_CheckedChanged: each child foreign key is re-migrated while it is
        /// still a primary key, and only then loses the flag.
        /// </summary>
        private void rbNonIdentifying_CheckedChanged(object sender, EventArgs e)
        {
            if (updateCount > 0) return;
            if (rbNonIdentifying.Checked)
            {
                ERAttributesList pkParentAttrList = relationship.ParentEntity.SliceAttributeList(true); // получили полный список родительских ключей
                ERAttributeLogic attrFind;
                foreach (ERAttributeLogic attr in pkParentAttrList)
                {
                    attrFind = relationship.GetAttrFK(attr.ID); //ищем ключи дочернего уровня соответствующие родительским
                    attrFind.RemigrateFKOnDeletePK();
                    attrFind.IsPrimaryKey = false; //удаляем из списка первичных ключей
                }
                relationship.IsIdentifying = false;

                EnableAdvanced(true);
                UpdateSummary();
            }
        }

        private void cbAllowNulls_CheckedChanged(object sender, EventArgs e)
        {
            relationship.AllowNulls = cbAllowNulls.Checked;
            UpdateSummary();
        }

        /// <summary>
        /// The decimal control value is cast to int; the designer range keeps it between 1 and 99.
        /// </summary>
        private void txtCardinalityExactlyNum_ValueChanged(object sender, EventArgs e)
        {
            relationship.ExactlyCardinalityValue = (int)txtCardinalityExactlyNum.Value;
            UpdateSummary();
        }

        private void tbComment_TextChanged(object sender, EventArgs e)
        {
            relationship.Comment = tbComment.Text;
        }

        private void tbVerbPhraseParentToChild_TextChanged(object sender, EventArgs e)
        {
            relationship.VerbPhraseParentToChild = tbVerbPhraseParentToChild.Text;
        }

        private void tbVerbPhraseChildToParent_TextChanged(object sender, EventArgs e)
        {
            relationship.VerbPhraseChildToParent = tbVerbPhraseChildToParent.Text;
        }

        /// <summary>
        /// метод для заполнения RIActions действиями
        /// </summary>
        private void cbRIAction_SelectedValueChanged(object sender, EventArgs e)
        {
            if (updateCount > 0) return;
            string name = (string)((KryptonComboBox)sender).Tag;
            relationship.RIActions[name] = (ERRIAction)((KryptonComboBox)sender).SelectedIndex;
        }
    }
}
