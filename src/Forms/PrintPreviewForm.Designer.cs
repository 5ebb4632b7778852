using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ERConstructor.Forms
{
	partial class PrintPreviewForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.printDocument = new System.Drawing.Printing.PrintDocument();
			this.printDialog = new System.Windows.Forms.PrintDialog();
			this.pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
			this.panPrintPreview = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.printPreviewControl = new System.Windows.Forms.PrintPreviewControl();
			this.btnPageSetup = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnPrint = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.cbAlignTL = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
			this.cbAlignML = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
			this.cbAlignBL = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
			this.cbAlignTC = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
			this.cbAlignMC = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
			this.cbAlignBC = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
			this.cbAlignTR = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
			this.cbAlignMR = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
			this.cbAlignBR = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
			this.labAlignment = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.beAlignment = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.labScale = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.beScale = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.rbScale100 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.rbScale50 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.rbScale200 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.rbScaleWidth = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			this.rbScaleHeight = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
			((System.ComponentModel.ISupportInitialize)(this.panPrintPreview)).BeginInit();
			this.panPrintPreview.SuspendLayout();
			this.SuspendLayout();
			// 
			// printDocument
			// 
			this.printDocument.DocumentName = "ERConstructor Model";
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
			// 
			// printDialog
			// 
			this.printDialog.Document = this.printDocument;
			this.printDialog.UseEXDialog = true;
			// 
			// pageSetupDialog
			// 
			this.pageSetupDialog.Document = this.printDocument;
			this.pageSetupDialog.EnableMetric = true;
			// 
			// panPrintPreview
			// 
			this.panPrintPreview.Controls.Add(this.printPreviewControl);
			this.panPrintPreview.Location = new System.Drawing.Point(11, 10);
			this.panPrintPreview.Name = "panPrintPreview";
			this.panPrintPreview.Padding = new System.Windows.Forms.Padding(2);
			this.panPrintPreview.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.panPrintPreview.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelStandalone;
			this.panPrintPreview.Size = new System.Drawing.Size(304, 304);
			this.panPrintPreview.TabIndex = 0;
			// 
			// printPreviewControl
			// 
			this.printPreviewControl.AutoZoom = false;
			this.printPreviewControl.BackColor = System.Drawing.SystemColors.Control;
			this.printPreviewControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.printPreviewControl.Document = this.printDocument;
			this.printPreviewControl.Location = new System.Drawing.Point(2, 2);
			this.printPreviewControl.Name = "printPreviewControl";
			this.printPreviewControl.Size = new System.Drawing.Size(300, 300);
			this.printPreviewControl.TabIndex = 0;
			this.printPreviewControl.UseAntiAlias = true;
			this.printPreviewControl.Zoom = 0.24978614200171087d;
			// 
			// btnPageSetup
			// 
			this.btnPageSetup.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.btnPageSetup.Location = new System.Drawing.Point(326, 10);
			this.btnPageSetup.Name = "btnPageSetup";
			this.btnPageSetup.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.btnPageSetup.Size = new System.Drawing.Size(148, 25);
			this.btnPageSetup.TabIndex = 1;
			this.btnPageSetup.Text = "Параметры страницы...";
			this.btnPageSetup.Values.ExtraText = "";
			this.btnPageSetup.Values.Image = null;
			this.btnPageSetup.Values.ImageStates.ImageCheckedNormal = null;
			this.btnPageSetup.Values.ImageStates.ImageCheckedPressed = null;
			this.btnPageSetup.Values.ImageStates.ImageCheckedTracking = null;
			this.btnPageSetup.Values.Text = "Параметры страницы...";
			this.btnPageSetup.Click += new System.EventHandler(this.btnPageSetup_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.btnPrint.Location = new System.Drawing.Point(326, 43);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.btnPrint.Size = new System.Drawing.Size(148, 25);
			this.btnPrint.TabIndex = 2;
			this.btnPrint.Text = "Печать...";
			this.btnPrint.Values.ExtraText = "";
			this.btnPrint.Values.Image = null;
			this.btnPrint.Values.ImageStates.ImageCheckedNormal = null;
			this.btnPrint.Values.ImageStates.ImageCheckedPressed = null;
			this.btnPrint.Values.ImageStates.ImageCheckedTracking = null;
			this.btnPrint.Values.Text = "Печать...";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnClose
			// 
			this.btnClose.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(326, 289);
			this.btnClose.Name = "btnClose";
			this.btnClose.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.btnClose.Size = new System.Drawing.Size(148, 25);
			this.btnClose.TabIndex = 21;
			this.btnClose.Text = "Закрыть";
			this.btnClose.Values.ExtraText = "";
			this.btnClose.Values.Image = null;
			this.btnClose.Values.ImageStates.ImageCheckedNormal = null;
			this.btnClose.Values.ImageStates.ImageCheckedPressed = null;
			this.btnClose.Values.ImageStates.ImageCheckedTracking = null;
			this.btnClose.Values.Text = "Закрыть";
			// 
			// cbAlignTL
			// 
			this.cbAlignTL.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.cbAlignTL.Location = new System.Drawing.Point(351, 99);
			this.cbAlignTL.Name = "cbAlignTL";
			this.cbAlignTL.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.cbAlignTL.Size = new System.Drawing.Size(25, 25);
			this.cbAlignTL.TabIndex = 5;
			this.cbAlignTL.Tag = "T,L";
			this.cbAlignTL.Values.ExtraText = "";
			this.cbAlignTL.Values.Image = null;
			this.cbAlignTL.Values.Text = "";
			this.cbAlignTL.Click += new System.EventHandler(this.cbAligns_Click);
			// 
			// cbAlignML
			// 
			this.cbAlignML.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.cbAlignML.Location = new System.Drawing.Point(351, 130);
			this.cbAlignML.Name = "cbAlignML";
			this.cbAlignML.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.cbAlignML.Size = new System.Drawing.Size(25, 25);
			this.cbAlignML.TabIndex = 8;
			this.cbAlignML.Tag = "M,L";
			this.cbAlignML.Values.ExtraText = "";
			this.cbAlignML.Values.Image = null;
			this.cbAlignML.Values.Text = "";
			this.cbAlignML.Click += new System.EventHandler(this.cbAligns_Click);
			// 
			// cbAlignBL
			// 
			this.cbAlignBL.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.cbAlignBL.Location = new System.Drawing.Point(351, 161);
			this.cbAlignBL.Name = "cbAlignBL";
			this.cbAlignBL.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.cbAlignBL.Size = new System.Drawing.Size(25, 25);
			this.cbAlignBL.TabIndex = 11;
			this.cbAlignBL.Tag = "B,L";
			this.cbAlignBL.Values.ExtraText = "";
			this.cbAlignBL.Values.Image = null;
			this.cbAlignBL.Values.Text = "";
			this.cbAlignBL.Click += new System.EventHandler(this.cbAligns_Click);
			// 
			// cbAlignTC
			// 
			this.cbAlignTC.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.cbAlignTC.Location = new System.Drawing.Point(382, 99);
			this.cbAlignTC.Name = "cbAlignTC";
			this.cbAlignTC.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.cbAlignTC.Size = new System.Drawing.Size(25, 25);
			this.cbAlignTC.TabIndex = 6;
			this.cbAlignTC.Tag = "T,C";
			this.cbAlignTC.Values.ExtraText = "";
			this.cbAlignTC.Values.Image = null;
			this.cbAlignTC.Values.Text = "";
			this.cbAlignTC.Click += new System.EventHandler(this.cbAligns_Click);
			// 
			// cbAlignMC
			// 
			this.cbAlignMC.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.cbAlignMC.Checked = true;
			this.cbAlignMC.Location = new System.Drawing.Point(382, 130);
			this.cbAlignMC.Name = "cbAlignMC";
			this.cbAlignMC.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.cbAlignMC.Size = new System.Drawing.Size(25, 25);
			this.cbAlignMC.TabIndex = 9;
			this.cbAlignMC.Tag = "M,C";
			this.cbAlignMC.Values.ExtraText = "";
			this.cbAlignMC.Values.Image = null;
			this.cbAlignMC.Values.Text = "";
			this.cbAlignMC.Click += new System.EventHandler(this.cbAligns_Click);
			// 
			// cbAlignBC
			// 
			this.cbAlignBC.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.cbAlignBC.Location = new System.Drawing.Point(382, 161);
			this.cbAlignBC.Name = "cbAlignBC";
			this.cbAlignBC.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.cbAlignBC.Size = new System.Drawing.Size(25, 25);
			this.cbAlignBC.TabIndex = 12;
			this.cbAlignBC.Tag = "B,C";
			this.cbAlignBC.Values.ExtraText = "";
			this.cbAlignBC.Values.Image = null;
			this.cbAlignBC.Values.Text = "";
			this.cbAlignBC.Click += new System.EventHandler(this.cbAligns_Click);
			// 
			// cbAlignTR
			// 
			this.cbAlignTR.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.cbAlignTR.Location = new System.Drawing.Point(413, 99);
			this.cbAlignTR.Name = "cbAlignTR";
			this.cbAlignTR.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.cbAlignTR.Size = new System.Drawing.Size(25, 25);
			this.cbAlignTR.TabIndex = 7;
			this.cbAlignTR.Tag = "T,R";
			this.cbAlignTR.Values.ExtraText = "";
			this.cbAlignTR.Values.Image = null;
			this.cbAlignTR.Values.Text = "";
			this.cbAlignTR.Click += new System.EventHandler(this.cbAligns_Click);
			// 
			// cbAlignMR
			// 
			this.cbAlignMR.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.cbAlignMR.Location = new System.Drawing.Point(413, 130);
			this.cbAlignMR.Name = "cbAlignMR";
			this.cbAlignMR.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.cbAlignMR.Size = new System.Drawing.Size(25, 25);
			this.cbAlignMR.TabIndex = 10;
			this.cbAlignMR.Tag = "M,R";
			this.cbAlignMR.Values.ExtraText = "";
			this.cbAlignMR.Values.Image = null;
			this.cbAlignMR.Values.Text = "";
			this.cbAlignMR.Click += new System.EventHandler(this.cbAligns_Click);
			// 
			// cbAlignBR
			// 
			this.cbAlignBR.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
			this.cbAlignBR.Location = new System.Drawing.Point(413, 161);
			this.cbAlignBR.Name = "cbAlignBR";
			this.cbAlignBR.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.cbAlignBR.Size = new System.Drawing.Size(25, 25);
			this.cbAlignBR.TabIndex = 13;
			this.cbAlignBR.Tag = "B,R";
			this.cbAlignBR.Values.ExtraText = "";
			this.cbAlignBR.Values.Image = null;
			this.cbAlignBR.Values.Text = "";
			this.cbAlignBR.Click += new System.EventHandler(this.cbAligns_Click);
			// 
			// labAlignment
			// 
			this.labAlignment.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
			this.labAlignment.Location = new System.Drawing.Point(321, 72);
			this.labAlignment.Name = "labAlignment";
			this.labAlignment.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.labAlignment.Size = new System.Drawing.Size(106, 26);
			this.labAlignment.TabIndex = 3;
			this.labAlignment.Text = "Выравнивание:";
			this.labAlignment.Values.ExtraText = "";
			this.labAlignment.Values.Image = null;
			this.labAlignment.Values.Text = "Выравнивание:";
			// 
			// beAlignment
			// 
			this.beAlignment.AutoSize = false;
			this.beAlignment.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
			this.beAlignment.Location = new System.Drawing.Point(426, 85);
			this.beAlignment.Name = "beAlignment";
			this.beAlignment.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.beAlignment.Size = new System.Drawing.Size(48, 1);
			this.beAlignment.TabIndex = 4;
			this.beAlignment.Text = "kryptonBorderEdge2";
			// 
			// labScale
			// 
			this.labScale.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
			this.labScale.Location = new System.Drawing.Point(321, 190);
			this.labScale.Name = "labScale";
			this.labScale.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.labScale.Size = new System.Drawing.Size(71, 26);
			this.labScale.TabIndex = 14;
			this.labScale.Text = "Масштаб:";
			this.labScale.Values.ExtraText = "";
			this.labScale.Values.Image = null;
			this.labScale.Values.Text = "Масштаб:";
			// 
			// beScale
			// 
			this.beScale.AutoSize = false;
			this.beScale.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
			this.beScale.Location = new System.Drawing.Point(391, 203);
			this.beScale.Name = "beScale";
			this.beScale.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.beScale.Size = new System.Drawing.Size(83, 1);
			this.beScale.TabIndex = 15;
			this.beScale.Text = "kryptonBorderEdge2";
			// 
			// rbScale100
			// 
			this.rbScale100.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.rbScale100.Location = new System.Drawing.Point(328, 234);
			this.rbScale100.Name = "rbScale100";
			this.rbScale100.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.rbScale100.Size = new System.Drawing.Size(53, 20);
			this.rbScale100.TabIndex = 17;
			this.rbScale100.Text = "100%";
			this.rbScale100.Values.ExtraText = "";
			this.rbScale100.Values.Image = null;
			this.rbScale100.Values.Text = "100%";
			this.rbScale100.Click += new System.EventHandler(this.rbScales_CheckedChanged);
			// 
			// rbScale50
			// 
			this.rbScale50.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.rbScale50.Location = new System.Drawing.Point(328, 213);
			this.rbScale50.Name = "rbScale50";
			this.rbScale50.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.rbScale50.Size = new System.Drawing.Size(46, 20);
			this.rbScale50.TabIndex = 16;
			this.rbScale50.Text = "50%";
			this.rbScale50.Values.ExtraText = "";
			this.rbScale50.Values.Image = null;
			this.rbScale50.Values.Text = "50%";
			this.rbScale50.CheckedChanged += new System.EventHandler(this.rbScales_CheckedChanged);
			// 
			// rbScale200
			// 
			this.rbScale200.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.rbScale200.Location = new System.Drawing.Point(328, 255);
			this.rbScale200.Name = "rbScale200";
			this.rbScale200.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.rbScale200.Size = new System.Drawing.Size(53, 20);
			this.rbScale200.TabIndex = 18;
			this.rbScale200.Text = "200%";
			this.rbScale200.Values.ExtraText = "";
			this.rbScale200.Values.Image = null;
			this.rbScale200.Values.Text = "200%";
			this.rbScale200.Click += new System.EventHandler(this.rbScales_CheckedChanged);
			// 
			// rbScaleWidth
			// 
			this.rbScaleWidth.Checked = true;
			this.rbScaleWidth.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.rbScaleWidth.Location = new System.Drawing.Point(387, 213);
			this.rbScaleWidth.Name = "rbScaleWidth";
			this.rbScaleWidth.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.rbScaleWidth.Size = new System.Drawing.Size(87, 20);
			this.rbScaleWidth.TabIndex = 19;
			this.rbScaleWidth.Text = "По ширине";
			this.rbScaleWidth.Values.ExtraText = "";
			this.rbScaleWidth.Values.Image = null;
			this.rbScaleWidth.Values.Text = "По ширине";
			this.rbScaleWidth.Click += new System.EventHandler(this.rbScales_CheckedChanged);
			// 
			// rbScaleHeight
			// 
			this.rbScaleHeight.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.rbScaleHeight.Location = new System.Drawing.Point(387, 234);
			this.rbScaleHeight.Name = "rbScaleHeight";
			this.rbScaleHeight.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
			this.rbScaleHeight.Size = new System.Drawing.Size(82, 20);
			this.rbScaleHeight.TabIndex = 20;
			this.rbScaleHeight.Text = "По высоте";
			this.rbScaleHeight.Values.ExtraText = "";
			this.rbScaleHeight.Values.Image = null;
			this.rbScaleHeight.Values.Text = "По высоте";
			this.rbScaleHeight.Click += new System.EventHandler(this.rbScales_CheckedChanged);
			// 
			// PrintPreviewForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(486, 324);
			this.Controls.Add(this.rbScale50);
			this.Controls.Add(this.rbScaleHeight);
			this.Controls.Add(this.rbScaleWidth);
			this.Controls.Add(this.rbScale200);
			this.Controls.Add(this.rbScale100);
			this.Controls.Add(this.beScale);
			this.Controls.Add(this.beAlignment);
			this.Controls.Add(this.labScale);
			this.Controls.Add(this.labAlignment);
			this.Controls.Add(this.cbAlignBR);
			this.Controls.Add(this.cbAlignBC);
			this.Controls.Add(this.cbAlignBL);
			this.Controls.Add(this.cbAlignMR);
			this.Controls.Add(this.cbAlignMC);
			this.Controls.Add(this.cbAlignML);
			this.Controls.Add(this.cbAlignTR);
			this.Controls.Add(this.cbAlignTC);
			this.Controls.Add(this.cbAlignTL);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.btnPageSetup);
			this.Controls.Add(this.panPrintPreview);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PrintPreviewForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Печать диаграммы";
			((System.ComponentModel.ISupportInitialize)(this.panPrintPreview)).EndInit();
			this.panPrintPreview.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		public System.Drawing.Printing.PrintDocument printDocument;
		private System.Windows.Forms.PrintDialog printDialog;
		private System.Windows.Forms.PageSetupDialog pageSetupDialog;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel panPrintPreview;
		private PrintPreviewControl printPreviewControl;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnPageSetup;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnPrint;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnClose;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckButton cbAlignTL;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckButton cbAlignML;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckButton cbAlignBL;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckButton cbAlignTC;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckButton cbAlignMC;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckButton cbAlignBC;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckButton cbAlignTR;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckButton cbAlignMR;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckButton cbAlignBR;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel labAlignment;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beAlignment;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel labScale;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beScale;
		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbScale100;
		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbScale50;
		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbScale200;
		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbScaleWidth;
		private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbScaleHeight;
	// END OF CLASS
	}
// END OF DOCUMENT
}
