namespace LorlaRo.UserControls
{
    partial class ctlLanguage
    {
        private System.ComponentModel.IContainer components = null;
        private PureComponents.EntrySet.Controls.Header header1;
        private PureComponents.EntrySet.Controls.Label lblLanguage;
        private System.Windows.Forms.ListBox lstLanguages;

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
            this.lblLanguage = new PureComponents.EntrySet.Controls.Label();
            this.lstLanguages = new System.Windows.Forms.ListBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblLanguage)).BeginInit();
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
            this.header1.Text = "Language";
            // 
            // lblLanguage
            // 
            this.lblLanguage.Location = new System.Drawing.Point(24, 71);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(482, 25);
            this.lblLanguage.TabIndex = 1;
            this.lblLanguage.Text = "Change the language";
            // 
            // lstLanguages
            // 
            this.lstLanguages.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lstLanguages.Location = new System.Drawing.Point(24, 100);
            this.lstLanguages.Name = "lstLanguages";
            this.lstLanguages.Size = new System.Drawing.Size(482, 160);
            this.lstLanguages.TabIndex = 2;
            this.lstLanguages.SelectedIndexChanged += new System.EventHandler(this.lstLanguages_SelectedIndexChanged);
            // 
            // ctlLanguage
            // 
            this.Controls.Add(this.lstLanguages);
            this.Controls.Add(this.lblLanguage);
            this.Controls.Add(this.header1);
            this.Name = "ctlLanguage";
            this.Size = new System.Drawing.Size(534, 534);
            this.Load += new System.EventHandler(this.ctlLanguage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lblLanguage)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
