namespace LorlaRo
{
    partial class frmAddConfig
    {
        private System.ComponentModel.IContainer components = null;
        private PureComponents.EntrySet.Controls.Header header1;
        private PureComponents.EntrySet.Controls.Label lblLockModel;
        private PureComponents.EntrySet.Controls.ComboBox cboLockModel;
        private PureComponents.EntrySet.Controls.Button btnOk;
        private PureComponents.EntrySet.Controls.Button btnCancel;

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
            this.header1 = new PureComponents.EntrySet.Controls.Header();
            this.lblLockModel = new PureComponents.EntrySet.Controls.Label();
            this.cboLockModel = new PureComponents.EntrySet.Controls.ComboBox();
            this.btnOk = new PureComponents.EntrySet.Controls.Button();
            this.btnCancel = new PureComponents.EntrySet.Controls.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lblLockModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLockModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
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
            this.header1.Text = "New lock configuration";
            // 
            // lblLockModel
            // 
            this.lblLockModel.Location = new System.Drawing.Point(24, 75);
            this.lblLockModel.Name = "lblLockModel";
            this.lblLockModel.Size = new System.Drawing.Size(120, 25);
            this.lblLockModel.TabIndex = 1;
            this.lblLockModel.Text = "Lock model";
            // 
            // cboLockModel
            // 
            this.cboLockModel.DropDownMode = PureComponents.EntrySet.Controls.DropDownMode.DropDownList;
            this.cboLockModel.Location = new System.Drawing.Point(150, 72);
            this.cboLockModel.Name = "cboLockModel";
            this.cboLockModel.Size = new System.Drawing.Size(226, 26);
            this.cboLockModel.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(146, 145);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(112, 35);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(264, 145);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 35);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            // 
            // frmAddConfig
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cboLockModel);
            this.Controls.Add(this.lblLockModel);
            this.Controls.Add(this.header1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmAddConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lblLockModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLockModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
