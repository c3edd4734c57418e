/*
 * Shows a read-only summary of a lock configuration file whose path is set in FileName. On load,
 * the label captions are replaced with translated strings. The file is then parsed through
 * RevoboltRepository, and its lock info and parameters fill the data labels and a two-row grid of
 * user flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LorlaRo.Revobolt;

namespace LorlaRo
{
	public class frmAuditConfigRevoBolt : Form
	{
		private PureComponents.EntrySet.Controls.ContainerPanel containerPanel1;

		private PictureBox pictureBox1;

		private PureComponents.EntrySet.Controls.Label lblFileName;

		private PureComponents.EntrySet.Controls.Label lblBatteryLevel;

		private PureComponents.EntrySet.Controls.Label lblFirmwareVersion;

		private PureComponents.EntrySet.Controls.Label lblSerialNumber;

		private PureComponents.EntrySet.Controls.Label lblLockModel;

		private PureComponents.EntrySet.Controls.Label lblLockModelData;

		private PureComponents.EntrySet.Controls.Label lblBatteryLevelData;

		private PureComponents.EntrySet.Controls.Label lblFirmwareVersionData;

		private PureComponents.EntrySet.Controls.Label lblSerialNumberData;

		private PureComponents.EntrySet.Controls.Label lblStatus;

		private PureComponents.EntrySet.Controls.Label lblLockMode;

		private PureComponents.EntrySet.Controls.Label lblTimeDelay;

		private PureComponents.EntrySet.Controls.Label lblOpenWindow;

		private PureComponents.EntrySet.Controls.Label lblSoftwareOptions;

		private PureComponents.EntrySet.Controls.Label lblUsers;

		private PureComponents.EntrySet.Controls.Label lblStatusData;

		private PureComponents.EntrySet.Controls.Label lblLockModeData;

		private PureComponents.EntrySet.Controls.Label lblTimeDelayData;

		private PureComponents.EntrySet.Controls.Label lblOpenWindowData;

		private PureComponents.EntrySet.Controls.Label lblSoftwareOptionsData;

		private System.Windows.Forms.DataGridView dataGridView1;

		private PureComponents.EntrySet.Controls.Label lblInstalled;

		private PureComponents.EntrySet.Controls.Label lblActive;

		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;

		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;

		private System.Windows.Forms.DataGridViewTextBoxColumn Column3;

		private System.Windows.Forms.DataGridViewTextBoxColumn Column4;

		private System.Windows.Forms.DataGridViewTextBoxColumn Column5;

		private System.Windows.Forms.DataGridViewTextBoxColumn Column6;

		private System.Windows.Forms.DataGridViewTextBoxColumn Column7;

		private System.Windows.Forms.DataGridViewTextBoxColumn Column8;

		private System.Windows.Forms.DataGridViewTextBoxColumn Column9;

		private System.Windows.Forms.DataGridViewTextBoxColumn Column10;

		private PureComponents.EntrySet.Controls.Label lblVolume;

		private PureComponents.EntrySet.Controls.Label lblVolumeData;

		/// <summary>
		/// Must be set before the form is shown, because the Load handler parses this path and
		/// passes it to FileInfo, which throws on null.
		/// </summary>
		public string FileName { get; set; }

		private System.ComponentModel.IContainer components = null;

		public frmAuditConfigRevoBolt()
		{
			InitializeComponent();
		}

		/// <summary>
		/// InitializeComponent wires this to Load, so it runs once before first display, after the
		/// caller has set FileName.
		/// </summary>
		private void frmAuditConfig_Load(object sender, EventArgs e)
		{
			TranslateForm();
			PopulateForm();
		}

		private void TranslateForm()
		{
			Text = Language.Translate("T062");
			lblBatteryLevel.Text = Language.Translate("T181");
			lblFirmwareVersion.Text = Language.Translate("T132");
			lblLockModel.Text = Language.Translate("T083");
			lblSerialNumber.Text = Language.Translate("T133");
			lblVolume.Text = Language.Translate("T182");
			lblStatus.Text = Language.Translate("T188");
			lblTimeDelay.Text = Language.Translate("T135");
			lblOpenWindow.Text = Language.Translate("T136");
			lblSoftwareOptions.Text = Language.Translate("T189");
			lblUsers.Text = Language.Translate("T089");
			lblInstalled.Text = Language.Translate("T103");
			lblActive.Text = Language.Translate("T137");
		}

		private void PopulateForm()
		{
			RevoboltRepository revoboltRepository = new RevoboltRepository();
			// FromFile has to run first, since LockInfo and Parameters are read right after it.
			revoboltRepository.FromFile(FileName);
			RevoBoltLockInfo lockInfo = revoboltRepository.LockInfo;
			RevoBoltParameters parameters = revoboltRepository.Parameters;
			// FileInfo is used only to show the bare name, so "C:\data\a.cfg" displays as "a.cfg".
			System.IO.FileInfo fileInfo = new System.IO.FileInfo(FileName);
			lblFileName.Text = fileInfo.Name;
			// The stored value counts 100 mV steps, so 37 displays as "3700 mV".
			lblBatteryLevelData.Text = string.Format("{0} mV", parameters.BatteryLevelIn100mV * 100);
			lblFirmwareVersionData.Text = lockInfo.FirmwareVersion;
			lblSerialNumberData.Text = lockInfo.SerialNumber;
			lblLockModelData.Text = lockInfo.LockType;
			lblVolumeData.Text = parameters.GetBuzzerVolume();
			lblTimeDelayData.Text = string.Format("{0} min", parameters.OpeningDelayInMins);
			lblOpenWindowData.Text = string.Format("{0} min", parameters.OpeningDelayWindowInMin);
			// The flag picks one of two translated texts instead of showing true or false.
			lblStatusData.Text = (parameters.FourEyes ? Language.Translate("T190") : Language.Translate("T191"));
			// Options are split one per line at each pipe, and Trim drops the break a trailing
			// pipe leaves, so "A|B|" shows "A" and "B" on two lines.
			lblSoftwareOptionsData.Text = parameters.Safety.Replace("|", Environment.NewLine).Trim();
			// The names Column1 to Column10 must match the DataPropertyName of the designer's grid
			// columns, so the values land under the headers "Mgr" and "1" to "9".
			DataTable dataTable = new DataTable();
			for (int i = 1; i <= 10; i++)
			{
				dataTable.Columns.Add(string.Format("Column{0}", i));
			}
			DataRow activeRow = dataTable.NewRow();
			DataRow installedRow = dataTable.NewRow();
			// Reads indexes 0 to 9 of both flag collections, so each needs at least ten entries;
			// index 0 goes under "Mgr", and a set flag shows "X".
			for (int j = 0; j < 10; j++)
			{
				installedRow[j] = (parameters.RegisteredUsers[j] ? "X" : "");
				activeRow[j] = (parameters.ActiveUsers[j] ? "X" : "");
			}
			// The installed row is added first, so grid row 0 lines up with lblInstalled, which
			// sits above lblActive.
			dataTable.Rows.Add(installedRow);
			dataTable.Rows.Add(activeRow);
			dataGridView1.DataSource = dataTable;
		}

		/// <summary>
		/// components is never assigned in this class, so only base.Dispose releases anything here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and places every control while layout and initialization are suspended, then
		/// resumes them; most literal texts set here are overwritten at load.
		/// </summary>
		private void InitializeComponent()
		{
			PureComponents.EntrySet.Controls.ContainerPanelStyle style = new PureComponents.EntrySet.Controls.ContainerPanelStyle();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmAuditConfigRevoBolt));
			PureComponents.EntrySet.Controls.LabelStyle style2 = new PureComponents.EntrySet.Controls.LabelStyle();
			PureComponents.EntrySet.Controls.LabelStyle style3 = new PureComponents.EntrySet.Controls.LabelStyle();
			PureComponents.EntrySet.Controls.LabelStyle style4 = new PureComponents.EntrySet.Controls.LabelStyle();
			PureComponents.EntrySet.Controls.LabelStyle style5 = new PureComponents.EntrySet.Controls.LabelStyle();
			PureComponents.EntrySet.Controls.LabelStyle style6 = new PureComponents.EntrySet.Controls.LabelStyle();
			PureComponents.EntrySet.Controls.LabelStyle style7 = new PureComponents.EntrySet.Controls.LabelStyle();
			PureComponents.EntrySet.Controls.LabelStyle style8 = new PureComponents.EntrySet.Controls.LabelStyle();
			PureComponents.EntrySet.Controls.LabelStyle style9 = new PureComponents.EntrySet.Controls.LabelStyle();
			PureComponents.EntrySet.Controls.LabelStyle style10 = new PureComponents.EntrySet.Controls.LabelStyle();
			PureComponents.EntrySet.Controls.LabelStyle style11 = new PureComponents.EntrySet.Controls.LabelStyle();
			PureComponents.EntrySet.Controls.LabelStyle style12 = new PureComponents.EntrySet.Controls.LabelStyle();
			PureComponents.EntrySet.Controls.LabelStyle style13 = new PureComponents.EntrySet.Controls.LabelStyle();
			PureComponents.EntrySet.Controls.LabelStyle style14 = new PureComponents.EntrySet.Controls.LabelStyle();
			PureComponents.EntrySet.Controls.LabelStyle style15 = new PureComponents.EntrySet.Controls.LabelStyle();
			PureComponents.EntrySet.Controls.LabelStyle style16 = new PureComponents.EntrySet.Controls.LabelStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			PureComponents.EntrySet.Controls.LabelStyle style17 = new PureComponents.EntrySet.Controls.LabelStyle();
			PureComponents.EntrySet.Controls.LabelStyle style18 = new PureComponents.EntrySet.Controls.LabelStyle();
			PureComponents.EntrySet.Controls.LabelStyle style19 = new PureComponents.EntrySet.Controls.LabelStyle();
			PureComponents.EntrySet.Controls.LabelStyle style20 = new PureComponents.EntrySet.Controls.LabelStyle();
			containerPanel1 = new PureComponents.EntrySet.Controls.ContainerPanel();
			pictureBox1 = new System.Windows.Forms.PictureBox();
			lblFileName = new PureComponents.EntrySet.Controls.Label();
			lblBatteryLevel = new PureComponents.EntrySet.Controls.Label();
			lblFirmwareVersion = new PureComponents.EntrySet.Controls.Label();
			lblSerialNumber = new PureComponents.EntrySet.Controls.Label();
			lblLockModel = new PureComponents.EntrySet.Controls.Label();
			lblLockModelData = new PureComponents.EntrySet.Controls.Label();
			lblBatteryLevelData = new PureComponents.EntrySet.Controls.Label();
			lblFirmwareVersionData = new PureComponents.EntrySet.Controls.Label();
			lblSerialNumberData = new PureComponents.EntrySet.Controls.Label();
			lblStatus = new PureComponents.EntrySet.Controls.Label();
			lblLockMode = new PureComponents.EntrySet.Controls.Label();
			lblTimeDelay = new PureComponents.EntrySet.Controls.Label();
			lblOpenWindow = new PureComponents.EntrySet.Controls.Label();
			lblSoftwareOptions = new PureComponents.EntrySet.Controls.Label();
			lblUsers = new PureComponents.EntrySet.Controls.Label();
			lblStatusData = new PureComponents.EntrySet.Controls.Label();
			lblLockModeData = new PureComponents.EntrySet.Controls.Label();
			lblTimeDelayData = new PureComponents.EntrySet.Controls.Label();
			lblOpenWindowData = new PureComponents.EntrySet.Controls.Label();
			lblSoftwareOptionsData = new PureComponents.EntrySet.Controls.Label();
			dataGridView1 = new System.Windows.Forms.DataGridView();
			Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			lblInstalled = new PureComponents.EntrySet.Controls.Label();
			lblActive = new PureComponents.EntrySet.Controls.Label();
			lblVolume = new PureComponents.EntrySet.Controls.Label();
			lblVolumeData = new PureComponents.EntrySet.Controls.Label();
			containerPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblFileName).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblBatteryLevel).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblFirmwareVersion).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblSerialNumber).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblLockModel).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblLockModelData).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblBatteryLevelData).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblFirmwareVersionData).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblSerialNumberData).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblStatus).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblLockMode).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblTimeDelay).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblOpenWindow).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblSoftwareOptions).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblUsers).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblStatusData).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblLockModeData).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblTimeDelayData).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblOpenWindowData).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblSoftwareOptionsData).BeginInit();
			((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblInstalled).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblActive).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblVolume).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblVolumeData).BeginInit();
			SuspendLayout();
			containerPanel1.Border = (PureComponents.EntrySet.Controls.ContainerPanelBorder)15;
			containerPanel1.Controls.Add(pictureBox1);
			containerPanel1.Controls.Add(lblFileName);
			containerPanel1.Location = new System.Drawing.Point(-1, -1);
			containerPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			containerPanel1.Name = "containerPanel1";
			containerPanel1.Size = new System.Drawing.Size(915, 54);
			containerPanel1.Style = style;
			containerPanel1.TabIndex = 18;
			containerPanel1.TabStop = false;
			pictureBox1.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox1.Image");
			pictureBox1.Location = new System.Drawing.Point(621, 5);
			pictureBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(246, 45);
			pictureBox1.TabIndex = 0;
			pictureBox1.TabStop = false;
			lblFileName.BackColor = System.Drawing.Color.Transparent;
			lblFileName.ForeColor = System.Drawing.Color.DarkGray;
			lblFileName.Location = new System.Drawing.Point(19, 5);
			lblFileName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			lblFileName.Name = "lblFileName";
			lblFileName.Size = new System.Drawing.Size(366, 45);
			style2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			style2.ForeColor = System.Drawing.Color.DarkGray;
			lblFileName.Style = style2;
			lblFileName.TabIndex = 5;
			lblFileName.TabStop = false;
			lblFileName.Text = "[filename]";
			lblFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblBatteryLevel.BackColor = System.Drawing.Color.Transparent;
			lblBatteryLevel.ForeColor = System.Drawing.Color.Black;
			lblBatteryLevel.Location = new System.Drawing.Point(184, 198);
			lblBatteryLevel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			lblBatteryLevel.Name = "lblBatteryLevel";
			lblBatteryLevel.Size = new System.Drawing.Size(195, 35);
			style3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblBatteryLevel.Style = style3;
			lblBatteryLevel.TabIndex = 19;
			lblBatteryLevel.TabStop = false;
			lblBatteryLevel.Text = "Battery level";
			lblFirmwareVersion.BackColor = System.Drawing.Color.Transparent;
			lblFirmwareVersion.ForeColor = System.Drawing.Color.Black;
			lblFirmwareVersion.Location = new System.Drawing.Point(184, 159);
			lblFirmwareVersion.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			lblFirmwareVersion.Name = "lblFirmwareVersion";
			lblFirmwareVersion.Size = new System.Drawing.Size(195, 35);
			style4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblFirmwareVersion.Style = style4;
			lblFirmwareVersion.TabIndex = 20;
			lblFirmwareVersion.TabStop = false;
			lblFirmwareVersion.Text = "Version";
			lblSerialNumber.BackColor = System.Drawing.Color.Transparent;
			lblSerialNumber.ForeColor = System.Drawing.Color.Black;
			lblSerialNumber.Location = new System.Drawing.Point(184, 120);
			lblSerialNumber.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			lblSerialNumber.Name = "lblSerialNumber";
			lblSerialNumber.Size = new System.Drawing.Size(195, 35);
			style5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblSerialNumber.Style = style5;
			lblSerialNumber.TabIndex = 21;
			lblSerialNumber.TabStop = false;
			lblSerialNumber.Text = "Serial number";
			lblLockModel.BackColor = System.Drawing.Color.Transparent;
			lblLockModel.ForeColor = System.Drawing.Color.Black;
			lblLockModel.Location = new System.Drawing.Point(184, 81);
			lblLockModel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			lblLockModel.Name = "lblLockModel";
			lblLockModel.Size = new System.Drawing.Size(195, 35);
			style6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblLockModel.Style = style6;
			lblLockModel.TabIndex = 22;
			lblLockModel.TabStop = false;
			lblLockModel.Text = "lock Model";
			lblLockModelData.BackColor = System.Drawing.Color.Transparent;
			lblLockModelData.ForeColor = System.Drawing.Color.Black;
			lblLockModelData.Location = new System.Drawing.Point(390, 81);
			lblLockModelData.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			lblLockModelData.Name = "lblLockModelData";
			lblLockModelData.Size = new System.Drawing.Size(494, 35);
			style7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblLockModelData.Style = style7;
			lblLockModelData.TabIndex = 23;
			lblLockModelData.TabStop = false;
			lblLockModelData.Text = "label1";
			lblBatteryLevelData.BackColor = System.Drawing.Color.Transparent;
			lblBatteryLevelData.ForeColor = System.Drawing.Color.Black;
			lblBatteryLevelData.Location = new System.Drawing.Point(389, 198);
			lblBatteryLevelData.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			lblBatteryLevelData.Name = "lblBatteryLevelData";
			lblBatteryLevelData.Size = new System.Drawing.Size(494, 35);
			style8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblBatteryLevelData.Style = style8;
			lblBatteryLevelData.TabIndex = 24;
			lblBatteryLevelData.TabStop = false;
			lblBatteryLevelData.Text = "label2";
			lblFirmwareVersionData.BackColor = System.Drawing.Color.Transparent;
			lblFirmwareVersionData.ForeColor = System.Drawing.Color.Black;
			lblFirmwareVersionData.Location = new System.Drawing.Point(390, 159);
			lblFirmwareVersionData.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			lblFirmwareVersionData.Name = "lblFirmwareVersionData";
			lblFirmwareVersionData.Size = new System.Drawing.Size(494, 35);
			style9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblFirmwareVersionData.Style = style9;
			lblFirmwareVersionData.TabIndex = 25;
			lblFirmwareVersionData.TabStop = false;
			lblFirmwareVersionData.Text = "label3";
			lblSerialNumberData.BackColor = System.Drawing.Color.Transparent;
			lblSerialNumberData.ForeColor = System.Drawing.Color.Black;
			lblSerialNumberData.Location = new System.Drawing.Point(389, 120);
			lblSerialNumberData.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			lblSerialNumberData.Name = "lblSerialNumberData";
			lblSerialNumberData.Size = new System.Drawing.Size(494, 35);
			style10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblSerialNumberData.Style = style10;
			lblSerialNumberData.TabIndex = 26;
			lblSerialNumberData.TabStop = false;
			lblSerialNumberData.Text = "label4";
			lblStatus.BackColor = System.Drawing.Color.Transparent;
			lblStatus.ForeColor = System.Drawing.Color.Black;
			lblStatus.Location = new System.Drawing.Point(186, 382);
			lblStatus.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			lblStatus.Name = "lblStatus";
			lblStatus.Size = new System.Drawing.Size(195, 35);
			style11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblStatus.Style = style11;
			lblStatus.TabIndex = 27;
			lblStatus.TabStop = false;
			lblStatus.Text = "Status";
			lblLockMode.BackColor = System.Drawing.Color.Transparent;
			lblLockMode.ForeColor = System.Drawing.Color.Black;
			lblLockMode.Location = new System.Drawing.Point(184, 235);
			lblLockMode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			lblLockMode.Name = "lblLockMode";
			lblLockMode.Size = new System.Drawing.Size(195, 35);
			style12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblLockMode.Style = style12;
			lblLockMode.TabIndex = 28;
			lblLockMode.TabStop = false;
			lblLockMode.Text = "Lock mode";
			lblLockMode.Visible = false;
			lblTimeDelay.BackColor = System.Drawing.Color.Transparent;
			lblTimeDelay.ForeColor = System.Drawing.Color.Black;
			lblTimeDelay.Location = new System.Drawing.Point(184, 274);
			lblTimeDelay.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			lblTimeDelay.Name = "lblTimeDelay";
			lblTimeDelay.Size = new System.Drawing.Size(195, 35);
			style13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblTimeDelay.Style = style13;
			lblTimeDelay.TabIndex = 29;
			lblTimeDelay.TabStop = false;
			lblTimeDelay.Text = "Time delay";
			lblOpenWindow.BackColor = System.Drawing.Color.Transparent;
			lblOpenWindow.ForeColor = System.Drawing.Color.Black;
			lblOpenWindow.Location = new System.Drawing.Point(184, 312);
			lblOpenWindow.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			lblOpenWindow.Name = "lblOpenWindow";
			lblOpenWindow.Size = new System.Drawing.Size(195, 35);
			style14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblOpenWindow.Style = style14;
			lblOpenWindow.TabIndex = 30;
			lblOpenWindow.TabStop = false;
			lblOpenWindow.Text = "Open window";
			lblSoftwareOptions.BackColor = System.Drawing.Color.Transparent;
			lblSoftwareOptions.ForeColor = System.Drawing.Color.Black;
			lblSoftwareOptions.Location = new System.Drawing.Point(186, 423);
			lblSoftwareOptions.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			lblSoftwareOptions.Name = "lblSoftwareOptions";
			lblSoftwareOptions.Size = new System.Drawing.Size(195, 35);
			style15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblSoftwareOptions.Style = style15;
			lblSoftwareOptions.TabIndex = 31;
			lblSoftwareOptions.TabStop = false;
			lblSoftwareOptions.Text = "Software options";
			lblUsers.BackColor = System.Drawing.Color.Transparent;
			lblUsers.ForeColor = System.Drawing.Color.Black;
			lblUsers.Location = new System.Drawing.Point(186, 528);
			lblUsers.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			lblUsers.Name = "lblUsers";
			lblUsers.Size = new System.Drawing.Size(112, 35);
			style16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblUsers.Style = style16;
			lblUsers.TabIndex = 32;
			lblUsers.TabStop = false;
			lblUsers.Text = "Users";
			lblStatusData.BackColor = System.Drawing.Color.Transparent;
			lblStatusData.ForeColor = System.Drawing.Color.Black;
			lblStatusData.Location = new System.Drawing.Point(390, 382);
			lblStatusData.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			lblStatusData.Name = "lblStatusData";
			lblStatusData.Size = new System.Drawing.Size(494, 35);
			style17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblStatusData.Style = style17;
			lblStatusData.TabIndex = 33;
			lblStatusData.TabStop = false;
			lblStatusData.Text = "label1";
			lblLockModeData.BackColor = System.Drawing.Color.Transparent;
			lblLockModeData.ForeColor = System.Drawing.Color.Black;
			lblLockModeData.Location = new System.Drawing.Point(390, 235);
			lblLockModeData.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			lblLockModeData.Name = "lblLockModeData";
			lblLockModeData.Size = new System.Drawing.Size(477, 35);
			style18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblLockModeData.Style = style18;
			lblLockModeData.TabIndex = 34;
			lblLockModeData.TabStop = false;
			lblLockModeData.Text = "label2";
			lblLockModeData.Visible = false;
			lblTimeDelayData.BackColor = System.Drawing.Color.Transparent;
			lblTimeDelayData.ForeColor = System.Drawing.Color.Black;
			lblTimeDelayData.Location = new System.Drawing.Point(390, 274);
			lblTimeDelayData.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			lblTimeDelayData.Name = "lblTimeDelayData";
			lblTimeDelayData.Size = new System.Drawing.Size(494, 35);
			style19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblTimeDelayData.Style = style19;
			lblTimeDelayData.TabIndex = 35;
			lblTimeDelayData.TabStop = false;
			lblTimeDelayData.Text = "label3";
			lblOpenWindowData.BackColor = System.Drawing.Color.Transparent;
			lblOpenWindowData.ForeColor = System.Drawing.Color.Black;
			lblOpenWindowData.Location = new System.Drawing.Point(390, 312);
			lblOpenWindowData.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			lblOpenWindowData.Name = "lblOpenWindowData";
			lblOpenWindowData.Size = new System.Drawing.Size(494, 35);
			style20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblOpenWindowData.Style = style20;
			lblOpenWindowData.TabIndex = 36;
			lblOpenWindowData.TabStop = false;
			lblOpenWindowData.Text = "label4";
			lblSoftwareOptionsData.BackColor = System.Drawing.Color.Transparent;
			lblSoftwareOptionsData.ForeColor = System.Drawing.Color.Black;
			lblSoftwareOptionsData.Location = new System.Drawing.Point(389, 423);
			lblSoftwareOptionsData.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			lblSoftwareOptionsData.Name = "lblSoftwareOptionsData";
			lblSoftwareOptionsData.Size = new System.Drawing.Size(494, 74);
			PureComponents.EntrySet.Controls.LabelStyle style21 = new PureComponents.EntrySet.Controls.LabelStyle();
			style21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblSoftwareOptionsData.Style = style21;
			lblSoftwareOptionsData.TabIndex = 38;
			lblSoftwareOptionsData.TabStop = false;
			lblSoftwareOptionsData.Text = "label1";
			dataGridView1.AllowUserToAddRows = false;
			dataGridView1.AllowUserToDeleteRows = false;
			dataGridView1.AllowUserToResizeColumns = false;
			dataGridView1.AllowUserToResizeRows = false;
			dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			dataGridView1.BackgroundColor = System.Drawing.Color.White;
			dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
			dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			dataGridView1.ColumnHeadersHeight = 24;
			dataGridView1.Columns.AddRange(Column1, Column2, Column3, Column4, Column5, Column6, Column7, Column8, Column9, Column10);
			dataGridView1.Location = new System.Drawing.Point(390, 528);
			dataGridView1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			dataGridView1.MultiSelect = false;
			dataGridView1.Name = "dataGridView1";
			dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridView1.RowHeadersVisible = false;
			dataGridView1.RowHeadersWidth = 62;
			dataGridView1.ShowCellErrors = false;
			dataGridView1.ShowCellToolTips = false;
			dataGridView1.ShowEditingIcon = false;
			dataGridView1.ShowRowErrors = false;
			dataGridView1.Size = new System.Drawing.Size(494, 166);
			dataGridView1.TabIndex = 39;
			Column1.DataPropertyName = "Column1";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			Column1.DefaultCellStyle = dataGridViewCellStyle2;
			Column1.HeaderText = "Mgr";
			Column1.MinimumWidth = 8;
			Column1.Name = "Column1";
			Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			Column2.DataPropertyName = "Column2";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			Column2.DefaultCellStyle = dataGridViewCellStyle3;
			Column2.HeaderText = "1";
			Column2.MinimumWidth = 8;
			Column2.Name = "Column2";
			Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			Column3.DataPropertyName = "Column3";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			Column3.DefaultCellStyle = dataGridViewCellStyle4;
			Column3.HeaderText = "2";
			Column3.MinimumWidth = 8;
			Column3.Name = "Column3";
			Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			Column4.DataPropertyName = "Column4";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			Column4.DefaultCellStyle = dataGridViewCellStyle5;
			Column4.HeaderText = "3";
			Column4.MinimumWidth = 8;
			Column4.Name = "Column4";
			Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			Column5.DataPropertyName = "Column5";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			Column5.DefaultCellStyle = dataGridViewCellStyle6;
			Column5.HeaderText = "4";
			Column5.MinimumWidth = 8;
			Column5.Name = "Column5";
			Column5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			Column6.DataPropertyName = "Column6";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			Column6.DefaultCellStyle = dataGridViewCellStyle7;
			Column6.HeaderText = "5";
			Column6.MinimumWidth = 8;
			Column6.Name = "Column6";
			Column6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			Column7.DataPropertyName = "Column7";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			Column7.DefaultCellStyle = dataGridViewCellStyle8;
			Column7.HeaderText = "6";
			Column7.MinimumWidth = 8;
			Column7.Name = "Column7";
			Column7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			Column8.DataPropertyName = "Column8";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			Column8.DefaultCellStyle = dataGridViewCellStyle9;
			Column8.HeaderText = "7";
			Column8.MinimumWidth = 8;
			Column8.Name = "Column8";
			Column8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			Column9.DataPropertyName = "Column9";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			Column9.DefaultCellStyle = dataGridViewCellStyle10;
			Column9.HeaderText = "8";
			Column9.MinimumWidth = 8;
			Column9.Name = "Column9";
			Column9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			Column10.DataPropertyName = "Column10";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			Column10.DefaultCellStyle = dataGridViewCellStyle11;
			Column10.HeaderText = "9";
			Column10.MinimumWidth = 8;
			Column10.Name = "Column10";
			Column10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			lblInstalled.BackColor = System.Drawing.Color.Transparent;
			lblInstalled.ForeColor = System.Drawing.Color.Black;
			lblInstalled.Location = new System.Drawing.Point(186, 552);
			lblInstalled.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			lblInstalled.Name = "lblInstalled";
			lblInstalled.Size = new System.Drawing.Size(176, 35);
			PureComponents.EntrySet.Controls.LabelStyle style22 = new PureComponents.EntrySet.Controls.LabelStyle();
			style22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblInstalled.Style = style22;
			lblInstalled.TabIndex = 40;
			lblInstalled.TabStop = false;
			lblInstalled.Text = "Installed";
			lblActive.BackColor = System.Drawing.Color.Transparent;
			lblActive.ForeColor = System.Drawing.Color.Black;
			lblActive.Location = new System.Drawing.Point(186, 582);
			lblActive.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			lblActive.Name = "lblActive";
			lblActive.Size = new System.Drawing.Size(174, 24);
			PureComponents.EntrySet.Controls.LabelStyle style23 = new PureComponents.EntrySet.Controls.LabelStyle();
			style23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblActive.Style = style23;
			lblActive.TabIndex = 41;
			lblActive.TabStop = false;
			lblActive.Text = "Active";
			lblVolume.BackColor = System.Drawing.Color.Transparent;
			lblVolume.ForeColor = System.Drawing.Color.Black;
			lblVolume.Location = new System.Drawing.Point(186, 349);
			lblVolume.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			lblVolume.Name = "lblVolume";
			lblVolume.Size = new System.Drawing.Size(195, 35);
			PureComponents.EntrySet.Controls.LabelStyle style24 = new PureComponents.EntrySet.Controls.LabelStyle();
			style24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblVolume.Style = style24;
			lblVolume.TabIndex = 44;
			lblVolume.TabStop = false;
			lblVolume.Text = "Buzzer volume";
			lblVolumeData.BackColor = System.Drawing.Color.Transparent;
			lblVolumeData.ForeColor = System.Drawing.Color.Black;
			lblVolumeData.Location = new System.Drawing.Point(390, 349);
			lblVolumeData.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			lblVolumeData.Name = "lblVolumeData";
			lblVolumeData.Size = new System.Drawing.Size(494, 35);
			PureComponents.EntrySet.Controls.LabelStyle style25 = new PureComponents.EntrySet.Controls.LabelStyle();
			style25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblVolumeData.Style = style25;
			lblVolumeData.TabIndex = 45;
			lblVolumeData.TabStop = false;
			lblVolumeData.Text = "label4";
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			BackColor = System.Drawing.Color.White;
			ClientSize = new System.Drawing.Size(901, 725);
			Controls.Add(lblVolumeData);
			Controls.Add(lblVolume);
			Controls.Add(lblActive);
			Controls.Add(lblInstalled);
			Controls.Add(dataGridView1);
			Controls.Add(lblSoftwareOptionsData);
			Controls.Add(lblOpenWindowData);
			Controls.Add(lblTimeDelayData);
			Controls.Add(lblLockModeData);
			Controls.Add(lblStatusData);
			Controls.Add(lblUsers);
			Controls.Add(lblSoftwareOptions);
			Controls.Add(lblOpenWindow);
			Controls.Add(lblTimeDelay);
			Controls.Add(lblLockMode);
			Controls.Add(lblStatus);
			Controls.Add(lblSerialNumberData);
			Controls.Add(lblFirmwareVersionData);
			Controls.Add(lblBatteryLevelData);
			Controls.Add(lblLockModelData);
			Controls.Add(lblLockModel);
			Controls.Add(lblSerialNumber);
			Controls.Add(lblFirmwareVersion);
			Controls.Add(lblBatteryLevel);
			Controls.Add(containerPanel1);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmAuditConfigRevoBolt";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "Info";
			Load += new System.EventHandler(frmAuditConfig_Load);
			containerPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)lblFileName).EndInit();
			((System.ComponentModel.ISupportInitialize)lblBatteryLevel).EndInit();
			((System.ComponentModel.ISupportInitialize)lblFirmwareVersion).EndInit();
			((System.ComponentModel.ISupportInitialize)lblSerialNumber).EndInit();
			((System.ComponentModel.ISupportInitialize)lblLockModel).EndInit();
			((System.ComponentModel.ISupportInitialize)lblLockModelData).EndInit();
			((System.ComponentModel.ISupportInitialize)lblBatteryLevelData).EndInit();
			((System.ComponentModel.ISupportInitialize)lblFirmwareVersionData).EndInit();
			((System.ComponentModel.ISupportInitialize)lblSerialNumberData).EndInit();
			((System.ComponentModel.ISupportInitialize)lblStatus).EndInit();
			((System.ComponentModel.ISupportInitialize)lblLockMode).EndInit();
			((System.ComponentModel.ISupportInitialize)lblTimeDelay).EndInit();
			((System.ComponentModel.ISupportInitialize)lblOpenWindow).EndInit();
			((System.ComponentModel.ISupportInitialize)lblSoftwareOptions).EndInit();
			((System.ComponentModel.ISupportInitialize)lblUsers).EndInit();
			((System.ComponentModel.ISupportInitialize)lblStatusData).EndInit();
			((System.ComponentModel.ISupportInitialize)lblLockModeData).EndInit();
			((System.ComponentModel.ISupportInitialize)lblTimeDelayData).EndInit();
			((System.ComponentModel.ISupportInitialize)lblOpenWindowData).EndInit();
			((System.ComponentModel.ISupportInitialize)lblSoftwareOptionsData).EndInit();
			((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
			((System.ComponentModel.ISupportInitialize)lblInstalled).EndInit();
			((System.ComponentModel.ISupportInitialize)lblActive).EndInit();
			((System.ComponentModel.ISupportInitialize)lblVolume).EndInit();
			((System.ComponentModel.ISupportInitialize)lblVolumeData).EndInit();
			ResumeLayout(false);
		}
	}
}
