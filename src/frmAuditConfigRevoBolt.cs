using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace LorlaRo
{
	/// <summary>
	/// A read-only view of one lock audit file.
	/// </summary>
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
		/// This must be set before the form loads, because PopulateForm reads it during Load.
		/// </summary>
		public string FileName { get; set; }

		private System.ComponentModel.IContainer components = null;

		public frmAuditConfigRevoBolt()
		{
			InitializeComponent();
		}

		private void frmAuditConfig_Load(object sender, EventArgs e)
		{
			TranslateForm();
			PopulateForm();
		}

		/// <summary>
		/// lblLockMode and lblLockModeData are hidden in the designer, so they are neither
		/// translated nor filled.
		/// </summary>
		private void TranslateForm()
		{
			Text = Language.Translate("T062");
			((Control)lblBatteryLevel).Text = Language.Translate("T181");
			((Control)lblFirmwareVersion).Text = Language.Translate("T132");
			((Control)lblLockModel).Text = Language.Translate("T083");
			((Control)lblSerialNumber).Text = Language.Translate("T133");
			((Control)lblVolume).Text = Language.Translate("T182");
			((Control)lblStatus).Text = Language.Translate("T188");
			((Control)lblTimeDelay).Text = Language.Translate("T135");
			((Control)lblOpenWindow).Text = Language.Translate("T136");
			((Control)lblSoftwareOptions).Text = Language.Translate("T189");
			((Control)lblUsers).Text = Language.Translate("T089");
			((Control)lblInstalled).Text = Language.Translate("T103");
			((Control)lblActive).Text = Language.Translate("T137");
		}

		/// <summary>
		/// Reads the audit file named by FileName and fills every data label and the user grid. The
		/// software options string is '|'-separated and shown one entry per line, so "A|B" becomes
		/// two lines.
		/// </summary>
		private void PopulateForm()
		{
			LorlaRo.Revobolt.RevoboltRepository revoboltRepository = new LorlaRo.Revobolt.RevoboltRepository();
			revoboltRepository.FromFile(FileName);
			LorlaRo.Revobolt.RevoBoltLockInfo lockInfo = revoboltRepository.LockInfo;
			LorlaRo.Revobolt.RevoBoltParameters parameters = revoboltRepository.Parameters;
			// Only the file name without its directory is shown. The battery value is stored in
			// 100 mV steps, so 38 is shown as "3800 mV".
			System.IO.FileInfo fileInfo = new System.IO.FileInfo(FileName);
			((Control)lblFileName).Text = fileInfo.Name;
			((Control)lblBatteryLevelData).Text = string.Format("{0} mV", parameters.BatteryLevelIn100mV * 100);
			((Control)lblFirmwareVersionData).Text = lockInfo.FirmwareVersion;
			((Control)lblSerialNumberData).Text = lockInfo.SerialNumber;
			((Control)lblLockModelData).Text = lockInfo.LockType;
			((Control)lblVolumeData).Text = parameters.GetBuzzerVolume();
			((Control)lblTimeDelayData).Text = string.Format("{0} min", parameters.OpeningDelayInMins);
			((Control)lblOpenWindowData).Text = string.Format("{0} min", parameters.OpeningDelayWindowInMin);
			((Control)lblStatusData).Text = (parameters.FourEyes ? Language.Translate("T190") : Language.Translate("T191"));
			((Control)lblSoftwareOptionsData).Text = parameters.Safety.Replace("|", Environment.NewLine).Trim();
			DataTable dataTable = new DataTable();
			for (int i = 1; i <= 10; i++)
			{
				// These names must match the DataPropertyName values set in InitializeComponent.
				// If they differ, the grid adds extra generated columns instead of filling the
				// designed ones.
				dataTable.Columns.Add(string.Format("Column{0}", i));
			}
			DataRow dataRow = dataTable.NewRow();
			DataRow dataRow2 = dataTable.NewRow();
			for (int j = 0; j < 10; j++)
			{
				// Each array must hold at least 10 entries. Index 0 is the "Mgr" column and
				// indexes 1 to 9 are the numbered user columns.
				dataRow2[j] = (parameters.RegisteredUsers[j] ? "X" : "");
				dataRow[j] = (parameters.ActiveUsers[j] ? "X" : "");
			}
			// The installed row is added first so it lines up with lblInstalled, which sits above
			// lblActive.
			dataTable.Rows.Add(dataRow2);
			dataTable.Rows.Add(dataRow);
			dataGridView1.DataSource = dataTable;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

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
			((System.Windows.Forms.Control)containerPanel1).SuspendLayout();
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
			((System.Windows.Forms.Control)containerPanel1).Controls.Add((System.Windows.Forms.Control)pictureBox1);
			((System.Windows.Forms.Control)containerPanel1).Controls.Add((System.Windows.Forms.Control)lblFileName);
			((System.Windows.Forms.Control)containerPanel1).Location = new System.Drawing.Point(-1, -1);
			((System.Windows.Forms.Control)containerPanel1).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			((System.Windows.Forms.Control)containerPanel1).Name = "containerPanel1";
			((System.Windows.Forms.Control)containerPanel1).Size = new System.Drawing.Size(915, 54);
			containerPanel1.Style = style;
			((System.Windows.Forms.Control)containerPanel1).TabIndex = 18;
			((System.Windows.Forms.Control)containerPanel1).TabStop = false;
			pictureBox1.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox1.Image");
			pictureBox1.Location = new System.Drawing.Point(621, 5);
			pictureBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(246, 45);
			pictureBox1.TabIndex = 0;
			pictureBox1.TabStop = false;
			lblFileName.BackColor = System.Drawing.Color.Transparent;
			lblFileName.ForeColor = System.Drawing.Color.DarkGray;
			((System.Windows.Forms.Control)lblFileName).Location = new System.Drawing.Point(19, 5);
			((System.Windows.Forms.Control)lblFileName).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			((System.Windows.Forms.Control)lblFileName).Name = "lblFileName";
			((System.Windows.Forms.Control)lblFileName).Size = new System.Drawing.Size(366, 45);
			style2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			style2.ForeColor = System.Drawing.Color.DarkGray;
			lblFileName.Style = style2;
			lblFileName.TabIndex = 5;
			lblFileName.TabStop = false;
			((System.Windows.Forms.Control)lblFileName).Text = "[filename]";
			lblFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblBatteryLevel.BackColor = System.Drawing.Color.Transparent;
			lblBatteryLevel.ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)lblBatteryLevel).Location = new System.Drawing.Point(184, 198);
			((System.Windows.Forms.Control)lblBatteryLevel).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			((System.Windows.Forms.Control)lblBatteryLevel).Name = "lblBatteryLevel";
			((System.Windows.Forms.Control)lblBatteryLevel).Size = new System.Drawing.Size(195, 35);
			style3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblBatteryLevel.Style = style3;
			lblBatteryLevel.TabIndex = 19;
			lblBatteryLevel.TabStop = false;
			((System.Windows.Forms.Control)lblBatteryLevel).Text = "Battery level";
			lblFirmwareVersion.BackColor = System.Drawing.Color.Transparent;
			lblFirmwareVersion.ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)lblFirmwareVersion).Location = new System.Drawing.Point(184, 159);
			((System.Windows.Forms.Control)lblFirmwareVersion).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			((System.Windows.Forms.Control)lblFirmwareVersion).Name = "lblFirmwareVersion";
			((System.Windows.Forms.Control)lblFirmwareVersion).Size = new System.Drawing.Size(195, 35);
			style4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblFirmwareVersion.Style = style4;
			lblFirmwareVersion.TabIndex = 20;
			lblFirmwareVersion.TabStop = false;
			((System.Windows.Forms.Control)lblFirmwareVersion).Text = "Version";
			lblSerialNumber.BackColor = System.Drawing.Color.Transparent;
			lblSerialNumber.ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)lblSerialNumber).Location = new System.Drawing.Point(184, 120);
			((System.Windows.Forms.Control)lblSerialNumber).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			((System.Windows.Forms.Control)lblSerialNumber).Name = "lblSerialNumber";
			((System.Windows.Forms.Control)lblSerialNumber).Size = new System.Drawing.Size(195, 35);
			style5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblSerialNumber.Style = style5;
			lblSerialNumber.TabIndex = 21;
			lblSerialNumber.TabStop = false;
			((System.Windows.Forms.Control)lblSerialNumber).Text = "Serial number";
			lblLockModel.BackColor = System.Drawing.Color.Transparent;
			lblLockModel.ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)lblLockModel).Location = new System.Drawing.Point(184, 81);
			((System.Windows.Forms.Control)lblLockModel).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			((System.Windows.Forms.Control)lblLockModel).Name = "lblLockModel";
			((System.Windows.Forms.Control)lblLockModel).Size = new System.Drawing.Size(195, 35);
			style6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblLockModel.Style = style6;
			lblLockModel.TabIndex = 22;
			lblLockModel.TabStop = false;
			((System.Windows.Forms.Control)lblLockModel).Text = "lock Model";
			lblLockModelData.BackColor = System.Drawing.Color.Transparent;
			lblLockModelData.ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)lblLockModelData).Location = new System.Drawing.Point(390, 81);
			((System.Windows.Forms.Control)lblLockModelData).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			((System.Windows.Forms.Control)lblLockModelData).Name = "lblLockModelData";
			((System.Windows.Forms.Control)lblLockModelData).Size = new System.Drawing.Size(494, 35);
			style7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblLockModelData.Style = style7;
			lblLockModelData.TabIndex = 23;
			lblLockModelData.TabStop = false;
			((System.Windows.Forms.Control)lblLockModelData).Text = "label1";
			lblBatteryLevelData.BackColor = System.Drawing.Color.Transparent;
			lblBatteryLevelData.ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)lblBatteryLevelData).Location = new System.Drawing.Point(389, 198);
			((System.Windows.Forms.Control)lblBatteryLevelData).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			((System.Windows.Forms.Control)lblBatteryLevelData).Name = "lblBatteryLevelData";
			((System.Windows.Forms.Control)lblBatteryLevelData).Size = new System.Drawing.Size(494, 35);
			style8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblBatteryLevelData.Style = style8;
			lblBatteryLevelData.TabIndex = 24;
			lblBatteryLevelData.TabStop = false;
			((System.Windows.Forms.Control)lblBatteryLevelData).Text = "label2";
			lblFirmwareVersionData.BackColor = System.Drawing.Color.Transparent;
			lblFirmwareVersionData.ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)lblFirmwareVersionData).Location = new System.Drawing.Point(390, 159);
			((System.Windows.Forms.Control)lblFirmwareVersionData).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			((System.Windows.Forms.Control)lblFirmwareVersionData).Name = "lblFirmwareVersionData";
			((System.Windows.Forms.Control)lblFirmwareVersionData).Size = new System.Drawing.Size(494, 35);
			style9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblFirmwareVersionData.Style = style9;
			lblFirmwareVersionData.TabIndex = 25;
			lblFirmwareVersionData.TabStop = false;
			((System.Windows.Forms.Control)lblFirmwareVersionData).Text = "label3";
			lblSerialNumberData.BackColor = System.Drawing.Color.Transparent;
			lblSerialNumberData.ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)lblSerialNumberData).Location = new System.Drawing.Point(389, 120);
			((System.Windows.Forms.Control)lblSerialNumberData).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			((System.Windows.Forms.Control)lblSerialNumberData).Name = "lblSerialNumberData";
			((System.Windows.Forms.Control)lblSerialNumberData).Size = new System.Drawing.Size(494, 35);
			style10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblSerialNumberData.Style = style10;
			lblSerialNumberData.TabIndex = 26;
			lblSerialNumberData.TabStop = false;
			((System.Windows.Forms.Control)lblSerialNumberData).Text = "label4";
			lblStatus.BackColor = System.Drawing.Color.Transparent;
			lblStatus.ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)lblStatus).Location = new System.Drawing.Point(186, 382);
			((System.Windows.Forms.Control)lblStatus).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			((System.Windows.Forms.Control)lblStatus).Name = "lblStatus";
			((System.Windows.Forms.Control)lblStatus).Size = new System.Drawing.Size(195, 35);
			style11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblStatus.Style = style11;
			lblStatus.TabIndex = 27;
			lblStatus.TabStop = false;
			((System.Windows.Forms.Control)lblStatus).Text = "Status";
			lblLockMode.BackColor = System.Drawing.Color.Transparent;
			lblLockMode.ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)lblLockMode).Location = new System.Drawing.Point(184, 235);
			((System.Windows.Forms.Control)lblLockMode).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			((System.Windows.Forms.Control)lblLockMode).Name = "lblLockMode";
			((System.Windows.Forms.Control)lblLockMode).Size = new System.Drawing.Size(195, 35);
			style12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblLockMode.Style = style12;
			lblLockMode.TabIndex = 28;
			lblLockMode.TabStop = false;
			((System.Windows.Forms.Control)lblLockMode).Text = "Lock mode";
			((System.Windows.Forms.Control)lblLockMode).Visible = false;
			lblTimeDelay.BackColor = System.Drawing.Color.Transparent;
			lblTimeDelay.ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)lblTimeDelay).Location = new System.Drawing.Point(184, 274);
			((System.Windows.Forms.Control)lblTimeDelay).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			((System.Windows.Forms.Control)lblTimeDelay).Name = "lblTimeDelay";
			((System.Windows.Forms.Control)lblTimeDelay).Size = new System.Drawing.Size(195, 35);
			style13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblTimeDelay.Style = style13;
			lblTimeDelay.TabIndex = 29;
			lblTimeDelay.TabStop = false;
			((System.Windows.Forms.Control)lblTimeDelay).Text = "Time delay";
			lblOpenWindow.BackColor = System.Drawing.Color.Transparent;
			lblOpenWindow.ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)lblOpenWindow).Location = new System.Drawing.Point(184, 312);
			((System.Windows.Forms.Control)lblOpenWindow).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			((System.Windows.Forms.Control)lblOpenWindow).Name = "lblOpenWindow";
			((System.Windows.Forms.Control)lblOpenWindow).Size = new System.Drawing.Size(195, 35);
			style14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblOpenWindow.Style = style14;
			lblOpenWindow.TabIndex = 30;
			lblOpenWindow.TabStop = false;
			((System.Windows.Forms.Control)lblOpenWindow).Text = "Open window";
			lblSoftwareOptions.BackColor = System.Drawing.Color.Transparent;
			lblSoftwareOptions.ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)lblSoftwareOptions).Location = new System.Drawing.Point(186, 423);
			((System.Windows.Forms.Control)lblSoftwareOptions).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			((System.Windows.Forms.Control)lblSoftwareOptions).Name = "lblSoftwareOptions";
			((System.Windows.Forms.Control)lblSoftwareOptions).Size = new System.Drawing.Size(195, 35);
			style15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblSoftwareOptions.Style = style15;
			lblSoftwareOptions.TabIndex = 31;
			lblSoftwareOptions.TabStop = false;
			((System.Windows.Forms.Control)lblSoftwareOptions).Text = "Software options";
			lblUsers.BackColor = System.Drawing.Color.Transparent;
			lblUsers.ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)lblUsers).Location = new System.Drawing.Point(186, 528);
			((System.Windows.Forms.Control)lblUsers).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			((System.Windows.Forms.Control)lblUsers).Name = "lblUsers";
			((System.Windows.Forms.Control)lblUsers).Size = new System.Drawing.Size(112, 35);
			style16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblUsers.Style = style16;
			lblUsers.TabIndex = 32;
			lblUsers.TabStop = false;
			((System.Windows.Forms.Control)lblUsers).Text = "Users";
			lblStatusData.BackColor = System.Drawing.Color.Transparent;
			lblStatusData.ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)lblStatusData).Location = new System.Drawing.Point(390, 382);
			((System.Windows.Forms.Control)lblStatusData).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			((System.Windows.Forms.Control)lblStatusData).Name = "lblStatusData";
			((System.Windows.Forms.Control)lblStatusData).Size = new System.Drawing.Size(494, 35);
			style17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblStatusData.Style = style17;
			lblStatusData.TabIndex = 33;
			lblStatusData.TabStop = false;
			((System.Windows.Forms.Control)lblStatusData).Text = "label1";
			lblLockModeData.BackColor = System.Drawing.Color.Transparent;
			lblLockModeData.ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)lblLockModeData).Location = new System.Drawing.Point(390, 235);
			((System.Windows.Forms.Control)lblLockModeData).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			((System.Windows.Forms.Control)lblLockModeData).Name = "lblLockModeData";
			((System.Windows.Forms.Control)lblLockModeData).Size = new System.Drawing.Size(477, 35);
			style18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblLockModeData.Style = style18;
			lblLockModeData.TabIndex = 34;
			lblLockModeData.TabStop = false;
			((System.Windows.Forms.Control)lblLockModeData).Text = "label2";
			((System.Windows.Forms.Control)lblLockModeData).Visible = false;
			lblTimeDelayData.BackColor = System.Drawing.Color.Transparent;
			lblTimeDelayData.ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)lblTimeDelayData).Location = new System.Drawing.Point(390, 274);
			((System.Windows.Forms.Control)lblTimeDelayData).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			((System.Windows.Forms.Control)lblTimeDelayData).Name = "lblTimeDelayData";
			((System.Windows.Forms.Control)lblTimeDelayData).Size = new System.Drawing.Size(494, 35);
			style19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblTimeDelayData.Style = style19;
			lblTimeDelayData.TabIndex = 35;
			lblTimeDelayData.TabStop = false;
			((System.Windows.Forms.Control)lblTimeDelayData).Text = "label3";
			lblOpenWindowData.BackColor = System.Drawing.Color.Transparent;
			lblOpenWindowData.ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)lblOpenWindowData).Location = new System.Drawing.Point(390, 312);
			((System.Windows.Forms.Control)lblOpenWindowData).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			((System.Windows.Forms.Control)lblOpenWindowData).Name = "lblOpenWindowData";
			((System.Windows.Forms.Control)lblOpenWindowData).Size = new System.Drawing.Size(494, 35);
			style20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblOpenWindowData.Style = style20;
			lblOpenWindowData.TabIndex = 36;
			lblOpenWindowData.TabStop = false;
			((System.Windows.Forms.Control)lblOpenWindowData).Text = "label4";
			lblSoftwareOptionsData.BackColor = System.Drawing.Color.Transparent;
			lblSoftwareOptionsData.ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)lblSoftwareOptionsData).Location = new System.Drawing.Point(389, 423);
			((System.Windows.Forms.Control)lblSoftwareOptionsData).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			((System.Windows.Forms.Control)lblSoftwareOptionsData).Name = "lblSoftwareOptionsData";
			((System.Windows.Forms.Control)lblSoftwareOptionsData).Size = new System.Drawing.Size(494, 74);
			PureComponents.EntrySet.Controls.LabelStyle style21 = new PureComponents.EntrySet.Controls.LabelStyle();
			style21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblSoftwareOptionsData.Style = style21;
			lblSoftwareOptionsData.TabIndex = 38;
			lblSoftwareOptionsData.TabStop = false;
			((System.Windows.Forms.Control)lblSoftwareOptionsData).Text = "label1";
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
			((System.Windows.Forms.Control)lblInstalled).Location = new System.Drawing.Point(186, 552);
			((System.Windows.Forms.Control)lblInstalled).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			((System.Windows.Forms.Control)lblInstalled).Name = "lblInstalled";
			((System.Windows.Forms.Control)lblInstalled).Size = new System.Drawing.Size(176, 35);
			PureComponents.EntrySet.Controls.LabelStyle style22 = new PureComponents.EntrySet.Controls.LabelStyle();
			style22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblInstalled.Style = style22;
			lblInstalled.TabIndex = 40;
			lblInstalled.TabStop = false;
			((System.Windows.Forms.Control)lblInstalled).Text = "Installed";
			lblActive.BackColor = System.Drawing.Color.Transparent;
			lblActive.ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)lblActive).Location = new System.Drawing.Point(186, 582);
			((System.Windows.Forms.Control)lblActive).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			((System.Windows.Forms.Control)lblActive).Name = "lblActive";
			((System.Windows.Forms.Control)lblActive).Size = new System.Drawing.Size(174, 24);
			PureComponents.EntrySet.Controls.LabelStyle style23 = new PureComponents.EntrySet.Controls.LabelStyle();
			style23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblActive.Style = style23;
			lblActive.TabIndex = 41;
			lblActive.TabStop = false;
			((System.Windows.Forms.Control)lblActive).Text = "Active";
			lblVolume.BackColor = System.Drawing.Color.Transparent;
			lblVolume.ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)lblVolume).Location = new System.Drawing.Point(186, 349);
			((System.Windows.Forms.Control)lblVolume).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			((System.Windows.Forms.Control)lblVolume).Name = "lblVolume";
			((System.Windows.Forms.Control)lblVolume).Size = new System.Drawing.Size(195, 35);
			PureComponents.EntrySet.Controls.LabelStyle style24 = new PureComponents.EntrySet.Controls.LabelStyle();
			style24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblVolume.Style = style24;
			lblVolume.TabIndex = 44;
			lblVolume.TabStop = false;
			((System.Windows.Forms.Control)lblVolume).Text = "Buzzer volume";
			lblVolumeData.BackColor = System.Drawing.Color.Transparent;
			lblVolumeData.ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.Control)lblVolumeData).Location = new System.Drawing.Point(390, 349);
			((System.Windows.Forms.Control)lblVolumeData).Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			((System.Windows.Forms.Control)lblVolumeData).Name = "lblVolumeData";
			((System.Windows.Forms.Control)lblVolumeData).Size = new System.Drawing.Size(494, 35);
			PureComponents.EntrySet.Controls.LabelStyle style25 = new PureComponents.EntrySet.Controls.LabelStyle();
			style25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblVolumeData.Style = style25;
			lblVolumeData.TabIndex = 45;
			lblVolumeData.TabStop = false;
			((System.Windows.Forms.Control)lblVolumeData).Text = "label4";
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
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmAuditConfigRevoBolt";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "Info";
			base.Load += new System.EventHandler(frmAuditConfig_Load);
			((System.Windows.Forms.Control)containerPanel1).ResumeLayout(false);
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
