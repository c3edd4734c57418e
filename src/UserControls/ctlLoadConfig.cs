using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LorlaRo.UserControls
{
    public partial class ctlLoadConfig : UserControl
    {
        /// <summary>
        /// Receives the full path of the configuration to open.
        /// </summary>
        public event LoadConfigFileDelegate OnLoadFile;

        public ctlLoadConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the configurations of the Cfg folder by name, without their extension.
        /// </summary>
        private void ctlLoadConfig_Load(object sender, EventArgs e)
        {
            header1.Text = Language.Translate("T037");
            lblFiles.Text = Language.Translate("T040");
            btnOpen.Text = Language.Translate("T039");

            foreach (string file in Directory.GetFiles(Helpers.GetFolderPathForCfg(), "*.mlsc").OrderBy(f => f))
                lstFiles.Items.Add(Path.GetFileNameWithoutExtension(file));
            btnOpen.Enabled = lstFiles.Items.Count > 0;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (lstFiles.SelectedItem == null) return;

            string path = Path.Combine(Helpers.GetFolderPathForCfg(), lstFiles.SelectedItem + ".mlsc");
            if (OnLoadFile != null) OnLoadFile(path);
        }
    }
}
