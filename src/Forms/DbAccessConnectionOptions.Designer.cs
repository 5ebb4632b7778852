namespace ERConstructor.Forms
{
    partial class DbAccessConnectionOptions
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
            this.beMainParams = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.labMainParams = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.beAdvancedParams = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.labAdvancedParams = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.labDoEncryptDb = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cbDoEncryptDb = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.labPassword = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.labLogin = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtLogin = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cmbDbType = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.labDbVersion = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.labDbType = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cmbDbVersion = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnForwardEngeneering = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.fbDbPath = new System.Windows.Forms.FolderBrowserDialog();
            this.labDbPath = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbDbPath = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnDbPathBrowse = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.labDbFileName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbDbFileName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.labDbFileNameExt = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.SuspendLayout();
            // 
            // beMainParams
            // 
            this.beMainParams.AutoSize = false;
            this.beMainParams.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlGroupBox;
            this.beMainParams.Location = new System.Drawing.Point(152, 16);
            this.beMainParams.Name = "beMainParams";
            this.beMainParams.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.beMainParams.Size = new System.Drawing.Size(247, 1);
            this.beMainParams.TabIndex = 1;
            this.beMainParams.Text = "kryptonBorderEdge2";
            // 
            // labMainParams
            // 
            this.labMainParams.AutoSize = false;
            this.labMainParams.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.labMainParams.Location = new System.Drawing.Point(8, 3);
            this.labMainParams.Name = "labMainParams";
            this.labMainParams.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labMainParams.Size = new System.Drawing.Size(193, 26);
            this.labMainParams.TabIndex = 0;
            this.labMainParams.Text = "Основные параметры:";
            this.labMainParams.Values.ExtraText = "";
            this.labMainParams.Values.Image = null;
            this.labMainParams.Values.Text = "Основные параметры:";
            // 
            // beAdvancedParams
            // 
            this.beAdvancedParams.AutoSize = false;
            this.beAdvancedParams.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlGroupBox;
            this.beAdvancedParams.Location = new System.Drawing.Point(193, 144);
            this.beAdvancedParams.Name = "beAdvancedParams";
            this.beAdvancedParams.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.beAdvancedParams.Size = new System.Drawing.Size(206, 1);
            this.beAdvancedParams.TabIndex = 12;
            this.beAdvancedParams.Text = "kryptonBorderEdge1";
            // 
            // labAdvancedParams
            // 
            this.labAdvancedParams.AutoSize = false;
            this.labAdvancedParams.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.labAdvancedParams.Location = new System.Drawing.Point(7, 131);
            this.labAdvancedParams.Name = "labAdvancedParams";
            this.labAdvancedParams.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labAdvancedParams.Size = new System.Drawing.Size(193, 26);
            this.labAdvancedParams.TabIndex = 11;
            this.labAdvancedParams.Text = "Дополнительные параметры:";
            this.labAdvancedParams.Values.ExtraText = "";
            this.labAdvancedParams.Values.Image = null;
            this.labAdvancedParams.Values.Text = "Дополнительные параметры:";
            // 
            // labDoEncryptDb
            // 
            this.labDoEncryptDb.AutoSize = false;
            this.labDoEncryptDb.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labDoEncryptDb.Location = new System.Drawing.Point(28, 208);
            this.labDoEncryptDb.Name = "labDoEncryptDb";
            this.labDoEncryptDb.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labDoEncryptDb.Size = new System.Drawing.Size(131, 21);
            this.labDoEncryptDb.TabIndex = 17;
            this.labDoEncryptDb.Target = this.cbDoEncryptDb;
            this.labDoEncryptDb.Text = "Шифрование:";
            this.labDoEncryptDb.Values.ExtraText = "";
            this.labDoEncryptDb.Values.Image = null;
            this.labDoEncryptDb.Values.Text = "Шифрование:";
            // 
            // cbDoEncryptDb
            // 
            this.cbDoEncryptDb.Checked = global::ERConstructor.Properties.Settings.Default.dbAccessDoCrypt;
            this.cbDoEncryptDb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDoEncryptDb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ERConstructor.Properties.Settings.Default, "dbAccessDoCrypt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbDoEncryptDb.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbDoEncryptDb.Location = new System.Drawing.Point(165, 211);
            this.cbDoEncryptDb.Name = "cbDoEncryptDb";
            this.cbDoEncryptDb.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbDoEncryptDb.Size = new System.Drawing.Size(19, 13);
            this.cbDoEncryptDb.TabIndex = 18;
            this.cbDoEncryptDb.Values.ExtraText = "";
            this.cbDoEncryptDb.Values.Image = null;
            this.cbDoEncryptDb.Values.Text = "";
            // 
            // labPassword
            // 
            this.labPassword.AutoSize = false;
            this.labPassword.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labPassword.Location = new System.Drawing.Point(28, 184);
            this.labPassword.Name = "labPassword";
            this.labPassword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labPassword.Size = new System.Drawing.Size(131, 21);
            this.labPassword.TabIndex = 15;
            this.labPassword.Target = this.txtPassword;
            this.labPassword.Text = "Пароль:";
            this.labPassword.Values.ExtraText = "";
            this.labPassword.Values.Image = null;
            this.labPassword.Values.Text = "Пароль:";
            // 
            // txtPassword
            // 
            this.txtPassword.AutoCompleteCustomSource.AddRange(new string[] {
            "fsdfsd",
            "fsd",
            "f",
            "sd",
            "fsd"});
            this.txtPassword.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ERConstructor.Properties.Settings.Default, "dbAccessPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPassword.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.txtPassword.Location = new System.Drawing.Point(165, 185);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.txtPassword.PasswordChar = '●';
            this.txtPassword.Size = new System.Drawing.Size(147, 20);
            this.txtPassword.TabIndex = 16;
            this.txtPassword.Text = global::ERConstructor.Properties.Settings.Default.dbAccessPassword;
            this.txtPassword.UseMnemonic = false;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            // 
            // labLogin
            // 
            this.labLogin.AutoSize = false;
            this.labLogin.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labLogin.Location = new System.Drawing.Point(28, 158);
            this.labLogin.Name = "labLogin";
            this.labLogin.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labLogin.Size = new System.Drawing.Size(119, 21);
            this.labLogin.TabIndex = 13;
            this.labLogin.Target = this.txtLogin;
            this.labLogin.Text = "Имя пользователя:";
            this.labLogin.Values.ExtraText = "";
            this.labLogin.Values.Image = null;
            this.labLogin.Values.Text = "Имя пользователя:";
            // 
            // txtLogin
            // 
            this.txtLogin.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ERConstructor.Properties.Settings.Default, "dbAccessLogin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtLogin.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.txtLogin.Location = new System.Drawing.Point(165, 159);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.txtLogin.Size = new System.Drawing.Size(147, 20);
            this.txtLogin.TabIndex = 14;
            this.txtLogin.Text = global::ERConstructor.Properties.Settings.Default.dbAccessLogin;
            this.txtLogin.UseMnemonic = false;
            // 
            // cmbDbType
            // 
            this.cmbDbType.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.cmbDbType.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.cmbDbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDbType.DropDownWidth = 121;
            this.cmbDbType.Enabled = false;
            this.cmbDbType.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.cmbDbType.Items.AddRange(new object[] {
            "Microsoft Access"});
            this.cmbDbType.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.cmbDbType.Location = new System.Drawing.Point(165, 31);
            this.cmbDbType.Name = "cmbDbType";
            this.cmbDbType.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cmbDbType.Size = new System.Drawing.Size(236, 21);
            this.cmbDbType.TabIndex = 3;
            // 
            // labDbVersion
            // 
            this.labDbVersion.AutoSize = false;
            this.labDbVersion.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labDbVersion.Location = new System.Drawing.Point(28, 57);
            this.labDbVersion.Name = "labDbVersion";
            this.labDbVersion.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labDbVersion.Size = new System.Drawing.Size(131, 21);
            this.labDbVersion.TabIndex = 4;
            this.labDbVersion.Text = "Версия базы данных:";
            this.labDbVersion.Values.ExtraText = "";
            this.labDbVersion.Values.Image = null;
            this.labDbVersion.Values.Text = "Версия базы данных:";
            // 
            // labDbType
            // 
            this.labDbType.AutoSize = false;
            this.labDbType.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labDbType.Location = new System.Drawing.Point(28, 31);
            this.labDbType.Name = "labDbType";
            this.labDbType.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labDbType.Size = new System.Drawing.Size(131, 21);
            this.labDbType.TabIndex = 2;
            this.labDbType.Target = this.cmbDbVersion;
            this.labDbType.Text = "Тип базы данных:";
            this.labDbType.Values.ExtraText = "";
            this.labDbType.Values.Image = null;
            this.labDbType.Values.Text = "Тип базы данных:";
            // 
            // cmbDbVersion
            // 
            this.cmbDbVersion.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.cmbDbVersion.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.cmbDbVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDbVersion.DropDownWidth = 121;
            this.cmbDbVersion.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.cmbDbVersion.Items.AddRange(new object[] {
            "Access 2000/2002/2003",
            "Access 2007"});
            this.cmbDbVersion.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.cmbDbVersion.Location = new System.Drawing.Point(165, 57);
            this.cmbDbVersion.Name = "cmbDbVersion";
            this.cmbDbVersion.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cmbDbVersion.Size = new System.Drawing.Size(236, 21);
            this.cmbDbVersion.TabIndex = 5;
            this.cmbDbVersion.SelectedIndexChanged += new System.EventHandler(this.cmbDbVersion_SelectedIndexChanged);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(319, 237);
            this.btnClose.Name = "btnClose";
            this.btnClose.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnClose.Size = new System.Drawing.Size(82, 24);
            this.btnClose.TabIndex = 20;
            this.btnClose.Text = "&Закрыть";
            this.btnClose.Values.ExtraText = "";
            this.btnClose.Values.Image = null;
            this.btnClose.Values.ImageStates.ImageCheckedNormal = null;
            this.btnClose.Values.ImageStates.ImageCheckedPressed = null;
            this.btnClose.Values.ImageStates.ImageCheckedTracking = null;
            this.btnClose.Values.Text = "&Закрыть";
            // 
            // btnForwardEngeneering
            // 
            this.btnForwardEngeneering.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnForwardEngeneering.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnForwardEngeneering.Location = new System.Drawing.Point(193, 237);
            this.btnForwardEngeneering.Name = "btnForwardEngeneering";
            this.btnForwardEngeneering.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnForwardEngeneering.Size = new System.Drawing.Size(120, 24);
            this.btnForwardEngeneering.TabIndex = 19;
            this.btnForwardEngeneering.Text = "&Преобразовать...";
            this.btnForwardEngeneering.Values.ExtraText = "";
            this.btnForwardEngeneering.Values.Image = null;
            this.btnForwardEngeneering.Values.ImageStates.ImageCheckedNormal = null;
            this.btnForwardEngeneering.Values.ImageStates.ImageCheckedPressed = null;
            this.btnForwardEngeneering.Values.ImageStates.ImageCheckedTracking = null;
            this.btnForwardEngeneering.Values.Text = "&Преобразовать...";
            this.btnForwardEngeneering.Click += new System.EventHandler(this.btnForwardEngeneering_Click);
            // 
            // fbDbPath
            // 
            this.fbDbPath.RootFolder = System.Environment.SpecialFolder.MyComputer;
            this.fbDbPath.SelectedPath = "c:\\";
            // 
            // labDbPath
            // 
            this.labDbPath.AutoSize = false;
            this.labDbPath.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labDbPath.Location = new System.Drawing.Point(28, 84);
            this.labDbPath.Name = "labDbPath";
            this.labDbPath.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labDbPath.Size = new System.Drawing.Size(119, 21);
            this.labDbPath.TabIndex = 6;
            this.labDbPath.Target = this.tbDbPath;
            this.labDbPath.Text = "Путь к файлу БД:";
            this.labDbPath.Values.ExtraText = "";
            this.labDbPath.Values.Image = null;
            this.labDbPath.Values.Text = "Путь к файлу БД:";
            // 
            // tbDbPath
            // 
            this.tbDbPath.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.btnDbPathBrowse});
            this.tbDbPath.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ERConstructor.Properties.Settings.Default, "dbAccessPath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbDbPath.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbDbPath.Location = new System.Drawing.Point(165, 83);
            this.tbDbPath.Name = "tbDbPath";
            this.tbDbPath.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbDbPath.Size = new System.Drawing.Size(236, 22);
            this.tbDbPath.TabIndex = 7;
            this.tbDbPath.Text = global::ERConstructor.Properties.Settings.Default.dbAccessPath;
            this.tbDbPath.UseMnemonic = false;
            this.tbDbPath.TextChanged += new System.EventHandler(this.tbDbPath_TextChanged);
            // 
            // btnDbPathBrowse
            // 
            this.btnDbPathBrowse.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Inherit;
            this.btnDbPathBrowse.ExtraText = "";
            this.btnDbPathBrowse.Image = global::ERConstructor.Properties.Resources.SelectFolderIcon;
            this.btnDbPathBrowse.Orientation = ComponentFactory.Krypton.Toolkit.PaletteButtonOrientation.Inherit;
            this.btnDbPathBrowse.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.InputControl;
            this.btnDbPathBrowse.Text = "";
            this.btnDbPathBrowse.UniqueName = "00C62C0F76144FD400C62C0F76144FD4";
            this.btnDbPathBrowse.Click += new System.EventHandler(this.btnDbPathBrowse_Click);
            // 
            // labDbFileName
            // 
            this.labDbFileName.AutoSize = false;
            this.labDbFileName.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labDbFileName.Location = new System.Drawing.Point(28, 110);
            this.labDbFileName.Name = "labDbFileName";
            this.labDbFileName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labDbFileName.Size = new System.Drawing.Size(119, 21);
            this.labDbFileName.TabIndex = 8;
            this.labDbFileName.Target = this.tbDbFileName;
            this.labDbFileName.Text = "Имя файла БД:";
            this.labDbFileName.Values.ExtraText = "";
            this.labDbFileName.Values.Image = null;
            this.labDbFileName.Values.Text = "Имя файла БД:";
            // 
            // tbDbFileName
            // 
            this.tbDbFileName.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ERConstructor.Properties.Settings.Default, "DbAccessFilename", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbDbFileName.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbDbFileName.Location = new System.Drawing.Point(165, 110);
            this.tbDbFileName.Name = "tbDbFileName";
            this.tbDbFileName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbDbFileName.Size = new System.Drawing.Size(195, 20);
            this.tbDbFileName.TabIndex = 9;
            this.tbDbFileName.Text = global::ERConstructor.Properties.Settings.Default.dbAccessFilename;
            this.tbDbFileName.UseMnemonic = false;
            this.tbDbFileName.TextChanged += new System.EventHandler(this.tbDbFileName_TextChanged);
            // 
            // labDbFileNameExt
            // 
            this.labDbFileNameExt.AutoSize = false;
            this.labDbFileNameExt.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.labDbFileNameExt.Location = new System.Drawing.Point(359, 107);
            this.labDbFileNameExt.Name = "labDbFileNameExt";
            this.labDbFileNameExt.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labDbFileNameExt.Size = new System.Drawing.Size(50, 26);
            this.labDbFileNameExt.TabIndex = 10;
            this.labDbFileNameExt.Target = this.tbDbFileName;
            this.labDbFileNameExt.Text = ".accdb";
            this.labDbFileNameExt.Values.ExtraText = "";
            this.labDbFileNameExt.Values.Image = null;
            this.labDbFileNameExt.Values.Text = ".accdb";
            // 
            // DbAccessConnectionOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(410, 273);
            this.Controls.Add(this.btnForwardEngeneering);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.beMainParams);
            this.Controls.Add(this.labMainParams);
            this.Controls.Add(this.beAdvancedParams);
            this.Controls.Add(this.labDoEncryptDb);
            this.Controls.Add(this.labPassword);
            this.Controls.Add(this.labDbPath);
            this.Controls.Add(this.labDbFileName);
            this.Controls.Add(this.labLogin);
            this.Controls.Add(this.cbDoEncryptDb);
            this.Controls.Add(this.tbDbPath);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.tbDbFileName);
            this.Controls.Add(this.txtLogin);
            this.Controls.Add(this.cmbDbType);
            this.Controls.Add(this.labDbVersion);
            this.Controls.Add(this.labDbType);
            this.Controls.Add(this.cmbDbVersion);
            this.Controls.Add(this.labAdvancedParams);
            this.Controls.Add(this.labDbFileNameExt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DbAccessConnectionOptions";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Параметры соединения с СУБД Access";
            this.Load += new System.EventHandler(this.DbConnectionOptions_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DbAccessConnectionOptions_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beMainParams;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labMainParams;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beAdvancedParams;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labAdvancedParams;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labDoEncryptDb;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbDoEncryptDb;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labLogin;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtLogin;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cmbDbType;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labDbVersion;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labDbType;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cmbDbVersion;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnClose;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnForwardEngeneering;
        private System.Windows.Forms.FolderBrowserDialog fbDbPath;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbDbPath;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labDbPath;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny btnDbPathBrowse;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbDbFileName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labDbFileName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labDbFileNameExt;
    }
}
