/*
 * Chooses the language of the user interface at start. LoadSettingsAndShow reads the startup mode
 * and the culture saved under HKEY_CURRENT_USER\Software\Configuratore\MultiLang, shows the dialog
 * when the mode asks for it (or when the caller forces it), saves the choice and applies the
 * culture to the current thread through MultiLang.ml. The cultures listed are ml.SupportedCultures.
 * The startup modes are: show this dialog, use the system language, use the selected language.
 */
using MultiLang;
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Configuratore
{
    public class SelectLanguage : Form
    {
        private enum enumStartupMode { UseDefault = 0, ShowDialog = 1, UseSavedCulture = 2 }

        private const string RegKey = @"Software\Configuratore\MultiLang";

        private Panel Panel1;
        private Label lblStartup;
        private RadioButton rbShow;
        private RadioButton rbDefault;
        private RadioButton rbSelected;
        private ListBox lstCultures;
        private Button btOK;

        private enumStartupMode StartupMode = enumStartupMode.ShowDialog;
        /// <summary>
        /// Name of the saved culture, for example it-IT; empty when none was saved.
        /// </summary>
        private string SelectedCulture = string.Empty;

        public SelectLanguage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lstCultures = new ListBox();
            this.Panel1 = new Panel();
            this.lblStartup = new Label();
            this.rbShow = new RadioButton();
            this.rbDefault = new RadioButton();
            this.rbSelected = new RadioButton();
            this.btOK = new Button();

            this.lstCultures.DisplayMember = "NativeName";
            this.lstCultures.IntegralHeight = false;
            this.lstCultures.Location = new Point(12, 12);
            this.lstCultures.Size = new Size(260, 110);
            this.lstCultures.TabIndex = 0;
            this.lstCultures.DoubleClick += new EventHandler(this.btOK_Click);

            this.lblStartup.AutoSize = true;
            this.lblStartup.Location = new Point(3, 3);
            this.lblStartup.Text = "Startup:";
            this.rbShow.Location = new Point(3, 22);
            this.rbShow.Size = new Size(250, 20);
            this.rbShow.Text = "Show this dialog";
            this.rbShow.TabIndex = 1;
            this.rbDefault.Location = new Point(3, 44);
            this.rbDefault.Size = new Size(250, 20);
            this.rbDefault.Text = "Use system language";
            this.rbDefault.TabIndex = 2;
            this.rbSelected.Location = new Point(3, 66);
            this.rbSelected.Size = new Size(250, 20);
            this.rbSelected.Text = "Use selected language";
            this.rbSelected.TabIndex = 3;
            this.Panel1.Location = new Point(12, 128);
            this.Panel1.Size = new Size(260, 90);
            this.Panel1.Controls.AddRange(new Control[] { this.lblStartup, this.rbShow, this.rbDefault, this.rbSelected });

            this.btOK.Location = new Point(197, 224);
            this.btOK.Size = new Size(75, 25);
            this.btOK.Text = "OK";
            this.btOK.TabIndex = 4;
            this.btOK.Click += new EventHandler(this.btOK_Click);

            this.AcceptButton = this.btOK;
            this.ClientSize = new Size(284, 261);
            this.Controls.AddRange(new Control[] { this.lstCultures, this.Panel1, this.btOK });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Properties.Resources.Select_language;
            this.Load += new EventHandler(this.SelectLanguage_Load);
        }

        /// <summary>
        /// Reads the settings and shows the dialog only when the saved mode is ShowDialog.
        /// </summary>
        public void LoadSettingsAndShow()
        {
            LoadSettingsAndShow(false);
        }

        /// <summary>
        /// With ForceShowDialog the dialog is shown whatever the saved mode (the main window's
        /// language command). The chosen culture is applied to the current thread, so forms made
        /// afterwards use it; forms already open keep their texts until the program restarts.
        /// </summary>
        public void LoadSettingsAndShow(bool ForceShowDialog)
        {
            LoadSettings();
            if (StartupMode == enumStartupMode.ShowDialog || ForceShowDialog)
            {
                this.ShowDialog();
                SaveSettings();
            }
            ApplyCulture();
        }

        private void ApplyCulture()
        {
            if (StartupMode != enumStartupMode.UseDefault && !string.IsNullOrEmpty(SelectedCulture))
            {
                try
                {
                    ml.ml_UseCulture(new CultureInfo(SelectedCulture));
                }
                catch (ArgumentException)
                {
                    // A saved name this system does not know leaves the current culture.
                }
            }
            Program.gblSet.nLanguage = Thread.CurrentThread.CurrentUICulture.LCID;
        }

        private void LoadSettings()
        {
            try
            {
                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegKey))
                {
                    if (key != null)
                    {
                        StartupMode = (enumStartupMode)Convert.ToInt32(key.GetValue("StartupMode", (int)enumStartupMode.ShowDialog));
                        SelectedCulture = Convert.ToString(key.GetValue("Language", string.Empty));
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void SaveSettings()
        {
            try
            {
                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegKey))
                {
                    key.SetValue("StartupMode", (int)StartupMode);
                    key.SetValue("Language", SelectedCulture ?? string.Empty);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), ex);
            }
        }

        private void SelectLanguage_Load(object sender, EventArgs e)
        {
            lstCultures.Items.Clear();
            foreach (string name in ml.SupportedCultures)
            {
                CultureInfo ci = new CultureInfo(name);
                lstCultures.Items.Add(ci);
                if (string.Equals(name, SelectedCulture, StringComparison.OrdinalIgnoreCase)
                    || (string.IsNullOrEmpty(SelectedCulture) && lstCultures.SelectedIndex < 0
                        && (Thread.CurrentThread.CurrentUICulture.Name == name || Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == name)))
                    lstCultures.SelectedIndex = lstCultures.Items.Count - 1;
            }
            if (lstCultures.SelectedIndex < 0 && lstCultures.Items.Count > 0)
                lstCultures.SelectedIndex = 0;

            rbShow.Checked = StartupMode == enumStartupMode.ShowDialog;
            rbDefault.Checked = StartupMode == enumStartupMode.UseDefault;
            rbSelected.Checked = StartupMode == enumStartupMode.UseSavedCulture;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            if (lstCultures.SelectedItem != null)
                SelectedCulture = ((CultureInfo)lstCultures.SelectedItem).Name;

            if (rbDefault.Checked)
                StartupMode = enumStartupMode.UseDefault;
            else if (rbSelected.Checked)
                StartupMode = enumStartupMode.UseSavedCulture;
            else
                StartupMode = enumStartupMode.ShowDialog;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
