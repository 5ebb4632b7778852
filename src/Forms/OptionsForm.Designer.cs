using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ERConstructor.Properties;

namespace ERConstructor.Forms
{
    partial class OptionsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            beAppearance = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            labAppearance = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            labTheme = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            cmbTheme = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            labAntialiasing = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            labAntialiasingMin = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            labAntialiasingMax = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            labTextQualityMax = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            labTextQualityMin = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            labTextQuality = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            labBackupEnabled = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            updBackupInterval = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            labBackupIntervalMin = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            beBackup = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            labBackup = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            labBackupInterval = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            cbBackupEnabled = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            tbTextQuality = new System.Windows.Forms.TrackBar();
            tbAntialiasing = new System.Windows.Forms.TrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.tbTextQuality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAntialiasing)).BeginInit();
            this.SuspendLayout();
            // 
            // beAppearance
            // 
            this.beAppearance.AutoSize = false;
            this.beAppearance.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.FormStrong;
            this.beAppearance.Location = new System.Drawing.Point(104, 20);
            this.beAppearance.Name = "beAppearance";
            this.beAppearance.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.beAppearance.Size = new System.Drawing.Size(197, 1);
            this.beAppearance.TabIndex = 1;
            this.beAppearance.Text = "kryptonBorderEdge2";
            // 
            // labAppearance
            // 
            this.labAppearance.AutoSize = false;
            this.labAppearance.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.labAppearance.Location = new System.Drawing.Point(7, 7);
            this.labAppearance.Name = "labAppearance";
            this.labAppearance.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labAppearance.Size = new System.Drawing.Size(193, 26);
            this.labAppearance.TabIndex = 0;
            this.labAppearance.Text = "Внешний вид:";
            this.labAppearance.Values.ExtraText = "";
            this.labAppearance.Values.Image = null;
            this.labAppearance.Values.Text = "Внешний вид:";
            // 
            // labTheme
            // 
            this.labTheme.AutoSize = false;
            this.labTheme.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labTheme.Location = new System.Drawing.Point(27, 35);
            this.labTheme.Name = "labTheme";
            this.labTheme.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labTheme.Size = new System.Drawing.Size(122, 21);
            this.labTheme.TabIndex = 2;
            this.labTheme.Text = "Тема оформления:";
            this.labTheme.Values.ExtraText = "";
            this.labTheme.Values.Image = null;
            this.labTheme.Values.Text = "Тема оформления:";
            // 
            // cmbTheme
            // 
            this.cmbTheme.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlStandalone;
            this.cmbTheme.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.cmbTheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTheme.DropDownWidth = 121;
            this.cmbTheme.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.cmbTheme.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.cmbTheme.Location = new System.Drawing.Point(162, 35);
            this.cmbTheme.Name = "cmbTheme";
            this.cmbTheme.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cmbTheme.Size = new System.Drawing.Size(139, 21);
            this.cmbTheme.TabIndex = 3;
            this.cmbTheme.SelectionChangeCommitted += new System.EventHandler(this.cmbTheme_SelectionChangeCommitted);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(208, 224);
            this.btnClose.Name = "btnClose";
            this.btnClose.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnClose.Size = new System.Drawing.Size(93, 24);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Закрыть";
            this.btnClose.Values.ExtraText = "";
            this.btnClose.Values.Image = null;
            this.btnClose.Values.ImageStates.ImageCheckedNormal = null;
            this.btnClose.Values.ImageStates.ImageCheckedPressed = null;
            this.btnClose.Values.ImageStates.ImageCheckedTracking = null;
            this.btnClose.Values.Text = "&Закрыть";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // labAntialiasing
            // 
            this.labAntialiasing.AutoSize = false;
            this.labAntialiasing.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labAntialiasing.Location = new System.Drawing.Point(27, 67);
            this.labAntialiasing.Name = "labAntialiasing";
            this.labAntialiasing.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labAntialiasing.Size = new System.Drawing.Size(135, 21);
            this.labAntialiasing.TabIndex = 6;
            this.labAntialiasing.Text = "Сглаживание линий:";
            this.labAntialiasing.Values.ExtraText = "";
            this.labAntialiasing.Values.Image = null;
            this.labAntialiasing.Values.Text = "Сглаживание линий:";
            // 
            // labAntialiasingMin
            // 
            this.labAntialiasingMin.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.labAntialiasingMin.Location = new System.Drawing.Point(156, 65);
            this.labAntialiasingMin.Name = "labAntialiasingMin";
            this.labAntialiasingMin.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labAntialiasingMin.Size = new System.Drawing.Size(43, 26);
            this.labAntialiasingMin.TabIndex = 7;
            this.labAntialiasingMin.Text = "Мин.";
            this.labAntialiasingMin.Values.ExtraText = "";
            this.labAntialiasingMin.Values.Image = null;
            this.labAntialiasingMin.Values.Text = "Мин.";
            // 
            // labAntialiasingMax
            // 
            this.labAntialiasingMax.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.labAntialiasingMax.Location = new System.Drawing.Point(261, 65);
            this.labAntialiasingMax.Name = "labAntialiasingMax";
            this.labAntialiasingMax.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labAntialiasingMax.Size = new System.Drawing.Size(47, 26);
            this.labAntialiasingMax.TabIndex = 8;
            this.labAntialiasingMax.Text = "Макс.";
            this.labAntialiasingMax.Values.ExtraText = "";
            this.labAntialiasingMax.Values.Image = null;
            this.labAntialiasingMax.Values.Text = "Макс.";
            // 
            // labTextQualityMax
            // 
            this.labTextQualityMax.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.labTextQualityMax.Location = new System.Drawing.Point(261, 99);
            this.labTextQualityMax.Name = "labTextQualityMax";
            this.labTextQualityMax.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labTextQualityMax.Size = new System.Drawing.Size(47, 26);
            this.labTextQualityMax.TabIndex = 12;
            this.labTextQualityMax.Text = "Макс.";
            this.labTextQualityMax.Values.ExtraText = "";
            this.labTextQualityMax.Values.Image = null;
            this.labTextQualityMax.Values.Text = "Макс.";
            // 
            // labTextQualityMin
            // 
            this.labTextQualityMin.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.labTextQualityMin.Location = new System.Drawing.Point(156, 99);
            this.labTextQualityMin.Name = "labTextQualityMin";
            this.labTextQualityMin.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labTextQualityMin.Size = new System.Drawing.Size(43, 26);
            this.labTextQualityMin.TabIndex = 11;
            this.labTextQualityMin.Text = "Мин.";
            this.labTextQualityMin.Values.ExtraText = "";
            this.labTextQualityMin.Values.Image = null;
            this.labTextQualityMin.Values.Text = "Мин.";
            // 
            // labTextQuality
            // 
            this.labTextQuality.AutoSize = false;
            this.labTextQuality.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labTextQuality.Location = new System.Drawing.Point(27, 101);
            this.labTextQuality.Name = "labTextQuality";
            this.labTextQuality.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labTextQuality.Size = new System.Drawing.Size(135, 21);
            this.labTextQuality.TabIndex = 10;
            this.labTextQuality.Text = "Качество текста:";
            this.labTextQuality.Values.ExtraText = "";
            this.labTextQuality.Values.Image = null;
            this.labTextQuality.Values.Text = "Качество текста:";
            // 
            // labBackupEnabled
            // 
            this.labBackupEnabled.AutoSize = false;
            this.labBackupEnabled.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labBackupEnabled.Location = new System.Drawing.Point(27, 157);
            this.labBackupEnabled.Name = "labBackupEnabled";
            this.labBackupEnabled.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labBackupEnabled.Size = new System.Drawing.Size(72, 21);
            this.labBackupEnabled.TabIndex = 13;
            this.labBackupEnabled.Text = "Включить:";
            this.labBackupEnabled.Values.ExtraText = "";
            this.labBackupEnabled.Values.Image = null;
            this.labBackupEnabled.Values.Text = "Включить:";
            // 
            // updBackupInterval
            // 
            this.updBackupInterval.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::ERConstructor.Properties.Settings.Default, "backupInterval", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.updBackupInterval.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.updBackupInterval.Location = new System.Drawing.Point(162, 184);
            this.updBackupInterval.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.updBackupInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.updBackupInterval.Name = "updBackupInterval";
            this.updBackupInterval.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.updBackupInterval.Size = new System.Drawing.Size(44, 22);
            this.updBackupInterval.TabIndex = 15;
            this.updBackupInterval.UpDownButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.updBackupInterval.Value = global::ERConstructor.Properties.Settings.Default.backupInterval;
            // 
            // labBackupIntervalMin
            // 
            this.labBackupIntervalMin.AutoSize = false;
            this.labBackupIntervalMin.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labBackupIntervalMin.Location = new System.Drawing.Point(207, 185);
            this.labBackupIntervalMin.Name = "labBackupIntervalMin";
            this.labBackupIntervalMin.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labBackupIntervalMin.Size = new System.Drawing.Size(37, 21);
            this.labBackupIntervalMin.TabIndex = 16;
            this.labBackupIntervalMin.Text = "мин.";
            this.labBackupIntervalMin.Values.ExtraText = "";
            this.labBackupIntervalMin.Values.Image = null;
            this.labBackupIntervalMin.Values.Text = "мин.";
            // 
            // beBackup
            // 
            this.beBackup.AutoSize = false;
            this.beBackup.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.FormStrong;
            this.beBackup.Location = new System.Drawing.Point(169, 142);
            this.beBackup.Name = "beBackup";
            this.beBackup.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.beBackup.Size = new System.Drawing.Size(134, 1);
            this.beBackup.TabIndex = 18;
            this.beBackup.Text = "kryptonBorderEdge2";
            // 
            // labBackup
            // 
            this.labBackup.AutoSize = false;
            this.labBackup.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.labBackup.Location = new System.Drawing.Point(9, 129);
            this.labBackup.Name = "labBackup";
            this.labBackup.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labBackup.Size = new System.Drawing.Size(193, 26);
            this.labBackup.TabIndex = 17;
            this.labBackup.Text = "Резервное копирование:";
            this.labBackup.Values.ExtraText = "";
            this.labBackup.Values.Image = null;
            this.labBackup.Values.Text = "Резервное копирование:";
            // 
            // labBackupInterval
            // 
            this.labBackupInterval.AutoSize = false;
            this.labBackupInterval.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.labBackupInterval.Location = new System.Drawing.Point(27, 185);
            this.labBackupInterval.Name = "labBackupInterval";
            this.labBackupInterval.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.labBackupInterval.Size = new System.Drawing.Size(144, 21);
            this.labBackupInterval.TabIndex = 19;
            this.labBackupInterval.Text = "Интервал сохранения:";
            this.labBackupInterval.Values.ExtraText = "";
            this.labBackupInterval.Values.Image = null;
            this.labBackupInterval.Values.Text = "Интервал сохранения:";
            // 
            // cbBackupEnabled
            // 
            this.cbBackupEnabled.Checked = global::ERConstructor.Properties.Settings.Default.backupEnabled;
            this.cbBackupEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBackupEnabled.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ERConstructor.Properties.Settings.Default, "backupEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbBackupEnabled.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbBackupEnabled.Location = new System.Drawing.Point(162, 161);
            this.cbBackupEnabled.Name = "cbBackupEnabled";
            this.cbBackupEnabled.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cbBackupEnabled.Size = new System.Drawing.Size(19, 13);
            this.cbBackupEnabled.TabIndex = 20;
            this.cbBackupEnabled.Values.ExtraText = "";
            this.cbBackupEnabled.Values.Image = null;
            this.cbBackupEnabled.Values.Text = "";
            // 
            // tbTextQuality
            // 
            this.tbTextQuality.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::ERConstructor.Properties.Settings.Default, "textQuality", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbTextQuality.Location = new System.Drawing.Point(189, 100);
            this.tbTextQuality.Maximum = 4;
            this.tbTextQuality.Name = "tbTextQuality";
            this.tbTextQuality.Size = new System.Drawing.Size(79, 45);
            this.tbTextQuality.TabIndex = 9;
            this.tbTextQuality.Value = global::ERConstructor.Properties.Settings.Default.textQuality;
            this.tbTextQuality.Scroll += new System.EventHandler(this.tbTextQuality_Scroll);
            // 
            // tbAntialiasing
            // 
            this.tbAntialiasing.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::ERConstructor.Properties.Settings.Default, "antialiasingMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbAntialiasing.Location = new System.Drawing.Point(189, 66);
            this.tbAntialiasing.Maximum = 3;
            this.tbAntialiasing.Name = "tbAntialiasing";
            this.tbAntialiasing.Size = new System.Drawing.Size(79, 45);
            this.tbAntialiasing.TabIndex = 5;
            this.tbAntialiasing.Value = global::ERConstructor.Properties.Settings.Default.antialiasingMode;
            this.tbAntialiasing.Scroll += new System.EventHandler(this.tbAntialiasing_Scroll);
            // 
            // OptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(313, 260);
            this.Controls.Add(this.cbBackupEnabled);
            this.Controls.Add(this.labBackupIntervalMin);
            this.Controls.Add(this.updBackupInterval);
            this.Controls.Add(this.labBackupInterval);
            this.Controls.Add(this.beBackup);
            this.Controls.Add(this.labBackup);
            this.Controls.Add(this.labBackupEnabled);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.tbTextQuality);
            this.Controls.Add(this.labTextQualityMax);
            this.Controls.Add(this.labTextQualityMin);
            this.Controls.Add(this.labTextQuality);
            this.Controls.Add(this.tbAntialiasing);
            this.Controls.Add(this.labAntialiasingMax);
            this.Controls.Add(this.labAntialiasingMin);
            this.Controls.Add(this.labAntialiasing);
            this.Controls.Add(this.beAppearance);
            this.Controls.Add(this.labAppearance);
            this.Controls.Add(this.cmbTheme);
            this.Controls.Add(this.labTheme);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Настройки приложения";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OptionsForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.tbTextQuality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAntialiasing)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beAppearance;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labAppearance;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cmbTheme;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labTheme;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnClose;
        private TrackBar tbAntialiasing;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labAntialiasing;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labAntialiasingMin;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labAntialiasingMax;
        private TrackBar tbTextQuality;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labTextQualityMax;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labTextQualityMin;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labTextQuality;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labBackupEnabled;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown updBackupInterval;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labBackupIntervalMin;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beBackup;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labBackup;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labBackupInterval;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbBackupEnabled;
    }
}
