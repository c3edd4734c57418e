namespace LorlaRo
{
    partial class frmAbout
    {
        private System.ComponentModel.IContainer components = null;
        private PureComponents.EntrySet.Controls.Header header1;
        private PureComponents.EntrySet.Controls.Label lblName;
        private PureComponents.EntrySet.Controls.Label lblVersion;
        private PureComponents.EntrySet.Controls.Button btnOk;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            PureComponents.EntrySet.Controls.HeaderStyle headerStyle1 = new PureComponents.EntrySet.Controls.HeaderStyle();
            PureComponents.EntrySet.Controls.LabelStyle labelStyle1 = new PureComponents.EntrySet.Controls.LabelStyle();
            this.header1 = new PureComponents.EntrySet.Controls.Header();
            this.lblName = new PureComponents.EntrySet.Controls.Label();
            this.lblVersion = new PureComponents.EntrySet.Controls.Label();
            this.btnOk = new PureComponents.EntrySet.Controls.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lblName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            this.SuspendLayout();
            // 
            // header1
            // 
            this.header1.Dock = System.Windows.Forms.DockStyle.Top;
            this.header1.Name = "header1";
            this.header1.Size = new System.Drawing.Size(400, 50);
            headerStyle1.Font = new System.Drawing.Font("Verdana", 12.75F, System.Drawing.FontStyle.Bold);
            this.header1.Style = headerStyle1;
            this.header1.TabIndex = 0;
            this.header1.Text = "About...";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(24, 70);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(352, 25);
            labelStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblName.Style = labelStyle1;
            this.lblName.TabIndex = 1;
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(24, 100);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(352, 25);
            this.lblVersion.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(264, 145);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(112, 35);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            // 
            // frmAbout
            // 
            this.AcceptButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.header1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmAbout_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lblName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
