/*
 * Reads one log file when the control loads and fills three lists: numbered events, lock details
 * and user flags. Load translates the captions, then chooses the RevoBolt or the audit reader from
 * the file name; any exception from either reader empties the lists and shows a translated error
 * instead. For a RevoBolt file the details and users lists are hidden, and the Info button opens a
 * dialog for the same file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using LorlaRo.Revobolt;

namespace LorlaRo.UserControls
{
    public partial class ctlViewLog : UserControl
    {
        /// <summary>
        /// Set before the control loads; the file is read once at Load. A name containing
        /// "RevoBolt" is read as a RevoBolt log, any other as an iButton log.
        /// </summary>
        public string FileName { get; set; }

        public ctlViewLog()
        {
            InitializeComponent();
        }

        private void ctlViewLog_Load(object sender, EventArgs e)
        {
            // Captions are translated before reading, so they are set even when the file cannot be
            // read.
            TranslateForm();
            lblFileName.Text = Path.GetFileName(FileName);

            try
            {
                // The whole path is searched case-insensitively, so a folder named like "revobolt"
                // also selects the RevoBolt reader. A null FileName throws here and ends in the
                // catch.
                if (FileName.IndexOf("RevoBolt", StringComparison.InvariantCultureIgnoreCase) >= 0)
                    ShowRevoBoltLog();
                else
                    ShowAuditLog();
            }
            catch
            {
                // Whatever was filled before the failure is removed again.
                lstLog.Items.Clear();
                lstDetails.Items.Clear();
                lstUsers.Items.Clear();
                btnDetails.Visible = false;
                Helpers.ShowError("'" + FileName + "' " + Language.Translate("T177") + ".");
            }
        }

        private void TranslateForm()
        {
            header1.Text = Language.Translate("T034");
            colEvent.Text = Language.Translate("T065");
            colUser.Text = Language.Translate("T066");
            colUserName.Text = Language.Translate("T066");
            colInstalled.Text = Language.Translate("T103");
            colActive.Text = Language.Translate("T137");
            colDallasKey.Text = Language.Translate("T075");
            colDualMode.Text = Language.Translate("T104");
            btnDetails.Text = Language.Translate("T062");
        }

        /// <summary>
        /// The log comes newest first from Audit.GetLog and is numbered in that order.
        /// </summary>
        private void ShowAuditLog()
        {
            Audit audit = new Audit(FileName);

            List<LogEntry> log = audit.GetLog();
            // Rows are numbered from 1, so the newest entry is shown as 1.
            for (int i = 0; i < log.Count; i++)
                lstLog.Items.Add(new ListViewItem(new string[] { (i + 1).ToString(), log[i].Event, log[i].User }));

            AddDetail("T067", audit.GetFirmwareID());
            AddDetail("T132", audit.GetFirmwareVersion());
            AddDetail("T133", audit.GetBoardSerialNumber());
            AddDetail("T083", audit.GetLockModel());
            AddDetail("T068", audit.GetLockMode());
            AddDetail("T073", audit.GetPreSetup());
            AddDetail("T135", audit.GetTimeDelayValue());
            AddDetail("T136", audit.GetOpenWindowValue());
            // Lists are joined with ", "; an empty list leaves an empty value cell.
            AddDetail("T189", string.Join(", ", audit.GetSoftwareOptions()));
            AddDetail("T074", string.Join(", ", audit.GetUserStatus()));

            // User 0 is the manager.
            foreach (UserEntry user in audit.GetUsers())
            {
                // For example, user number 3 is shown as the T019 text followed by " 3".
                string name = user.Number == 0 ? Language.Translate("T018") : string.Format("{0} {1}", Language.Translate("T019"), user.Number);
                lstUsers.Items.Add(new ListViewItem(new string[] { name, Mark(user.Installed), Mark(user.Active), Mark(user.DallasKey), Mark(user.DualMode) }));
            }
        }

        /// <summary>
        /// A RevoBolt log shows its events here; the lock's details are on frmAuditConfigRevoBolt.
        /// </summary>
        private void ShowRevoBoltLog()
        {
            RevoboltRepository repository = new RevoboltRepository();
            repository.FromFile(FileName);

            // Each event shows its Raw value as at least two uppercase hex digits, so 10 becomes
            // "0x0A"; the user column is always "-".
            for (int i = 0; i < repository.Events.Length; i++)
                lstLog.Items.Add(new ListViewItem(new string[] { (i + 1).ToString(), string.Format("0x{0:X2}", repository.Events[i].Raw), "-" }));

            // lstDetails is hidden because btnDetails sits at the same position (440, 100) and
            // would otherwise be covered.
            lstDetails.Visible = false;
            lstUsers.Visible = false;
            btnDetails.Visible = true;
        }

        private void AddDetail(string key, string value)
        {
            lstDetails.Items.Add(new ListViewItem(new string[] { Language.Translate(key), value }));
        }

        private static string Mark(bool value)
        {
            // A false flag leaves the cell empty rather than showing a mark.
            return value ? "X" : "";
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            // The dialog is modal and is disposed by the using block once it closes.
            using (frmAuditConfigRevoBolt frm = new frmAuditConfigRevoBolt())
            {
                frm.FileName = FileName;
                frm.ShowDialog();
            }
        }
    }
}
