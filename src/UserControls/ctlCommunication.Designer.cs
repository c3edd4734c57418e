namespace LorlaRo.UserControls
{
    partial class ctlCommunication
    {
        private PureComponents.EntrySet.Controls.Header header1;
        private PureComponents.EntrySet.Controls.ComboBox cboDevices;
        private PureComponents.EntrySet.Controls.Button btnRefresh;
        private PureComponents.EntrySet.Controls.Label lblDevices;
        private PureComponents.EntrySet.Controls.ControlFlash controlFlash1;
        private PureComponents.EntrySet.Controls.Label lblStatus;
        private PureComponents.EntrySet.Controls.Label lblStatusText;
        private PureComponents.EntrySet.Controls.Button btnStart;
        private PureComponents.EntrySet.Controls.Divider divider1;
        private PureComponents.EntrySet.Controls.ControlFlash controlFlash2;
        private PureComponents.EntrySet.Controls.Button btnBack;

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
            this.components = new System.ComponentModel.Container();
            PureComponents.EntrySet.Controls.HeaderStyle headerStyle1 = new PureComponents.EntrySet.Controls.HeaderStyle();
            PureComponents.EntrySet.Controls.HeaderBorderStyle headerBorderStyle1 = new PureComponents.EntrySet.Controls.HeaderBorderStyle();
            PureComponents.EntrySet.Controls.HeaderBorderStyle headerBorderStyle2 = new PureComponents.EntrySet.Controls.HeaderBorderStyle();
            PureComponents.EntrySet.Controls.HeaderBorderStyle headerBorderStyle3 = new PureComponents.EntrySet.Controls.HeaderBorderStyle();
            PureComponents.EntrySet.Controls.HeaderBorderStyle headerBorderStyle4 = new PureComponents.EntrySet.Controls.HeaderBorderStyle();
            PureComponents.EntrySet.Mark mark1 = new PureComponents.EntrySet.Mark();
            PureComponents.EntrySet.MarkStyle markStyle1 = new PureComponents.EntrySet.MarkStyle();
            PureComponents.EntrySet.Mark mark2 = new PureComponents.EntrySet.Mark();
            PureComponents.EntrySet.MarkStyle markStyle2 = new PureComponents.EntrySet.MarkStyle();
            PureComponents.EntrySet.Controls.ScreenTip screenTip1 = new PureComponents.EntrySet.Controls.ScreenTip();
            PureComponents.EntrySet.Controls.StickyLabel stickyLabel1 = new PureComponents.EntrySet.Controls.StickyLabel();
            PureComponents.EntrySet.Controls.ComboBoxStyle comboBoxStyle1 = new PureComponents.EntrySet.Controls.ComboBoxStyle();
            PureComponents.EntrySet.Controls.ComboBoxStyleList comboBoxStyleList1 = new PureComponents.EntrySet.Controls.ComboBoxStyleList();
            PureComponents.EntrySet.Controls.ComboBoxStyleListItem comboBoxStyleListItem1 = new PureComponents.EntrySet.Controls.ComboBoxStyleListItem();
            PureComponents.EntrySet.Controls.ControlProgressStyle controlProgressStyle1 = new PureComponents.EntrySet.Controls.ControlProgressStyle();
            PureComponents.EntrySet.Controls.ButtonStyle buttonStyle1 = new PureComponents.EntrySet.Controls.ButtonStyle();
            PureComponents.EntrySet.Controls.LabelStyle labelStyle1 = new PureComponents.EntrySet.Controls.LabelStyle();
            PureComponents.EntrySet.Controls.LabelStyle labelStyle2 = new PureComponents.EntrySet.Controls.LabelStyle();
            PureComponents.EntrySet.Controls.LabelStyle labelStyle3 = new PureComponents.EntrySet.Controls.LabelStyle();
            PureComponents.EntrySet.Controls.ButtonStyle buttonStyle2 = new PureComponents.EntrySet.Controls.ButtonStyle();
            PureComponents.EntrySet.Controls.DividerStyle dividerStyle1 = new PureComponents.EntrySet.Controls.DividerStyle();
            PureComponents.EntrySet.Controls.ButtonStyle buttonStyle3 = new PureComponents.EntrySet.Controls.ButtonStyle();
            this.header1 = new PureComponents.EntrySet.Controls.Header();
            this.cboDevices = new PureComponents.EntrySet.Controls.ComboBox();
            this.btnRefresh = new PureComponents.EntrySet.Controls.Button();
            this.lblDevices = new PureComponents.EntrySet.Controls.Label();
            this.controlFlash1 = new PureComponents.EntrySet.Controls.ControlFlash(this.components);
            this.lblStatus = new PureComponents.EntrySet.Controls.Label();
            this.lblStatusText = new PureComponents.EntrySet.Controls.Label();
            this.btnStart = new PureComponents.EntrySet.Controls.Button();
            this.divider1 = new PureComponents.EntrySet.Controls.Divider();
            this.controlFlash2 = new PureComponents.EntrySet.Controls.ControlFlash(this.components);
            this.btnBack = new PureComponents.EntrySet.Controls.Button();
            ((System.ComponentModel.ISupportInitialize)(this.cboDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlFlash1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatusText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlFlash2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBack)).BeginInit();
            this.SuspendLayout();
            // 
            // header1
            // 
            this.header1.BackColor = System.Drawing.Color.Transparent;
            this.header1.Dock = System.Windows.Forms.DockStyle.Top;
            this.header1.Image = null;
            this.header1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.header1.Location = new System.Drawing.Point(0, 0);
            this.header1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.header1.Name = "header1";
            this.header1.Size = new System.Drawing.Size(534, 62);
            headerBorderStyle1.Width = 3;
            headerStyle1.BorderBottom = headerBorderStyle1;
            headerBorderStyle2.FadeColor = System.Drawing.Color.FromArgb(160, 191, 245);
            headerBorderStyle2.LineColor = System.Drawing.Color.FromArgb(160, 191, 245);
            headerBorderStyle2.Width = 0;
            headerStyle1.BorderLeft = headerBorderStyle2;
            headerBorderStyle3.FadeColor = System.Drawing.Color.FromArgb(160, 191, 245);
            headerBorderStyle3.LineColor = System.Drawing.Color.FromArgb(158, 190, 245);
            headerBorderStyle3.Width = 0;
            headerStyle1.BorderRight = headerBorderStyle3;
            headerBorderStyle4.FadeColor = System.Drawing.Color.FromArgb(160, 191, 245);
            headerBorderStyle4.LineColor = System.Drawing.Color.FromArgb(158, 190, 245);
            headerBorderStyle4.Width = 0;
            headerStyle1.BorderTop = headerBorderStyle4;
            headerStyle1.Font = new System.Drawing.Font("Verdana", 12.75F, System.Drawing.FontStyle.Bold);
            headerStyle1.FontSubstring = new System.Drawing.Font("Verdana", 8.25F);
            this.header1.Style = headerStyle1;
            this.header1.TabIndex = 0;
            this.header1.Text = "header1";
            this.header1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboDevices
            // 
            this.cboDevices.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cboDevices.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDevices.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDevices.Description = null;
            mark1.Style = markStyle1;
            this.cboDevices.LeftMark = mark1;
            this.cboDevices.Location = new System.Drawing.Point(24, 106);
            this.cboDevices.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboDevices.Name = "cboDevices";
            mark2.Style = markStyle2;
            this.cboDevices.RightMark = mark2;
            screenTip1.BackColor = System.Drawing.Color.WhiteSmoke;
            screenTip1.BorderColor = System.Drawing.Color.DarkGray;
            screenTip1.FadeColor = System.Drawing.Color.White;
            screenTip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            screenTip1.ForeColor = System.Drawing.Color.Black;
            this.cboDevices.ScreenTip = screenTip1;
            this.cboDevices.Size = new System.Drawing.Size(346, 26);
            this.cboDevices.StickyLabel = stickyLabel1;
            comboBoxStyleList1.ItemStyle = comboBoxStyleListItem1;
            comboBoxStyle1.ListStyle = comboBoxStyleList1;
            controlProgressStyle1.BackColor = System.Drawing.Color.FromArgb(187, 220, 187);
            controlProgressStyle1.FadeColor = System.Drawing.Color.White;
            comboBoxStyle1.ProgressStyle = controlProgressStyle1;
            this.cboDevices.Style = comboBoxStyle1;
            this.cboDevices.TabIndex = 1;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnRefresh.Description = null;
            this.btnRefresh.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRefresh.Location = new System.Drawing.Point(393, 102);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(112, 35);
            buttonStyle1.FillStyle = default(PureComponents.EntrySet.FillStyle);
            buttonStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Style = buttonStyle1;
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lblDevices
            // 
            this.lblDevices.BackColor = System.Drawing.Color.Transparent;
            this.lblDevices.ForeColor = System.Drawing.Color.Black;
            this.lblDevices.Location = new System.Drawing.Point(24, 71);
            this.lblDevices.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblDevices.Name = "lblDevices";
            this.lblDevices.Size = new System.Drawing.Size(243, 35);
            labelStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDevices.Style = labelStyle1;
            this.lblDevices.TabIndex = 3;
            this.lblDevices.TabStop = false;
            this.lblDevices.Text = "Available iButton devices";
            // 
            // controlFlash1
            // 
            this.controlFlash1.Control = this.btnRefresh;
            this.controlFlash1.FlashColor = System.Drawing.Color.FromArgb(255, 192, 128);
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.Location = new System.Drawing.Point(24, 222);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(482, 35);
            labelStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Style = labelStyle2;
            this.lblStatus.TabIndex = 5;
            this.lblStatus.TabStop = false;
            this.lblStatus.Text = "Status";
            // 
            // lblStatusText
            // 
            this.lblStatusText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblStatusText.BackColor = System.Drawing.Color.Transparent;
            this.lblStatusText.ForeColor = System.Drawing.Color.Black;
            this.lblStatusText.Location = new System.Drawing.Point(24, 249);
            this.lblStatusText.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblStatusText.Name = "lblStatusText";
            this.lblStatusText.Size = new System.Drawing.Size(482, 123);
            labelStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusText.Style = labelStyle3;
            this.lblStatusText.TabIndex = 6;
            this.lblStatusText.TabStop = false;
            this.lblStatusText.Text = "-";
            // 
            // btnStart
            // 
            this.btnStart.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnStart.Description = null;
            this.btnStart.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnStart.Location = new System.Drawing.Point(393, 478);
            this.btnStart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(112, 35);
            buttonStyle2.FillStyle = default(PureComponents.EntrySet.FillStyle);
            buttonStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart.Style = buttonStyle2;
            this.btnStart.TabIndex = 7;
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // divider1
            // 
            this.divider1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.divider1.Location = new System.Drawing.Point(4, 454);
            this.divider1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.divider1.Name = "divider1";
            this.divider1.Size = new System.Drawing.Size(526, 15);
            this.divider1.Style = dividerStyle1;
            this.divider1.TabIndex = 8;
            this.divider1.TabStop = false;
            // 
            // controlFlash2
            // 
            this.controlFlash2.Control = this.btnStart;
            this.controlFlash2.FlashColor = System.Drawing.Color.FromArgb(255, 192, 128);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnBack.Description = null;
            this.btnBack.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBack.Location = new System.Drawing.Point(24, 478);
            this.btnBack.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(112, 35);
            buttonStyle3.FillStyle = default(PureComponents.EntrySet.FillStyle);
            buttonStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack.Style = buttonStyle3;
            this.btnBack.TabIndex = 10;
            this.btnBack.Text = "Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // ctlCommunication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.divider1);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.lblStatusText);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblDevices);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.cboDevices);
            this.Controls.Add(this.header1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ctlCommunication";
            this.Size = new System.Drawing.Size(534, 534);
            this.Load += new System.EventHandler(this.ctlCommunication_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlFlash1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatusText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlFlash2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBack)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
