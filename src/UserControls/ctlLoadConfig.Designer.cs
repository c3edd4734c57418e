namespace LorlaRo.UserControls
{
    partial class ctlLoadConfig
    {
        private System.ComponentModel.IContainer components = null;
        private PureComponents.EntrySet.Controls.Header header1;
        private PureComponents.EntrySet.Controls.Label lblFiles;
        private System.Windows.Forms.ListBox lstFiles;
        private PureComponents.EntrySet.Controls.Button btnOpen;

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
            this.lblFiles = new PureComponents.EntrySet.Controls.Label();
            this.lstFiles = new System.Windows.Forms.ListBox();
            this.btnOpen = new PureComponents.EntrySet.Controls.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lblFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpen)).BeginInit();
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
            this.header1.Text = "Configuration Manager";
            // 
            // lblFiles
            // 
            this.lblFiles.Location = new System.Drawing.Point(24, 71);
            this.lblFiles.Name = "lblFiles";
            this.lblFiles.Size = new System.Drawing.Size(482, 25);
            this.lblFiles.TabIndex = 1;
            this.lblFiles.Text = "Available files";
            // 
            // lstFiles
            // 
            this.lstFiles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lstFiles.Location = new System.Drawing.Point(24, 100);
            this.lstFiles.Name = "lstFiles";
            this.lstFiles.Size = new System.Drawing.Size(482, 360);
            this.lstFiles.TabIndex = 2;
            this.lstFiles.DoubleClick += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOpen.Location = new System.Drawing.Point(393, 478);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(112, 35);
            this.btnOpen.TabIndex = 3;
            this.btnOpen.Text = "Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // ctlLoadConfig
            // 
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.lstFiles);
            this.Controls.Add(this.lblFiles);
            this.Controls.Add(this.header1);
            this.Name = "ctlLoadConfig";
            this.Size = new System.Drawing.Size(534, 534);
            this.Load += new System.EventHandler(this.ctlLoadConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lblFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpen)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
