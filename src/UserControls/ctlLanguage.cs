using System;
using System.IO;
using System.Windows.Forms;

namespace LorlaRo.UserControls
{
    public partial class ctlLanguage : UserControl
    {
        /// <summary>
        /// Raised after the language has changed, so the main window translates itself again.
        /// </summary>
        public event RefreshDelegate OnRefresh;

        /// <summary>
        /// True while the list is filled, so selecting the current language changes nothing.
        /// </summary>
        private bool _isLoading = false;

        public ctlLanguage()
        {
            InitializeComponent();
        }

        private void ctlLanguage_Load(object sender, EventArgs e)
        {
            _isLoading = true;
            // Translating first reads the language file, which fills GetLanguages.
            TranslateForm();

            foreach (string language in Language.GetLanguages())
                lstLanguages.Items.Add(language);

            // Before any choice the first language of the file is in use.
            int index = lstLanguages.Items.IndexOf(Language.GetCurrentLanguage());
            lstLanguages.SelectedIndex = index < 0 && lstLanguages.Items.Count > 0 ? 0 : index;
            _isLoading = false;
        }

        private void TranslateForm()
        {
            header1.Text = Language.Translate("T042");
            lblLanguage.Text = Language.Translate("T043");
        }

        /// <summary>
        /// Stores the choice in the file that frmMain reads at start, then applies it.
        /// </summary>
        private void lstLanguages_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoading || lstLanguages.SelectedItem == null) return;

            string language = (string)lstLanguages.SelectedItem;
            File.WriteAllText(Path.Combine(Helpers.GetFolderPath(), "CurrentLanguage"), language);
            Language.SetLanguage(language);
            TranslateForm();

            if (OnRefresh != null) OnRefresh();
        }
    }
}
