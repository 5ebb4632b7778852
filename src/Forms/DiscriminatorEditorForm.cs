using System;
using System.Windows.Forms;

using ERConstructor.ER.Logic;

namespace ERConstructor.Forms
{
	/// <summary>
	/// Окно редактирования параметров дискриминанта.
	/// </summary>
	public partial class DiscriminatorEditorForm : ComponentFactory.Krypton.Toolkit.KryptonForm
	{
		/// <summary>
		/// Every handler writes straight into this discriminator, so changes are applied as they
		/// are made and closing the form does not undo them.
		/// </summary>
		private readonly ERDiscriminatorLogic discriminator;

		/// <summary>
		/// Конструктор класса.
		/// </summary>
		/// <param name="discriminator">Дискриминант, которому необходимо изменить параметры.</param>
		public DiscriminatorEditorForm(ERDiscriminatorLogic discriminator)
		{
			this.discriminator = discriminator;

			InitializeComponent();

			tbSupertypeName.Text = discriminator.ParentEntity.Logical.Name;
			tbSupertypeName.Enabled = false;

			foreach (ChildPartDiscriminator s in discriminator.childPartDiscriminatorList)
			{
				lbSubtypesNames.Items.Add(discriminator.ParentDiagram.EntityList.FindItemByID(s.ChildEntityID).Logical.Name);
			}

			// Notations other than these two keep the designer texts.
			switch (discriminator.ParentDiagram.Notation)
			{
				case ERNotation.IE:
					rbExclusive.Text = "Эксклюзивная";
					rbInclusive.Text = "Инклюзивная";
					break;
				case ERNotation.Idef1x:
					rbExclusive.Text = "Неполная";
					rbInclusive.Text = "Полная";
					break;
			}
			
			// Setting Checked here fires the CheckedChanged handlers, which write the same value
			// back.
			if (discriminator.CategoryHierarchy == ERCategoryHierarchy.Exclusive)
			{
				rbExclusive.Checked = true;
			}
			else
				rbInclusive.Checked = true;

			// Only primary key attributes are listed. The selection handler maps item index i to
			// SliceAttributeList(true)[i], so this list must keep that slice's order.
			foreach (ERAttributeLogic attribute in discriminator.ParentEntity.AttributeList)
			{
				if (attribute.IsPrimaryKey)
				{
					clbAttributes.Items.Add(attribute.Logical.Name);
					if (attribute.ID == discriminator.categorizingAttributeID)
					{
						clbAttributes.SetItemCheckState(clbAttributes.Items.Count - 1, CheckState.Checked);
					}
				}
			}

			tbComment.Text = discriminator.Comment;
		}

		/// <summary>
		/// Событие, произошедшее на изменении поля ввода комментария.
		/// </summary>
		/// <param name="sender">Источник события.</param>
		/// <param name="e">Аргументы события.</param>
		private void tbComment_TextChanged(object sender, EventArgs e)
		{
			discriminator.Comment = tbComment.Text;
		}

		/// <summary>
		/// Событие, произошедшее на включении строки "Эксклюзивная".
		/// </summary>
		/// <param name="sender">Источник события.</param>
		/// <param name="e">Аргументы события.</param>
		private void rbExclusive_CheckedChanged(object sender, EventArgs e)
		{
			if(rbExclusive.Checked)
				discriminator.CategoryHierarchy = ERCategoryHierarchy.Exclusive;
		}

		/// <summary>
		/// Событие, произошедшее на включении строки "Инклюзивная".
		/// </summary>
		/// <param name="sender">Источник события.</param>
		/// <param name="e">Аргументы события.</param>
		private void rbInclusive_CheckedChanged(object sender, EventArgs e)
		{
			if(rbInclusive.Checked)
				discriminator.CategoryHierarchy = ERCategoryHierarchy.Inclusive;
		}

		/// <summary>
		/// Событие, произошедшее на включении одного из атрибутов в список.
		/// </summary>
		/// <param name="sender">Источник события.</param>
		/// <param name="e">Аргументы события.</param>
		private void clbAttributes_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// ItemCheck fires before the new state applies, so CheckedIndices still holds the old
			// item. Unchecking it keeps at most one attribute checked, and that uncheck re-enters
			// this handler and clears the ID and name.
			if (e.NewValue == CheckState.Checked)
			{
				foreach (int i in clbAttributes.CheckedIndices)
				{
					clbAttributes.SetItemCheckState(i, CheckState.Unchecked);
				}
			}
			else
			{
				discriminator.categorizingAttributeID = "";
				discriminator.Logical.Name = "";
			}
		}

		/// <summary>
		/// Событие, произошедшее на выборе поля рассчета.
		/// </summary>
		/// <param name="sender">Источник события.</param>
		/// <param name="e">Аргументы события.</param>
		private void clbAttributes_SelectedValueChanged(object sender, EventArgs e)
		{
			// With at most one item checked, this sets the ID and name from it; when none is
			// checked they stay cleared.
			foreach (int i in clbAttributes.CheckedIndices)
			{
				discriminator.categorizingAttributeID = discriminator.ParentEntity.SliceAttributeList(true)[i].ID;
				discriminator.Logical.Name = discriminator.ParentEntity.SliceAttributeList(true)[i].Logical.Name;
			}
		}
	}
}
