using System;
using System.IO;
using System.Windows.Forms;
using LorlaRo.Revobolt;

namespace LorlaRo.UserControls
{
    public partial class ctlCommunicationRevoBolt : UserControl
    {
        #region Properties

        /// <summary>
        /// Reading the audit log is the only operation a RevoBolt lock offers over the cable.
        /// </summary>
        public CommsMode Mode { get; set; }

        /// <summary>
        /// The port chosen last time; it is selected again when the list is filled.
        /// </summary>
        public string ComPort { get; set; }

        #endregion

        #region Events/Delegates

        /// <summary>
        /// Receives the full path of the log just saved.
        /// </summary>
        public event ReadDataDelegate OnDataRead;

        public event ComPortChosenDelegate OnPortChosen;

        #endregion

        #region C'Tors/D'Tors

        public ctlCommunicationRevoBolt()
        {
            InitializeComponent();
        }

        #endregion

        #region Eventhandlers

        private void ctlCommunicationRevoBolt_Load(object sender, EventArgs e)
        {
            header1.Text = Language.Translate("T173");
            lblPorts.Text = Language.Translate("T125");
            btnRefresh.Text = Language.Translate("T054");
            lblStatus.Text = Language.Translate("T188");
            btnStart.Text = Language.Translate("T056");

            RefreshList();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshList();
        }

        private void cboPorts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboPorts.SelectedIndex < 0) return;

            ComPort = (string)cboPorts.SelectedItem;
            if (OnPortChosen != null) OnPortChosen(ComPort);
        }

        /// <summary>
        /// Reads the lock and saves its log; the name holds "RevoBolt", which FromFile demands.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            bool ok = false;
            string path = Path.Combine(Helpers.GetFolderPathForLog(), string.Format("SELNERIO RevoBolt LOG {0:yyyyMMdd-HHmmss}.revobolt", DateTime.Now));

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                RevoboltRepository repository = new RevoboltRepository(ComPort, Program.SerialPort);
                RevoBoltLockInfo lockInfo = repository.GetTypeAndVersion();
                RevoBoltParameters parameters = repository.GetParameters();
                RevoBoltEvent[] events = repository.GetEvents();
                repository.ToFile(events, lockInfo, parameters, path);

                Cursor.Current = Cursors.Default;
                lblStatusText.Text = Language.Translate("T064");
                Helpers.ShowInfo(Language.Translate("T064"));
                ok = true;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Helpers.ShowError(ex.Message);
            }
            finally
            {
                // The shared port is closed so that the next read opens the port then chosen.
                Program.SerialPort.Close();

                if (ok && OnDataRead != null) OnDataRead(path);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Start stays disabled while no serial port is found.
        /// </summary>
        private void RefreshList()
        {
            cboPorts.Items.Clear();
            foreach (string port in new RevoboltRepository().GetSerialPortList())
                cboPorts.Items.Add(port);

            int index = ComPort == null ? -1 : cboPorts.Items.IndexOf(ComPort);
            cboPorts.SelectedIndex = index < 0 && cboPorts.Items.Count > 0 ? 0 : index;
            btnStart.Enabled = cboPorts.Items.Count > 0;
        }

        #endregion
    }
}
