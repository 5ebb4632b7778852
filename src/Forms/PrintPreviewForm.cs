/*
 * Renders the diagram for printing and preview, scaled and aligned by the user's choices. Whenever
 * a page is requested, printDocument_PrintPage draws the diagram into a metafile, sizes it from
 * the checked scale radio button and positions it using hAlign and vAlign. cbAligns_Click sets
 * those two fields from the clicked button's Tag. Each handler calls InvalidatePreview so the
 * preview re-runs PrintPage with the new settings.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using ERConstructor.ER.Logic;

namespace ERConstructor.Forms
{
	/// <summary>
	/// Предварительный просмотр печати.
	/// </summary>
	public partial class PrintPreviewForm : ComponentFactory.Krypton.Toolkit.KryptonForm
	{
		/// <summary>
		/// Holds the second part of an alignment Tag. Only "C" and "R" move the image, and any
		/// other value leaves x at 0. The defaults "C" and "M" match cbAlignMC, which the designer
		/// checks.
		/// </summary>
		private string hAlign = "C";
		private string vAlign = "M";
		private readonly ERDiagramLogic diagram;
		
		public PrintPreviewForm(ERDiagramLogic diagram)
		{
			this.diagram = diagram;
			
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			// This runs after InitializeComponent because pageSetupDialog is only created there.
			pageSetupDialog.PageSettings.Landscape = true;
		}
		
		void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			using (Metafile metafile = diagram.Geometry.DrawAtMetafile(EmfType.EmfPlusDual, true, false)) {
				float diagramWidth = metafile.Width;
				float diagramHeight = metafile.Height;
				
				float paperWidth;
				float paperHeight;
				
				// Параметры страницы
				//	- портретная или альбомная ориентация страницы
				//	- сами размеры страницы нам здесь не важны - нужны только размеры
				//	  области для печати
				if (pageSetupDialog.PageSettings.Landscape) {
					// In landscape the printable area's height and width are swapped, so
					// paperWidth is taken from its height.
					paperWidth = pageSetupDialog.PageSettings.PrintableArea.Height;
					paperHeight = pageSetupDialog.PageSettings.PrintableArea.Width;
				} else {
					paperWidth = pageSetupDialog.PageSettings.PrintableArea.Width;
					paperHeight = pageSetupDialog.PageSettings.PrintableArea.Height;
				}
				
				if (rbScale50.Checked) {
					diagramWidth *= 0.5F;
					diagramHeight *= 0.5F;
				}
				if (rbScale200.Checked) {
					diagramWidth *= 2.0F;
					diagramHeight *= 2.0F;
				}
				// Width fit overrides any fixed scale. For example, on paper 1000 wide, a 400x300
				// diagram gets factor 2.5 and becomes 1000x750.
				if (rbScaleWidth.Checked) {
					float lScale = paperWidth / diagramWidth;
					diagramWidth *= lScale;
					diagramHeight *= lScale;
				}
				if (rbScaleHeight.Checked) {
					float lScale = paperHeight / diagramHeight;
					diagramWidth *= lScale;
					diagramHeight *= lScale;
				}
				
				float x = 0;
				// горизонтальное выравнивание
				if (hAlign == "C") {
					// With paper 1000 wide and a diagram 400 wide, x = 500 - 200 = 300.
					x = paperWidth / 2 - diagramWidth / 2;
				}
				if (hAlign == "R") {
					x = paperWidth - diagramWidth;
				}
				float y = 0;
				// вертикальное выравнивание
				if (vAlign == "M") {
					y = paperHeight / 2 - diagramHeight / 2;
				}
				if (vAlign == "B") {
					y = paperHeight - diagramHeight;
				}
				
				e.Graphics.DrawImage(metafile, x, y, diagramWidth, diagramHeight);
			}
		}
		
		void btnPageSetup_Click(object sender, System.EventArgs e)
		{
			pageSetupDialog.ShowDialog();
			printPreviewControl.InvalidatePreview();
		}
		
		void btnPrint_Click(object sender, System.EventArgs e)
		{
			if (printDialog.ShowDialog() == DialogResult.OK) {
				printDocument.Print();
			}
			printPreviewControl.InvalidatePreview();
		}
		
		void rbScales_CheckedChanged(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			printPreviewControl.InvalidatePreview();
			this.Cursor = Cursors.Default;
		}
		void cbAligns_Click(object sender, EventArgs e)
		{
			ComponentFactory.Krypton.Toolkit.KryptonCheckButton[] lCBs = {
				cbAlignTL, cbAlignTC, cbAlignTR,
				cbAlignML, cbAlignMC, cbAlignMR,
				cbAlignBL, cbAlignBC, cbAlignBR
			};
			foreach (ComponentFactory.Krypton.Toolkit.KryptonCheckButton lCB in lCBs)
			{
				// Clearing every other button leaves only the clicked one checked.
				if (lCB != sender) {
					lCB.Checked = false;
				}
			}
			// A Tag reads "vertical,horizontal". For example, "T,L" gives vAlign "T" and hAlign
			// "L", which place the image at 0,0.
			string lAlign = (string)((Control)sender).Tag;
			string[] lA = lAlign.Split(',');
			vAlign = lA[0];
			hAlign = lA[1];
			printPreviewControl.InvalidatePreview();
		}
	}
}
