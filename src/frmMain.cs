/*
 * Hosts one content control at a time in the right-hand panel, swapping it whenever a task panel
 * item is clicked or a hosted control raises an event. Each handler builds a user control, wires
 * its events back to handlers here and passes it to LoadControl, so the screens chain together:
 * configuration list to configuration editor, editor to communication in Program mode, and
 * OnGoBack back to the editor. Audit reads and log-file choices end in a log viewer. _comport and
 * LockSetupFileName carry state between these screens, and _isLoading holds off the close
 * confirmation until Load has finished.
 */
using System;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

using PureComponents.EntrySet.Controls;
using LorlaRo.UserControls;

namespace LorlaRo
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Starts null and then holds the last port reported by OnPortChosen; each new RevoBolt
        /// control gets it, so the choice survives switching screens.
        /// </summary>
        string _comport = null;
        /// <summary>
        /// The single control now shown in panel1; LoadControl owns it and disposes it when another
        /// takes its place.
        /// </summary>
        Control _ctl = null;

        /// <summary>
        /// Stays true until frmMain_Load has translated the form; while true, closing the window
        /// asks nothing.
        /// </summary>
        bool _isLoading = true;

        string LockSetupFileName { get; set; }

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            TranslateForm();
            _isLoading = false;
        }

        private void TranslateForm()
        {
            // The language name is read from a CurrentLanguage file in the helper folder and
            // trimmed of surrounding whitespace; if the file is absent, Language keeps whatever
            // language it already has.
            string currLanguageFile = Path.Combine(Helpers.GetFolderPath(), "CurrentLanguage");
            if (File.Exists(currLanguageFile))
            {
                string lastLanguage = File.ReadAllText(currLanguageFile).Trim();
                Language.SetLanguage(lastLanguage);
            }

            taskPanel1.Text = Language.Translate("T031");
            taskPanelItemReadLock.Text = Language.Translate("T032");
            taskPanelItemReadLock.Description = Language.TranslateTrim("T033", 40);
            taskPanelItemReadRevoBolt.Text = Language.Translate("T173");
            taskPanelItemReadRevoBolt.Description = Language.TranslateTrim("T174", 40);      
            taskPanelItemViewLog.Text = Language.Translate("T034");
            taskPanelItemViewLog.Description = Language.TranslateTrim("T035", 40);

            taskPanel2.Text = Language.Translate("T036");
            taskPanelItemConfiguration.Text = Language.Translate("T037");
            taskPanelItemConfiguration.Description = Language.TranslateTrim("T038", 40);
            taskPanelItemAddConfiguration.Text = Language.Translate("T123");
            taskPanelItemAddConfiguration.Description = Language.TranslateTrim("T124", 40);
            taskPanelItemReadConfig.Text = Language.Translate("T149");
            taskPanelItemReadConfig.Description = Language.TranslateTrim("T150", 40);

            taskPanel3.Text = Language.Translate("T041");
            taskPanelItemLanguage.Text = Language.Translate("T042");
            taskPanelItemLanguage.Description = Language.TranslateTrim("T043", 40);
            taskPanelItemAbout.Text = Language.Translate("T044");
            taskPanelItemAbout.Description = Language.TranslateTrim("T045", 40);
        }

        private void taskPanelItemAddConfiguration_Click(object sender, EventArgs e)
        {
            frmAddConfig frm = new frmAddConfig();
            // Subscribed before ShowDialog, so a configuration added inside the modal dialog opens
            // in the editor at once; a form shown with ShowDialog is not disposed on close, hence
            // the explicit Dispose.
            frm.OnConfigAdded += new AddConfigDelegate(frm_OnConfigAdded);
            frm.ShowDialog();
            frm.Dispose();
        }

        void frm_OnConfigAdded(string filename)
        {
            loadConfigControl_OnLoadFile(filename);
        }

        private void taskPanelItemAbout_Click(object sender, EventArgs e)
        {
            frmAbout frm = new frmAbout();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void taskPanelItemReadLock_Click(object sender, EventArgs e)
        {
            ctlCommunication comms = new UserControls.ctlCommunication();
            comms.OnDataRead += commsControl_OnDataRead;
            comms.Mode = CommsMode.ReadAuditLog;
            LoadControl(comms);
        }

        private void taskPanelItemReadRevoBolt_Click(object sender, EventArgs e)
        {
            ctlCommunicationRevoBolt comms = new UserControls.ctlCommunicationRevoBolt();
            comms.OnDataRead += commsControl_OnDataRead;
            comms.OnPortChosen += CommsControlRevoBolt_OnPortChosen;
            comms.Mode = CommsMode.ReadAuditLog;
            // Null on the first read; after OnPortChosen fires, later reads start with the port
            // already chosen.
            comms.ComPort = _comport;
            LoadControl(comms);
        }

        void CommsControlRevoBolt_OnPortChosen(string comPort)
        {
            _comport = comPort;
        }

        private void taskPanelItemReadConfig_Click(object sender, EventArgs e)
        {
            ctlCommunication comms = new UserControls.ctlCommunication();
            comms.OnDataRead += readConfig_OnDataRead;
            comms.Mode = CommsMode.ReadConfig;
            LoadControl(comms);
        }

        /// <summary>
        /// Shared by both lock-read handlers: the file a read produced replaces the communication
        /// control with a log viewer for it.
        /// </summary>
        void commsControl_OnDataRead(string filename)
        {
            ctlViewLog ctl = new UserControls.ctlViewLog();
            ctl.FileName = filename;
            LoadControl(ctl);
        }

        /// <summary>
        /// A configuration read from the key opens in the same editor as a saved configuration
        /// file.
        /// </summary>
        void readConfig_OnDataRead(string filename)
        {
            loadConfigControl_OnLoadFile(filename);
        }
        
        private void taskPanelItemViewLog_Click(object sender, EventArgs e)
        {
            ctlLogFiles comms = new UserControls.ctlLogFiles();
            comms.OnLoadFile += LogFilesControl_OnLoadFile;
            LoadControl(comms);
        }

        void LogFilesControl_OnLoadFile(string filename)
        {
            ctlViewLog ctl = new UserControls.ctlViewLog();
            ctl.FileName = filename;
            LoadControl(ctl);
        }
        
        private void taskPanelItemConfiguration_Click(object sender, EventArgs e)
        {
            ctlLoadConfig comms = new UserControls.ctlLoadConfig();
            comms.OnLoadFile += loadConfigControl_OnLoadFile;
            LoadControl(comms);
        }

        /// <summary>
        /// Common entry to the configuration editor, reached from the manager, the add dialog, a
        /// key read and OnGoBack; it records the file so later programming knows which setup to
        /// write.
        /// </summary>
        void loadConfigControl_OnLoadFile(string filename)
        {
            LockSetupFileName = filename;
            ctlConfiguration comms = new UserControls.ctlConfiguration();
            comms.OnProgram += configurationControl_OnProgram;
            comms.FileName = filename;
            LoadControl(comms);
        }

        void configurationControl_OnProgram(string filename)
        {
            LockSetupFileName = filename;
            ctlCommunication comms = new UserControls.ctlCommunication();
            comms.Mode = CommsMode.Program;
            comms.LockSetupFileName = LockSetupFileName;
            // Going back reopens the editor on the file the communication control reports, through
            // loadConfigControl_OnLoadFile.
            comms.OnGoBack += comms_OnGoBack;
            LoadControl(comms);
        }

        void comms_OnGoBack(string filename)
        {
            loadConfigControl_OnLoadFile(filename);
        }

        private void taskPanelItemWriteLock_Click(object sender, EventArgs e)
        {
            // Programming is refused with the T072 error until some configuration has been opened
            // or programmed in this session.
            if (string.IsNullOrEmpty(LockSetupFileName))
                Helpers.ShowError(Language.Translate("T072"));
            else
            {
                ctlCommunication comms = new UserControls.ctlCommunication();
                comms.Mode = CommsMode.Program;
                comms.LockSetupFileName = LockSetupFileName;
                LoadControl(comms);
            }
        }

        private void taskPanelItemLanguage_Click(object sender, EventArgs e)
        {
            ctlLanguage comms = new UserControls.ctlLanguage();
            comms.OnRefresh += lan_OnRefresh;
            LoadControl(comms);
        }

        void lan_OnRefresh()
        {
            // TranslateForm reads the CurrentLanguage file again first, so the panel shows
            // whatever language that file names at this point.
            TranslateForm();
        }

        private void LoadControl(Control ctl)
        {
            // The old control is disposed before the new one is added. Controls.Clear also removes
            // the designer's label1 and divider1 on the first call, so they never come back once
            // any control has been loaded.
            if (_ctl != null)
            {
                _ctl.Dispose();
                _ctl = null;
            }

            panel1.Controls.Clear();

            // Fill makes the control take the whole panel whatever its designed size.
            ctl.Dock = DockStyle.Fill;

            _ctl = ctl;
            panel1.Controls.Add(_ctl);
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_isLoading == false)
            {
                // Answering No to the T117 question cancels the close; any other answer lets the
                // form close.
                if (Helpers.ShowQuestion("T117") == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }                
                
                return;
            }     
        }
    }
}
