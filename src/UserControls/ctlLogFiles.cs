using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LorlaRo.UserControls
{
    public partial class ctlLogFiles : UserControl
    {
        /// <summary>
        /// Receives the full path of the log file to view.
        /// </summary>
        public event LoadFileDelegate OnLoadFile;

        public ctlLogFiles()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists every file of the Log folder: the iButton logs and the RevoBolt logs.
        /// </summary>
        private void ctlLogFiles_Load(object sender, EventArgs e)
        {
            header1.Text = Language.Translate("T034");
            lblFiles.Text = Language.Translate("T040");
            btnOpen.Text = Language.Translate("T039");

            foreach (string file in Directory.GetFiles(Helpers.GetFolderPathForLog()).OrderBy(f => f))
                lstFiles.Items.Add(Path.GetFileName(file));
            btnOpen.Enabled = lstFiles.Items.Count > 0;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (lstFiles.SelectedItem == null) return;

            string path = Path.Combine(Helpers.GetFolderPathForLog(), (string)lstFiles.SelectedItem);
            if (OnLoadFile != null) OnLoadFile(path);
        }
    }
}
