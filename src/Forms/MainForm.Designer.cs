namespace ERConstructor.Forms
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExportPicture = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBringToFront = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSendToBack = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDiagram = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDiagramProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDomains = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDiagramSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuForwardEngineering = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMain = new System.Windows.Forms.ToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnOpen = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolMainSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.toolMainSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnBringToFront = new System.Windows.Forms.ToolStripButton();
            this.btnSendToBack = new System.Windows.Forms.ToolStripButton();
            this.toolMainSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnBold = new System.Windows.Forms.ToolStripButton();
            this.btnItalic = new System.Windows.Forms.ToolStripButton();
            this.btnUnderline = new System.Windows.Forms.ToolStripButton();
            this.btnTextColor = new System.Windows.Forms.ToolStripButton();
            this.btnPenColor = new System.Windows.Forms.ToolStripButton();
            this.btnFillColor = new System.Windows.Forms.ToolStripButton();
            this.toolPalette = new System.Windows.Forms.ToolStrip();
            this.btnArrowTool = new System.Windows.Forms.ToolStripButton();
            this.btnEntityTool = new System.Windows.Forms.ToolStripButton();
            this.btnRelationshipTool = new System.Windows.Forms.ToolStripButton();
            this.btnDiscriminatorTool = new System.Windows.Forms.ToolStripButton();
            this.panMain = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.saveEmfDialog = new System.Windows.Forms.SaveFileDialog();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.autosaveTimer = new System.Windows.Forms.Timer(this.components);
            this.menuMain.SuspendLayout();
            this.toolMain.SuspendLayout();
            this.toolPalette.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuEdit,
            this.mnuDiagram,
            this.mnuTools});
            this.menuMain.Location = new System.Drawing.Point(0, 0);
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new System.Drawing.Size(792, 24);
            this.menuMain.TabIndex = 0;
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNew,
            this.mnuOpen,
            this.mnuSave,
            this.mnuSaveAs,
            this.mnuFileSeparator1,
            this.mnuExportPicture,
            this.mnuFileSeparator2,
            this.mnuPrintPreview,
            this.mnuPrint,
            this.mnuFileSeparator3,
            this.mnuExit});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Text = "&Файл";
            // 
            // mnuNew
            // 
            this.mnuNew.Image = global::ERConstructor.Properties.Resources.New;
            this.mnuNew.Name = "mnuNew";
            this.mnuNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mnuNew.Text = "&Создать";
            this.mnuNew.Click += new System.EventHandler(this.mnuNew_Click);
            // 
            // mnuOpen
            // 
            this.mnuOpen.Image = global::ERConstructor.Properties.Resources.Open;
            this.mnuOpen.Name = "mnuOpen";
            this.mnuOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.mnuOpen.Text = "&Открыть...";
            this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
            // 
            // mnuSave
            // 
            this.mnuSave.Image = global::ERConstructor.Properties.Resources.Save;
            this.mnuSave.Name = "mnuSave";
            this.mnuSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mnuSave.Text = "&Сохранить";
            this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // mnuSaveAs
            // 
            this.mnuSaveAs.Name = "mnuSaveAs";
            this.mnuSaveAs.Text = "Сохранить &как...";
            this.mnuSaveAs.Click += new System.EventHandler(this.mnuSaveAs_Click);
            // 
            // mnuFileSeparator1
            // 
            this.mnuFileSeparator1.Name = "mnuFileSeparator1";
            // 
            // mnuExportPicture
            // 
            this.mnuExportPicture.Name = "mnuExportPicture";
            this.mnuExportPicture.Text = "&Экспорт рисунка (EMF)...";
            this.mnuExportPicture.Click += new System.EventHandler(this.mnuExportPicture_Click);
            // 
            // mnuFileSeparator2
            // 
            this.mnuFileSeparator2.Name = "mnuFileSeparator2";
            // 
            // mnuPrintPreview
            // 
            this.mnuPrintPreview.Image = global::ERConstructor.Properties.Resources.PrintPreview;
            this.mnuPrintPreview.Name = "mnuPrintPreview";
            this.mnuPrintPreview.Text = "Предварительный &просмотр...";
            this.mnuPrintPreview.Click += new System.EventHandler(this.mnuPrintPreview_Click);
            // 
            // mnuPrint
            // 
            this.mnuPrint.Image = global::ERConstructor.Properties.Resources.Print;
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnuPrint.Text = "&Печать...";
            this.mnuPrint.Click += new System.EventHandler(this.mnuPrint_Click);
            // 
            // mnuFileSeparator3
            // 
            this.mnuFileSeparator3.Name = "mnuFileSeparator3";
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Text = "В&ыход";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuEdit
            // 
            this.mnuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDelete,
            this.mnuEditSeparator1,
            this.mnuBringToFront,
            this.mnuSendToBack});
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.Text = "&Правка";
            // 
            // mnuDelete
            // 
            this.mnuDelete.Image = global::ERConstructor.Properties.Resources.Delete;
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Delete)));
            this.mnuDelete.Text = "&Удалить";
            this.mnuDelete.Click += new System.EventHandler(this.mnuDelete_Click);
            // 
            // mnuEditSeparator1
            // 
            this.mnuEditSeparator1.Name = "mnuEditSeparator1";
            // 
            // mnuBringToFront
            // 
            this.mnuBringToFront.Image = global::ERConstructor.Properties.Resources.BringToFront;
            this.mnuBringToFront.Name = "mnuBringToFront";
            this.mnuBringToFront.Text = "На &передний план";
            this.mnuBringToFront.Click += new System.EventHandler(this.mnuBringToFront_Click);
            // 
            // mnuSendToBack
            // 
            this.mnuSendToBack.Image = global::ERConstructor.Properties.Resources.SendToBack;
            this.mnuSendToBack.Name = "mnuSendToBack";
            this.mnuSendToBack.Text = "На &задний план";
            this.mnuSendToBack.Click += new System.EventHandler(this.mnuSendToBack_Click);
            // 
            // mnuDiagram
            // 
            this.mnuDiagram.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDiagramProperties,
            this.mnuDomains,
            this.mnuDiagramSeparator1,
            this.mnuForwardEngineering});
            this.mnuDiagram.Name = "mnuDiagram";
            this.mnuDiagram.Text = "&Диаграмма";
            // 
            // mnuDiagramProperties
            // 
            this.mnuDiagramProperties.Name = "mnuDiagramProperties";
            this.mnuDiagramProperties.Text = "&Свойства...";
            this.mnuDiagramProperties.Click += new System.EventHandler(this.mnuDiagramProperties_Click);
            // 
            // mnuDomains
            // 
            this.mnuDomains.Name = "mnuDomains";
            this.mnuDomains.Text = "&Домены...";
            this.mnuDomains.Click += new System.EventHandler(this.mnuDomains_Click);
            // 
            // mnuDiagramSeparator1
            // 
            this.mnuDiagramSeparator1.Name = "mnuDiagramSeparator1";
            // 
            // mnuForwardEngineering
            // 
            this.mnuForwardEngineering.Name = "mnuForwardEngineering";
            this.mnuForwardEngineering.Text = "Прямое преобразование в MS &Access...";
            this.mnuForwardEngineering.Click += new System.EventHandler(this.mnuForwardEngineering_Click);
            // 
            // mnuTools
            // 
            this.mnuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOptions});
            this.mnuTools.Name = "mnuTools";
            this.mnuTools.Text = "&Сервис";
            // 
            // mnuOptions
            // 
            this.mnuOptions.Name = "mnuOptions";
            this.mnuOptions.Text = "&Настройки...";
            this.mnuOptions.Click += new System.EventHandler(this.mnuOptions_Click);
            // 
            // toolMain
            // 
            this.toolMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnOpen,
            this.btnSave,
            this.toolMainSeparator1,
            this.btnPrintPreview,
            this.toolMainSeparator2,
            this.btnDelete,
            this.btnBringToFront,
            this.btnSendToBack,
            this.toolMainSeparator3,
            this.btnBold,
            this.btnItalic,
            this.btnUnderline,
            this.btnTextColor,
            this.btnPenColor,
            this.btnFillColor});
            this.toolMain.Location = new System.Drawing.Point(0, 24);
            this.toolMain.Name = "toolMain";
            this.toolMain.Size = new System.Drawing.Size(792, 25);
            this.toolMain.TabIndex = 1;
            // 
            // btnNew
            // 
            this.btnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNew.Image = global::ERConstructor.Properties.Resources.New;
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "Создать";
            this.btnNew.Click += new System.EventHandler(this.mnuNew_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnOpen.Image = global::ERConstructor.Properties.Resources.Open;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Text = "Открыть";
            this.btnOpen.Click += new System.EventHandler(this.mnuOpen_Click);
            // 
            // btnSave
            // 
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSave.Image = global::ERConstructor.Properties.Resources.Save;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Сохранить";
            this.btnSave.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // toolMainSeparator1
            // 
            this.toolMainSeparator1.Name = "toolMainSeparator1";
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrintPreview.Image = global::ERConstructor.Properties.Resources.PrintPreview;
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Text = "Предварительный просмотр";
            this.btnPrintPreview.Click += new System.EventHandler(this.mnuPrintPreview_Click);
            // 
            // toolMainSeparator2
            // 
            this.toolMainSeparator2.Name = "toolMainSeparator2";
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = global::ERConstructor.Properties.Resources.Delete;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Удалить";
            this.btnDelete.Click += new System.EventHandler(this.mnuDelete_Click);
            // 
            // btnBringToFront
            // 
            this.btnBringToFront.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnBringToFront.Image = global::ERConstructor.Properties.Resources.BringToFront;
            this.btnBringToFront.Name = "btnBringToFront";
            this.btnBringToFront.Text = "На передний план";
            this.btnBringToFront.Click += new System.EventHandler(this.mnuBringToFront_Click);
            // 
            // btnSendToBack
            // 
            this.btnSendToBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSendToBack.Image = global::ERConstructor.Properties.Resources.SendToBack;
            this.btnSendToBack.Name = "btnSendToBack";
            this.btnSendToBack.Text = "На задний план";
            this.btnSendToBack.Click += new System.EventHandler(this.mnuSendToBack_Click);
            // 
            // toolMainSeparator3
            // 
            this.toolMainSeparator3.Name = "toolMainSeparator3";
            // 
            // btnBold
            // 
            this.btnBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnBold.Image = global::ERConstructor.Properties.Resources.BoldAA;
            this.btnBold.Name = "btnBold";
            this.btnBold.Text = "Полужирный";
            this.btnBold.Click += new System.EventHandler(this.btnBold_Click);
            // 
            // btnItalic
            // 
            this.btnItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnItalic.Image = global::ERConstructor.Properties.Resources.ItalicAA;
            this.btnItalic.Name = "btnItalic";
            this.btnItalic.Text = "Курсив";
            this.btnItalic.Click += new System.EventHandler(this.btnItalic_Click);
            // 
            // btnUnderline
            // 
            this.btnUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnUnderline.Image = global::ERConstructor.Properties.Resources.UnderlineAA;
            this.btnUnderline.Name = "btnUnderline";
            this.btnUnderline.Text = "Подчёркнутый";
            this.btnUnderline.Click += new System.EventHandler(this.btnUnderline_Click);
            // 
            // btnTextColor
            // 
            this.btnTextColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTextColor.Image = global::ERConstructor.Properties.Resources.TextColor;
            this.btnTextColor.Name = "btnTextColor";
            this.btnTextColor.Text = "Цвет текста";
            this.btnTextColor.Click += new System.EventHandler(this.btnTextColor_Click);
            // 
            // btnPenColor
            // 
            this.btnPenColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPenColor.Image = global::ERConstructor.Properties.Resources.PenColor;
            this.btnPenColor.Name = "btnPenColor";
            this.btnPenColor.Text = "Цвет линий";
            this.btnPenColor.Click += new System.EventHandler(this.btnPenColor_Click);
            // 
            // btnFillColor
            // 
            this.btnFillColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFillColor.Image = global::ERConstructor.Properties.Resources.FillColor;
            this.btnFillColor.Name = "btnFillColor";
            this.btnFillColor.Text = "Цвет заливки";
            this.btnFillColor.Click += new System.EventHandler(this.btnFillColor_Click);
            // 
            // toolPalette
            // 
            this.toolPalette.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolPalette.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnArrowTool,
            this.btnEntityTool,
            this.btnRelationshipTool,
            this.btnDiscriminatorTool});
            this.toolPalette.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolPalette.Location = new System.Drawing.Point(0, 49);
            this.toolPalette.Name = "toolPalette";
            this.toolPalette.Size = new System.Drawing.Size(24, 524);
            this.toolPalette.TabIndex = 2;
            // 
            // btnArrowTool
            // 
            this.btnArrowTool.Checked = true;
            this.btnArrowTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnArrowTool.Image = global::ERConstructor.Properties.Resources.ArrowG;
            this.btnArrowTool.Name = "btnArrowTool";
            this.btnArrowTool.Text = "Указатель";
            this.btnArrowTool.Click += new System.EventHandler(this.btnTools_Click);
            // 
            // btnEntityTool
            // 
            this.btnEntityTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEntityTool.Image = global::ERConstructor.Properties.Resources.EntityG;
            this.btnEntityTool.Name = "btnEntityTool";
            this.btnEntityTool.Text = "Сущность";
            this.btnEntityTool.Click += new System.EventHandler(this.btnTools_Click);
            // 
            // btnRelationshipTool
            // 
            this.btnRelationshipTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRelationshipTool.Image = global::ERConstructor.Properties.Resources.RelationshipG;
            this.btnRelationshipTool.Name = "btnRelationshipTool";
            this.btnRelationshipTool.Text = "Связь";
            this.btnRelationshipTool.Click += new System.EventHandler(this.btnTools_Click);
            // 
            // btnDiscriminatorTool
            // 
            this.btnDiscriminatorTool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDiscriminatorTool.Image = global::ERConstructor.Properties.Resources.DiscriminatorG;
            this.btnDiscriminatorTool.Name = "btnDiscriminatorTool";
            this.btnDiscriminatorTool.Text = "Категория";
            this.btnDiscriminatorTool.Click += new System.EventHandler(this.btnTools_Click);
            // 
            // panMain
            // 
            this.panMain.AutoScroll = true;
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(24, 49);
            this.panMain.Name = "panMain";
            this.panMain.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.panMain.Size = new System.Drawing.Size(768, 524);
            this.panMain.TabIndex = 3;
            this.panMain.Paint += new System.Windows.Forms.PaintEventHandler(this.panMain_Paint);
            this.panMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panMain_MouseDown);
            this.panMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panMain_MouseMove);
            this.panMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panMain_MouseUp);
            this.panMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panMain_MouseDoubleClick);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Диаграммы ERConstructor (*.xml)|*.xml|Все файлы (*.*)|*.*";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xml";
            this.saveFileDialog.Filter = "Диаграммы ERConstructor (*.xml)|*.xml";
            // 
            // saveEmfDialog
            // 
            this.saveEmfDialog.DefaultExt = "emf";
            this.saveEmfDialog.Filter = "Метафайлы Windows (*.emf)|*.emf";
            // 
            // autosaveTimer
            // 
            this.autosaveTimer.Tick += new System.EventHandler(this.autosaveTimer_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.toolPalette);
            this.Controls.Add(this.toolMain);
            this.Controls.Add(this.menuMain);
            this.MainMenuStrip = this.menuMain;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ERConstructor";
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.toolMain.ResumeLayout(false);
            this.toolMain.PerformLayout();
            this.toolPalette.ResumeLayout(false);
            this.toolPalette.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Windows Form Designer generated code

        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuNew;
        private System.Windows.Forms.ToolStripMenuItem mnuOpen;
        private System.Windows.Forms.ToolStripMenuItem mnuSave;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveAs;
        private System.Windows.Forms.ToolStripSeparator mnuFileSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuExportPicture;
        private System.Windows.Forms.ToolStripSeparator mnuFileSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintPreview;
        private System.Windows.Forms.ToolStripMenuItem mnuPrint;
        private System.Windows.Forms.ToolStripSeparator mnuFileSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuDelete;
        private System.Windows.Forms.ToolStripSeparator mnuEditSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuBringToFront;
        private System.Windows.Forms.ToolStripMenuItem mnuSendToBack;
        private System.Windows.Forms.ToolStripMenuItem mnuDiagram;
        private System.Windows.Forms.ToolStripMenuItem mnuDiagramProperties;
        private System.Windows.Forms.ToolStripMenuItem mnuDomains;
        private System.Windows.Forms.ToolStripSeparator mnuDiagramSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuForwardEngineering;
        private System.Windows.Forms.ToolStripMenuItem mnuTools;
        private System.Windows.Forms.ToolStripMenuItem mnuOptions;
        private System.Windows.Forms.ToolStrip toolMain;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnOpen;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripSeparator toolMainSeparator1;
        private System.Windows.Forms.ToolStripButton btnPrintPreview;
        private System.Windows.Forms.ToolStripSeparator toolMainSeparator2;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnBringToFront;
        private System.Windows.Forms.ToolStripButton btnSendToBack;
        private System.Windows.Forms.ToolStripSeparator toolMainSeparator3;
        private System.Windows.Forms.ToolStripButton btnBold;
        private System.Windows.Forms.ToolStripButton btnItalic;
        private System.Windows.Forms.ToolStripButton btnUnderline;
        private System.Windows.Forms.ToolStripButton btnTextColor;
        private System.Windows.Forms.ToolStripButton btnPenColor;
        private System.Windows.Forms.ToolStripButton btnFillColor;
        private System.Windows.Forms.ToolStrip toolPalette;
        private System.Windows.Forms.ToolStripButton btnArrowTool;
        private System.Windows.Forms.ToolStripButton btnEntityTool;
        private System.Windows.Forms.ToolStripButton btnRelationshipTool;
        private System.Windows.Forms.ToolStripButton btnDiscriminatorTool;
        internal ComponentFactory.Krypton.Toolkit.KryptonPanel panMain;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.SaveFileDialog saveEmfDialog;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.Timer autosaveTimer;
    }
}
