/*
 * Settings dialog that edits Settings.Default while open and passes each change to the MainForm it
 * was given. The theme combo goes through its handler, and the track bars and backup controls are
 * bound to settings in the designer. Closing by the button or by Escape asks the main form to
 * update its autosave timer and then saves the settings.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ERConstructor.Properties;

namespace ERConstructor.Forms
{
    public partial class OptionsForm : KryptonForm
    {
        public OptionsForm(MainForm form)
        {
            InitializeComponent();
            mainForm = form;

            PaletteModeItem[] themes =
                {
                    new PaletteModeItem(PaletteModeManager.Office2007Blue, "Office 2007 (голубая)"),
                    new PaletteModeItem(PaletteModeManager.Office2007Black, "Office 2007 (чёрная)"),
                    new PaletteModeItem(PaletteModeManager.Office2007Silver, "Office 2007 (серебряная)"),
                    new PaletteModeItem(PaletteModeManager.ProfessionalOffice2003, "Office 2003"),
                    new PaletteModeItem(PaletteModeManager.ProfessionalSystem, "Системная"),
                    new PaletteModeItem(PaletteModeManager.SparkleBlue, "Sparkle (голубая)"),
                    new PaletteModeItem(PaletteModeManager.SparkleOrange, "Sparkle (оранжевая)"),
                    new PaletteModeItem(PaletteModeManager.SparklePurple, "Sparkle (фиолетовая)")
                };

            cmbTheme.DataSource = themes;
            cmbTheme.DisplayMember = "Name";
            cmbTheme.ValueMember = "Mode";
            // Preselects the stored theme by matching Mode values. Setting it in code does not
            // raise SelectionChangeCommitted, so opening the dialog does not re-apply the theme.
            cmbTheme.SelectedValue = Settings.Default.appTheme;
        }

        private readonly MainForm mainForm;

        private void cmbTheme_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The cast holds because the DataSource is the themes array of PaletteModeItem.
            Settings.Default.appTheme = ((PaletteModeItem)cmbTheme.SelectedItem).Mode;
            mainForm.UpdateTheme();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void OptionsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs on every close path, so backup edits made through the bindings reach the
            // timer and the saved file.
            mainForm.UpdateAutosaveTimer();
            Settings.Default.Save();
        }

        private void tbAntialiasing_Scroll(object sender, EventArgs e)
        {
            // The binding also updates this setting. The handler repeats it and repaints the main
            // panel so each scroll step shows at once.
            Settings.Default.antialiasingMode = tbAntialiasing.Value;
            mainForm.panMain.Refresh();
        }

        private void tbTextQuality_Scroll(object sender, EventArgs e)
        {
            Settings.Default.textQuality = tbTextQuality.Value;
            mainForm.panMain.Refresh();
        }
    }
}
