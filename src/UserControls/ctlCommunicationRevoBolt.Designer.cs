namespace LorlaRo.UserControls
{
    partial class ctlCommunicationRevoBolt
    {
        private System.ComponentModel.IContainer components = null;
        private PureComponents.EntrySet.Controls.Header header1;
        private PureComponents.EntrySet.Controls.Label lblPorts;
        private PureComponents.EntrySet.Controls.ComboBox cboPorts;
        private PureComponents.EntrySet.Controls.Button btnRefresh;
        private PureComponents.EntrySet.Controls.Label lblStatus;
        private PureComponents.EntrySet.Controls.Label lblStatusText;
        private PureComponents.EntrySet.Controls.Divider divider1;
        private PureComponents.EntrySet.Controls.Button btnStart;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            PureComponents.EntrySet.Controls.HeaderStyle headerStyle1 = new PureComponents.EntrySet.Controls.HeaderStyle();
            PureComponents.EntrySet.Controls.LabelStyle labelStyle1 = new PureComponents.EntrySet.Controls.LabelStyle();
            this.header1 = new PureComponents.EntrySet.Controls.Header();
            this.lblPorts = new PureComponents.EntrySet.Controls.Label();
            this.cboPorts = new PureComponents.EntrySet.Controls.ComboBox();
            this.btnRefresh = new PureComponents.EntrySet.Controls.Button();
            this.lblStatus = new PureComponents.EntrySet.Controls.Label();
            this.lblStatusText = new PureComponents.EntrySet.Controls.Label();
            this.divider1 = new PureComponents.EntrySet.Controls.Divider();
            this.btnStart = new PureComponents.EntrySet.Controls.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lblPorts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPorts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatusText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStart)).BeginInit();
            this.SuspendLayout();
            // 
            // header1
            // 
            this.header1.Dock = System.Windows.Forms.DockStyle.Top;
            this.header1.Name = "header1";
            this.header1.Size = new System.Drawing.Size(534, 62);
            headerStyle1.Font = new System.Drawing.Font("Verdana", 12.75F, System.Drawing.FontStyle.Bold);
            this.header1.Style = headerStyle1;
            this.header1.TabIndex = 0;
            this.header1.Text = "Read log from lock";
            // 
            // lblPorts
            // 
            this.lblPorts.Location = new System.Drawing.Point(24, 71);
            this.lblPorts.Name = "lblPorts";
            this.lblPorts.Size = new System.Drawing.Size(243, 35);
            this.lblPorts.TabIndex = 1;
            this.lblPorts.Text = "Available serial ports";
            // 
            // cboPorts
            // 
            this.cboPorts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cboPorts.DropDownMode = PureComponents.EntrySet.Controls.DropDownMode.DropDownList;
            this.cboPorts.Location = new System.Drawing.Point(24, 106);
            this.cboPorts.Name = "cboPorts";
            this.cboPorts.Size = new System.Drawing.Size(346, 26);
            this.cboPorts.TabIndex = 2;
            this.cboPorts.SelectedIndexChanged += new System.EventHandler(this.cboPorts_SelectedIndexChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnRefresh.Location = new System.Drawing.Point(393, 102);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(112, 35);
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(24, 222);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(482, 35);
            labelStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatus.Style = labelStyle1;
            this.lblStatus.TabIndex = 4;
            this.lblStatus.Text = "Status";
            // 
            // lblStatusText
            // 
            this.lblStatusText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblStatusText.Location = new System.Drawing.Point(24, 249);
            this.lblStatusText.Name = "lblStatusText";
            this.lblStatusText.Size = new System.Drawing.Size(482, 123);
            this.lblStatusText.TabIndex = 5;
            this.lblStatusText.Text = "-";
            // 
            // divider1
            // 
            this.divider1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.divider1.Location = new System.Drawing.Point(4, 454);
            this.divider1.Name = "divider1";
            this.divider1.Size = new System.Drawing.Size(526, 15);
            this.divider1.TabIndex = 6;
            this.divider1.TabStop = false;
            // 
            // btnStart
            // 
            this.btnStart.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnStart.Enabled = false;
            this.btnStart.Location = new System.Drawing.Point(393, 478);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(112, 35);
            this.btnStart.TabIndex = 7;
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // ctlCommunicationRevoBolt
            // 
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.divider1);
            this.Controls.Add(this.lblStatusText);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.cboPorts);
            this.Controls.Add(this.lblPorts);
            this.Controls.Add(this.header1);
            this.Name = "ctlCommunicationRevoBolt";
            this.Size = new System.Drawing.Size(534, 534);
            this.Load += new System.EventHandler(this.ctlCommunicationRevoBolt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lblPorts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPorts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatusText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStart)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
