using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LorlaRo
{
    public partial class frmAddConfig : Form
    {
        /// <summary>
        /// Receives the full path of the new temporary configuration.
        /// </summary>
        public event AddConfigDelegate OnConfigAdded;

        public frmAddConfig()
        {
            InitializeComponent();
        }

        private void frmAddConfig_Load(object sender, EventArgs e)
        {
            Text = Language.Translate("T123");
            header1.Text = Language.Translate("T123");
            lblLockModel.Text = Language.Translate("T083");
            btnOk.Text = Language.Translate("T077");
            btnCancel.Text = Language.Translate("T078");

            foreach (KeyValuePair<string, byte[]> item in new LockSetup().GetSupportedLocks())
                cboLockModel.Items.Add(item.Key);
            cboLockModel.SelectedIndex = 0;
        }

        /// <summary>
        /// The name holds "TEMP]." so that the editor asks for a real name on Save. LockSetup
        /// writes "|" and its default settings; the chosen model goes in front of them.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string path = Path.Combine(Helpers.GetFolderPathForCfg(), "[TEMP].mlsc");
            new LockSetup().SaveFile(path);
            File.WriteAllBytes(path, Helpers.GetBytes(cboLockModel.Text).Concat(File.ReadAllBytes(path)).ToArray());

            if (OnConfigAdded != null) OnConfigAdded(path);
            Close();
        }
    }
}
