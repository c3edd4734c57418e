/*
 * Lists iButton devices and, depending on the mode, reads an audit log from the chosen device into
 * a log file, reads a lock configuration into a config file, or writes a lock setup file to the
 * device. Load sets the mode's texts and fills the device list, and Start picks the operation from
 * _mode. Each operation creates its own IButton, routes its info messages to the status label and
 * disposes it in finally. A successful read raises OnDataRead with the saved path, and Back raises
 * OnGoBack with LockSetupFileName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using PureComponents.EntrySet.Controls;

namespace LorlaRo.UserControls
{
    public partial class ctlCommunication : UserControl
    {
        #region Properties

        /// <summary>
        /// The setter only stores the value. Texts and Back visibility are taken from it once, at
        /// Load, while Start reads it on every click.
        /// </summary>
        public CommsMode Mode
        {
            get
            {
                return _mode;
            }
            set
            {
                _mode = value;
            }
        }

        /// <summary>
        /// Path of the setup file that Program mode writes to the device. In Program mode it must
        /// be non-null before Load, because TranslateForm calls Contains on it.
        /// </summary>
        public string LockSetupFileName { get; set; }

        #endregion

        #region Events/Delegates

        /// <summary>
        /// Raised with the full path of the saved file after a successful read, once the device has
        /// been disposed.
        /// </summary>
        public event ReadDataDelegate OnDataRead;

        public event BackDataDelegate OnGoBack;

        #endregion

        #region Member Variables

        /// <summary>
        /// ReadAuditLog unless Mode is set before Load.
        /// </summary>
        private CommsMode _mode = CommsMode.ReadAuditLog;

        #endregion

        #region Designer Data Member (Do not modify!)

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region C'Tors/D'Tors

        public ctlCommunication()
        {
            InitializeComponent();
        }

        #endregion

        #region Button Eventhandlers

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshList(true);
        }

        #endregion

        #region Form Eventhandlers

        /// <summary>
        /// The list and Start stay disabled until RefreshList finds a device. Passing false keeps
        /// errors from the first scan silent.
        /// </summary>
        private void ctlCommunication_Load(object sender, EventArgs e)
        {
            TranslateForm();

            cboDevices.Enabled = false;
            btnStart.Enabled = false;
            btnBack.Visible = _mode == CommsMode.Program;

            RefreshList(false);
        }

        /// <summary>
        /// Any mode other than ReadAuditLog and Program falls through to ReadConfig.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Are we reading log?
            if (_mode == CommsMode.ReadAuditLog)
            {
                ReadLock();
            }
            else if (_mode == CommsMode.Program)
            {
                // We're programming a lock
                lblStatusText.Text = Language.Translate("T070", LockSetupFileName);
                ProgramLock();
            }
            else
            {
                // read config
                ReadConfig();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Rebuilds the device list from a fresh IButton, keeping only AuditEvents devices. Start
        /// is enabled only when at least one device was added. If an exception occurs, the list
        /// stays cleared and Start stays disabled, and the error is shown only when showMessage is
        /// true.
        /// </summary>
        private void RefreshList(bool showMessage)
        {
            btnStart.Enabled = false;
            cboDevices.Items.Clear();
            cboDevices.SelectedIndex = -1;

            IButton btn = null;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                btn = new IButton();
                btn.OnProgress += new ProgressDelegate(btn_OnProgress);
                btn.OnInfo += new InfoDelegate(btn_OnInfo);

                List<string> friendlyDevices = btn.FriendlyDevices;

                for (int i = 0; i < friendlyDevices.Count; i++)
                {
                    // Relies on FriendlyDevices and ButtonTypes listing the devices in the same
                    // order. The list holds only these devices, and Start reads the chosen one's
                    // address back from its name.
                    if (btn.ButtonTypes[i] == IButtonType.AuditEvents)
                    {
                        string device = friendlyDevices[i];
                        cboDevices.Items.Add(device);
                        // Reset on every add, so the first matching device stays selected.
                        cboDevices.SelectedIndex = 0;
                    }
                }

                cboDevices.Enabled = true;
                btnRefresh.Enabled = true;
                btnStart.Enabled = cboDevices.Items.Count > 0;

                // When a device was found, the Start button is flashed; otherwise the list is
                // disabled again.
                if (btnStart.Enabled)
                    controlFlash2.Flash(1, 200);
                else
                    cboDevices.Enabled = false;

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                if (showMessage) Helpers.ShowError(ex.Message);
            }
            finally
            {
                if (btn != null)
                {
                    btn.Dispose();
                    btn = null;
                }
            }
        }

        /// <summary>
        /// Reads from the device whose address is parsed from the combo text and joins the returned
        /// chunks. The bytes are turned into a LockSetup and saved in the config folder. A null
        /// result writes nothing, shows nothing and raises no event.
        /// </summary>
        private void ReadConfig()
        {
            bool ok = false;

            IButton btn = null;
            // The timestamp has one-second resolution and is taken once, so the name shown to the
            // user and the path raised later match.
            string fileName = string.Format("SELNERIO Config {0:yyyyMMdd-HHmmss}.mlsc", DateTime.Now);

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                btn = new IButton();
                btn.OnInfo += new InfoDelegate(btn_OnInfo);
                btn.OnProgress += new ProgressDelegate(btn_OnProgress);

                List<byte[]> bytesList = btn.Read(btn.MakeAddressFromFriendly(cboDevices.Text), 16);
                byte[] logBytes = btn.ConvertToByteArray(bytesList);

                if (logBytes != null)
                {
                    string folder = Helpers.GetFolderPathForCfg();
                    string path = Path.Combine(folder, fileName);

                    LockSetup setup = LockSetup.InitializeFromBytes(logBytes);
                    setup.SaveFile(path);

                    Helpers.ShowInfo(Language.Translate("T151"));
                    ok = true;
                }

                Cursor.Current = Cursors.Default;

                // On success the user sees two messages, first T151 and then T153 with the file
                // name.
                if (ok) Helpers.ShowInfo(Language.Translate("T153", fileName));
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Helpers.ShowError(ex.Message);
            }
            finally
            {
                if (btn != null)
                {
                    btn.Dispose();
                    btn = null;
                }

                // Runs after the device is released and the dialogs have closed. An exception
                // thrown by a handler leaves this method, because it is not inside the try.
                if (ok)
                {
                    string folder = Helpers.GetFolderPathForCfg();
                    string path = Path.Combine(folder, fileName);

                    if (OnDataRead != null) OnDataRead(path);
                }
            }
        }

        /// <summary>
        /// Same flow as ReadConfig, but the joined bytes are written unchanged to a .selnerio file
        /// in the log folder, and only the T064 message is shown.
        /// </summary>
        private void ReadLock()
        {
            bool ok = false;

            IButton btn = null;
            string fileName = string.Format("SELNERIO LOG {0:yyyyMMdd-HHmmss}.selnerio", DateTime.Now);

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                btn = new IButton();
                btn.OnInfo += new InfoDelegate(btn_OnInfo);
                btn.OnProgress += new ProgressDelegate(btn_OnProgress);

                List<byte[]> bytesList = btn.Read(btn.MakeAddressFromFriendly(cboDevices.Text), 16);
                byte[] logBytes = btn.ConvertToByteArray(bytesList);

                if (logBytes != null)
                {
                    string folder = Helpers.GetFolderPathForLog();
                    string path = Path.Combine(folder, fileName);

                    File.WriteAllBytes(path, logBytes);

                    Helpers.ShowInfo(Language.Translate("T064"));
                    ok = true;
                }

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Helpers.ShowError(ex.Message);
            }
            finally
            {
                if (btn != null)
                {
                    btn.Dispose();
                    btn = null;
                }

                // Raise OnDataRead event                    
                if (ok)
                {
                    string folder = Helpers.GetFolderPathForLog();
                    string path = Path.Combine(folder, fileName);

                    if (OnDataRead != null) OnDataRead(path);
                }
            }
        }

        /// <summary>
        /// Returns without any message when no setup file is set. The setup is loaded before the
        /// device is opened, so an unreadable file fails before any write. No event is raised
        /// afterwards.
        /// </summary>
        private void ProgramLock()
        {
            if (string.IsNullOrEmpty(LockSetupFileName)) return;

            IButton btn = null;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                LockSetup setup = new LockSetup(LockSetupFileName);

                btn = new IButton();

                btn.OnInfo += new InfoDelegate(btn_OnInfo);
                btn.OnProgress += new ProgressDelegate(btn_OnProgress);
                btn.Write(btn.MakeAddressFromFriendly(cboDevices.Text), setup.GetByteStream());

                Helpers.ShowInfo(Language.Translate("T069"));

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Helpers.ShowError(ex.Message);
            }
            finally
            {
                if (btn != null)
                {
                    btn.Dispose();
                    btn = null;
                }
            }
        }

        private void btn_OnInfo(string info)
        {
            // Refresh repaints at once, because the device work runs on the UI thread and would
            // otherwise hold back painting until it ends.
            lblStatusText.Text = info;
            lblStatusText.Refresh();
        }

        /// <summary>
        /// Progress reports are accepted but ignored.
        /// </summary>
        private void btn_OnProgress(int current, int max)
        {
        }

        /// <summary>
        /// Sets the header and Start text for the current mode. In Program mode, a file name
        /// containing "TEMP]." shows T110 and makes Back visible; any other name shows T071 with
        /// the name and hides Back.
        /// </summary>
        private void TranslateForm()
        {
            switch (_mode)
            {
                case CommsMode.ReadAuditLog:

                    header1.Text = Language.Translate("T032");
                    btnStart.Text = Language.Translate("T056");

                    break;

                case CommsMode.ReadConfig:

                    header1.Text = Language.Translate("T149");
                    btnStart.Text = Language.Translate("T056");

                    break;

                case CommsMode.Program:

                    header1.Text = Language.Translate("T053");
                    btnStart.Text = Language.Translate("T057");

                    if (!LockSetupFileName.Contains("TEMP]."))
                    {
                        lblStatusText.Text = Language.Translate("T071", LockSetupFileName);

                        btnBack.Visible = false;
                    }
                    else
                    {
                        lblStatusText.Text = Language.Translate("T110");

                        btnBack.Visible = true;
                    }

                    break;

            }

            // These texts are set the same way in every mode.
            btnBack.Text = Language.Translate("T122");

            btnRefresh.Text = Language.Translate("T054");
            lblDevices.Text = Language.Translate("T055");
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Hands the current setup file name back to the listener, if there is one.
            if (OnGoBack != null) OnGoBack(LockSetupFileName);
        }

        #endregion
    }
}
