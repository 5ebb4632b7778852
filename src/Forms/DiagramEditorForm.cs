/*
 * Dialog that edits a diagram's notation, comment and size by writing each control change straight
 * into the diagram. The constructor loads the current values into the controls, and a reentrancy
 * counter stops that load from echoing back through the change handlers.
 */
using System;
using System.Windows.Forms;
using ERConstructor.ER.Logic;

namespace ERConstructor.Forms
{
    public partial class DiagramEditorForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private readonly ERDiagramLogic diagram;
        /// <summary>
        /// Above zero while the controls are being filled from the diagram; each handler returns
        /// early during that time.
        /// </summary>
        private int updatingLevel;

        public DiagramEditorForm(ERDiagramLogic diagram)
        {
            this.diagram = diagram;
            InitializeComponent();

            UpdateDiagramProperties();
        }

        private void UpdateDiagramProperties()
        {
            if (updatingLevel > 0)
                return;
            updatingLevel++;

            // The combo box index is cast to and from ERNotation, so the enum values must follow
            // the item order IE, IDEF1X.
            this.cbNotation.SelectedIndex = (int)diagram.Notation;
            this.tbComment.Text = diagram.Comment;
            this.txtDiagramWidth.Value = diagram.Geometry.DiagramSize.X;
            this.txtDiagramHeight.Value = diagram.Geometry.DiagramSize.Y;
            
            updatingLevel--;
        }

        private void cbNotation_SelectedValueChanged(object sender, EventArgs e)
        {
            if (updatingLevel > 0)
                return;

            this.diagram.Notation = (ERNotation)(this.cbNotation.SelectedIndex);
        }  

        private void tbComment_TextChanged(object sender, EventArgs e)
        {
            if (updatingLevel > 0)
                return;

            this.diagram.Comment = this.tbComment.Text;
        }

        private void txtDiagramWidth_ValueChanged(object sender, EventArgs e)
        {
            if (updatingLevel > 0)
                return;

            // The designer limits these controls to 100 through 4096, so the cast to int loses
            // nothing.
            this.diagram.Geometry.DiagramSize.X = (int)this.txtDiagramWidth.Value;
        }

        private void txtDiagramHeight_ValueChanged(object sender, EventArgs e)
        {
            if (updatingLevel > 0)
                return;

            this.diagram.Geometry.DiagramSize.Y = (int)this.txtDiagramHeight.Value;
        }
    }
}
