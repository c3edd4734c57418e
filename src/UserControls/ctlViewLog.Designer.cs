namespace LorlaRo.UserControls
{
    partial class ctlViewLog
    {
        private System.ComponentModel.IContainer components = null;
        private PureComponents.EntrySet.Controls.Header header1;
        private PureComponents.EntrySet.Controls.Label lblFileName;
        private System.Windows.Forms.ListView lstLog;
        private System.Windows.Forms.ColumnHeader colNumber;
        private System.Windows.Forms.ColumnHeader colEvent;
        private System.Windows.Forms.ColumnHeader colUser;
        private System.Windows.Forms.ListView lstDetails;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colValue;
        private System.Windows.Forms.ListView lstUsers;
        private System.Windows.Forms.ColumnHeader colUserName;
        private System.Windows.Forms.ColumnHeader colInstalled;
        private System.Windows.Forms.ColumnHeader colActive;
        private System.Windows.Forms.ColumnHeader colDallasKey;
        private System.Windows.Forms.ColumnHeader colDualMode;
        private PureComponents.EntrySet.Controls.Button btnDetails;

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
            this.header1 = new PureComponents.EntrySet.Controls.Header();
            this.lblFileName = new PureComponents.EntrySet.Controls.Label();
            this.lstLog = new System.Windows.Forms.ListView();
            this.colNumber = new System.Windows.Forms.ColumnHeader();
            this.colEvent = new System.Windows.Forms.ColumnHeader();
            this.colUser = new System.Windows.Forms.ColumnHeader();
            this.lstDetails = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colValue = new System.Windows.Forms.ColumnHeader();
            this.lstUsers = new System.Windows.Forms.ListView();
            this.colUserName = new System.Windows.Forms.ColumnHeader();
            this.colInstalled = new System.Windows.Forms.ColumnHeader();
            this.colActive = new System.Windows.Forms.ColumnHeader();
            this.colDallasKey = new System.Windows.Forms.ColumnHeader();
            this.colDualMode = new System.Windows.Forms.ColumnHeader();
            this.btnDetails = new PureComponents.EntrySet.Controls.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lblFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // header1
            // 
            this.header1.Dock = System.Windows.Forms.DockStyle.Top;
            this.header1.Name = "header1";
            this.header1.Size = new System.Drawing.Size(914, 62);
            headerStyle1.Font = new System.Drawing.Font("Verdana", 12.75F, System.Drawing.FontStyle.Bold);
            this.header1.Style = headerStyle1;
            this.header1.TabIndex = 0;
            this.header1.Text = "View Audit Log";
            // 
            // lblFileName
            // 
            this.lblFileName.Location = new System.Drawing.Point(24, 71);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(866, 25);
            this.lblFileName.TabIndex = 1;
            // 
            // lstLog
            // 
            this.lstLog.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lstLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colNumber, this.colEvent, this.colUser });
            this.lstLog.FullRowSelect = true;
            this.lstLog.Location = new System.Drawing.Point(24, 100);
            this.lstLog.Name = "lstLog";
            this.lstLog.Size = new System.Drawing.Size(400, 600);
            this.lstLog.TabIndex = 2;
            this.lstLog.View = System.Windows.Forms.View.Details;
            this.colNumber.Text = "#";
            this.colNumber.Width = 50;
            this.colEvent.Text = "Event";
            this.colEvent.Width = 180;
            this.colUser.Text = "User";
            this.colUser.Width = 150;
            // 
            // lstDetails
            // 
            this.lstDetails.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lstDetails.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colName, this.colValue });
            this.lstDetails.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstDetails.Location = new System.Drawing.Point(440, 100);
            this.lstDetails.Name = "lstDetails";
            this.lstDetails.Size = new System.Drawing.Size(450, 250);
            this.lstDetails.TabIndex = 3;
            this.lstDetails.View = System.Windows.Forms.View.Details;
            this.colName.Width = 160;
            this.colValue.Width = 280;
            // 
            // lstUsers
            // 
            this.lstUsers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lstUsers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colUserName, this.colInstalled, this.colActive, this.colDallasKey, this.colDualMode });
            this.lstUsers.Location = new System.Drawing.Point(440, 365);
            this.lstUsers.Name = "lstUsers";
            this.lstUsers.Size = new System.Drawing.Size(450, 250);
            this.lstUsers.TabIndex = 4;
            this.lstUsers.View = System.Windows.Forms.View.Details;
            this.colUserName.Text = "User";
            this.colUserName.Width = 110;
            this.colInstalled.Text = "Installed";
            this.colInstalled.Width = 80;
            this.colActive.Text = "Active";
            this.colActive.Width = 80;
            this.colDallasKey.Text = "Dallas key";
            this.colDallasKey.Width = 80;
            this.colDualMode.Text = "Dual mode";
            this.colDualMode.Width = 80;
            // 
            // btnDetails
            // 
            this.btnDetails.Location = new System.Drawing.Point(440, 100);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(112, 35);
            this.btnDetails.TabIndex = 5;
            this.btnDetails.Text = "Info";
            this.btnDetails.Visible = false;
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // ctlViewLog
            // 
            this.Controls.Add(this.btnDetails);
            this.Controls.Add(this.lstUsers);
            this.Controls.Add(this.lstDetails);
            this.Controls.Add(this.lstLog);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.header1);
            this.Name = "ctlViewLog";
            this.Size = new System.Drawing.Size(914, 720);
            this.Load += new System.EventHandler(this.ctlViewLog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lblFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDetails)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
