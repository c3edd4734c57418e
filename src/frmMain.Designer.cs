namespace LorlaRo
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            PureComponents.EntrySet.Controls.DividerStyle dividerStyle1 = new PureComponents.EntrySet.Controls.DividerStyle();
            PureComponents.EntrySet.Controls.LabelStyle labelStyle1 = new PureComponents.EntrySet.Controls.LabelStyle();
            PureComponents.EntrySet.Controls.TaskPanelStyle taskPanelStyle1 = new PureComponents.EntrySet.Controls.TaskPanelStyle();
            PureComponents.EntrySet.Controls.TaskPanelHeaderStyle taskPanelHeaderStyle1 = new PureComponents.EntrySet.Controls.TaskPanelHeaderStyle();
            PureComponents.EntrySet.Controls.TaskPanelPanelStyle taskPanelPanelStyle1 = new PureComponents.EntrySet.Controls.TaskPanelPanelStyle();
            PureComponents.EntrySet.Controls.TaskPanelStyle taskPanelStyle2 = new PureComponents.EntrySet.Controls.TaskPanelStyle();
            PureComponents.EntrySet.Controls.TaskPanelHeaderStyle taskPanelHeaderStyle2 = new PureComponents.EntrySet.Controls.TaskPanelHeaderStyle();
            PureComponents.EntrySet.Controls.TaskPanelPanelStyle taskPanelPanelStyle2 = new PureComponents.EntrySet.Controls.TaskPanelPanelStyle();
            PureComponents.EntrySet.Controls.TaskPanelStyle taskPanelStyle3 = new PureComponents.EntrySet.Controls.TaskPanelStyle();
            PureComponents.EntrySet.Controls.TaskPanelHeaderStyle taskPanelHeaderStyle3 = new PureComponents.EntrySet.Controls.TaskPanelHeaderStyle();
            PureComponents.EntrySet.Controls.TaskPanelPanelStyle taskPanelPanelStyle3 = new PureComponents.EntrySet.Controls.TaskPanelPanelStyle();
            PureComponents.EntrySet.Controls.ContainerPanelStyle containerPanelStyle1 = new PureComponents.EntrySet.Controls.ContainerPanelStyle();
            PureComponents.EntrySet.Controls.DividerStyle dividerStyle2 = new PureComponents.EntrySet.Controls.DividerStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.formManager1 = new PureComponents.EntrySet.Controls.FormManager();
            this.Forest_Container = new PureComponents.EntrySet.Controls.FormManagerStyle();
            this.Forest_EditBox = new PureComponents.EntrySet.Controls.FormManagerStyle();
            this.Forest_Label = new PureComponents.EntrySet.Controls.FormManagerStyle();
            this.Gold_Container = new PureComponents.EntrySet.Controls.FormManagerStyle();
            this.Gold_EditBox = new PureComponents.EntrySet.Controls.FormManagerStyle();
            this.Gold_Label = new PureComponents.EntrySet.Controls.FormManagerStyle();
            this.Ocean_Container = new PureComponents.EntrySet.Controls.FormManagerStyle();
            this.Ocean_EditBox = new PureComponents.EntrySet.Controls.FormManagerStyle();
            this.Ocean_Label = new PureComponents.EntrySet.Controls.FormManagerStyle();
            this.Rose_Container = new PureComponents.EntrySet.Controls.FormManagerStyle();
            this.Rose_EditBox = new PureComponents.EntrySet.Controls.FormManagerStyle();
            this.Rose_Label = new PureComponents.EntrySet.Controls.FormManagerStyle();
            this.Silver_Container = new PureComponents.EntrySet.Controls.FormManagerStyle();
            this.Silver_EditBox = new PureComponents.EntrySet.Controls.FormManagerStyle();
            this.Silver_Label = new PureComponents.EntrySet.Controls.FormManagerStyle();
            this.Sky_Container = new PureComponents.EntrySet.Controls.FormManagerStyle();
            this.Sky_EditBox = new PureComponents.EntrySet.Controls.FormManagerStyle();
            this.Sky_Label = new PureComponents.EntrySet.Controls.FormManagerStyle();
            this.Sunset_Container = new PureComponents.EntrySet.Controls.FormManagerStyle();
            this.Sunset_EditBox = new PureComponents.EntrySet.Controls.FormManagerStyle();
            this.Sunset_Label = new PureComponents.EntrySet.Controls.FormManagerStyle();
            this.Wood_Container = new PureComponents.EntrySet.Controls.FormManagerStyle();
            this.Wood_EditBox = new PureComponents.EntrySet.Controls.FormManagerStyle();
            this.Wood_Label = new PureComponents.EntrySet.Controls.FormManagerStyle();
            this.ribbonThemeController1 = new PureComponents.ActionSet.RibbonUI.RibbonThemeController();
            this.navigatorsThemeController1 = new PureComponents.ActionSet.Navigators.NavigatorsThemeController();
            this.panel1 = new System.Windows.Forms.Panel();
            this.divider1 = new PureComponents.EntrySet.Controls.Divider();
            this.label1 = new PureComponents.EntrySet.Controls.Label();
            this.taskPanel1 = new PureComponents.EntrySet.Controls.TaskPanel();
            this.taskPanelItemReadLock = new PureComponents.EntrySet.Controls.TaskPanelItem();
            this.taskPanelItemReadRevoBolt = new PureComponents.EntrySet.Controls.TaskPanelItem();
            this.taskPanelItemViewLog = new PureComponents.EntrySet.Controls.TaskPanelItem();
            this.taskPanel2 = new PureComponents.EntrySet.Controls.TaskPanel();
            this.taskPanelItemAddConfiguration = new PureComponents.EntrySet.Controls.TaskPanelItem();
            this.taskPanelItemConfiguration = new PureComponents.EntrySet.Controls.TaskPanelItem();
            this.taskPanelItemReadConfig = new PureComponents.EntrySet.Controls.TaskPanelItem();
            this.taskPanel3 = new PureComponents.EntrySet.Controls.TaskPanel();
            this.taskPanelItemLanguage = new PureComponents.EntrySet.Controls.TaskPanelItem();
            this.taskPanelItemAbout = new PureComponents.EntrySet.Controls.TaskPanelItem();
            this.containerPanel1 = new PureComponents.EntrySet.Controls.ContainerPanel();
            this.divider2 = new PureComponents.EntrySet.Controls.Divider();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonThemeController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigatorsThemeController1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taskPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taskPanel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taskPanel3)).BeginInit();
            this.containerPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // formManager1
            // 
            this.formManager1.HostingForm = this;
            this.formManager1.Styles.AddRange(new PureComponents.EntrySet.Controls.FormManagerStyle[] {
            this.Forest_Container,
            this.Forest_EditBox,
            this.Forest_Label,
            this.Gold_Container,
            this.Gold_EditBox,
            this.Gold_Label,
            this.Ocean_Container,
            this.Ocean_EditBox,
            this.Ocean_Label,
            this.Rose_Container,
            this.Rose_EditBox,
            this.Rose_Label,
            this.Silver_Container,
            this.Silver_EditBox,
            this.Silver_Label,
            this.Sky_Container,
            this.Sky_EditBox,
            this.Sky_Label,
            this.Sunset_Container,
            this.Sunset_EditBox,
            this.Sunset_Label,
            this.Wood_Container,
            this.Wood_EditBox,
            this.Wood_Label});
            // 
            // Forest_Container
            // 
            this.Forest_Container.BackColor = System.Drawing.Color.FromArgb(195, 234, 198);
            this.Forest_Container.BorderColor = System.Drawing.Color.DarkGreen;
            this.Forest_Container.FadeColor = System.Drawing.Color.FromArgb(125, 196, 126);
            this.Forest_Container.FillStyle = PureComponents.EntrySet.FillStyle.VerticalFading;
            this.Forest_Container.ForeColor = System.Drawing.Color.Black;
            this.Forest_Container.Name = "Forest_Container";
            // 
            // Forest_EditBox
            // 
            this.Forest_EditBox.BackColor = System.Drawing.Color.FromArgb(181, 251, 187);
            this.Forest_EditBox.BorderColor = System.Drawing.Color.ForestGreen;
            this.Forest_EditBox.FadeColor = System.Drawing.Color.White;
            this.Forest_EditBox.ForeColor = System.Drawing.Color.Black;
            this.Forest_EditBox.Name = "Forest_EditBox";
            // 
            // Forest_Label
            // 
            this.Forest_Label.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.Forest_Label.BorderColor = System.Drawing.Color.FromArgb(0, 72, 0);
            this.Forest_Label.FadeColor = System.Drawing.Color.DarkGreen;
            this.Forest_Label.ForeColor = System.Drawing.Color.White;
            this.Forest_Label.Name = "Forest_Label";
            // 
            // Gold_Container
            // 
            this.Gold_Container.BackColor = System.Drawing.Color.FromArgb(254, 246, 204);
            this.Gold_Container.BorderColor = System.Drawing.Color.DarkGoldenrod;
            this.Gold_Container.FadeColor = System.Drawing.Color.FromArgb(253, 228, 139);
            this.Gold_Container.FillStyle = PureComponents.EntrySet.FillStyle.VerticalFading;
            this.Gold_Container.ForeColor = System.Drawing.Color.Black;
            this.Gold_Container.Name = "Gold_Container";
            // 
            // Gold_EditBox
            // 
            this.Gold_EditBox.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.Gold_EditBox.BorderColor = System.Drawing.Color.Goldenrod;
            this.Gold_EditBox.FadeColor = System.Drawing.Color.White;
            this.Gold_EditBox.ForeColor = System.Drawing.Color.Black;
            this.Gold_EditBox.Name = "Gold_EditBox";
            // 
            // Gold_Label
            // 
            this.Gold_Label.BackColor = System.Drawing.Color.Goldenrod;
            this.Gold_Label.BorderColor = System.Drawing.Color.DarkGoldenrod;
            this.Gold_Label.FadeColor = System.Drawing.Color.SaddleBrown;
            this.Gold_Label.ForeColor = System.Drawing.Color.White;
            this.Gold_Label.Name = "Gold_Label";
            // 
            // Ocean_Container
            // 
            this.Ocean_Container.BackColor = System.Drawing.Color.PaleTurquoise;
            this.Ocean_Container.BorderColor = System.Drawing.Color.FromArgb(65, 131, 111);
            this.Ocean_Container.FadeColor = System.Drawing.Color.FromArgb(137, 197, 179);
            this.Ocean_Container.FillStyle = PureComponents.EntrySet.FillStyle.VerticalFading;
            this.Ocean_Container.ForeColor = System.Drawing.Color.Black;
            this.Ocean_Container.Name = "Ocean_Container";
            // 
            // Ocean_EditBox
            // 
            this.Ocean_EditBox.BackColor = System.Drawing.Color.LightCyan;
            this.Ocean_EditBox.BorderColor = System.Drawing.Color.CadetBlue;
            this.Ocean_EditBox.FadeColor = System.Drawing.Color.White;
            this.Ocean_EditBox.ForeColor = System.Drawing.Color.Black;
            this.Ocean_EditBox.Name = "Ocean_EditBox";
            // 
            // Ocean_Label
            // 
            this.Ocean_Label.BackColor = System.Drawing.Color.MediumTurquoise;
            this.Ocean_Label.BorderColor = System.Drawing.Color.FromArgb(65, 131, 111);
            this.Ocean_Label.FadeColor = System.Drawing.Color.FromArgb(43, 103, 109);
            this.Ocean_Label.ForeColor = System.Drawing.Color.White;
            this.Ocean_Label.Name = "Ocean_Label";
            // 
            // Rose_Container
            // 
            this.Rose_Container.BackColor = System.Drawing.Color.FromArgb(245, 201, 205);
            this.Rose_Container.BorderColor = System.Drawing.Color.FromArgb(200, 34, 51);
            this.Rose_Container.FadeColor = System.Drawing.Color.FromArgb(235, 137, 147);
            this.Rose_Container.FillStyle = PureComponents.EntrySet.FillStyle.VerticalFading;
            this.Rose_Container.ForeColor = System.Drawing.Color.Black;
            this.Rose_Container.Name = "Rose_Container";
            // 
            // Rose_EditBox
            // 
            this.Rose_EditBox.BackColor = System.Drawing.Color.MistyRose;
            this.Rose_EditBox.BorderColor = System.Drawing.Color.Red;
            this.Rose_EditBox.FadeColor = System.Drawing.Color.White;
            this.Rose_EditBox.ForeColor = System.Drawing.Color.Black;
            this.Rose_EditBox.Name = "Rose_EditBox";
            // 
            // Rose_Label
            // 
            this.Rose_Label.BackColor = System.Drawing.Color.Red;
            this.Rose_Label.BorderColor = System.Drawing.Color.Maroon;
            this.Rose_Label.FadeColor = System.Drawing.Color.DarkRed;
            this.Rose_Label.ForeColor = System.Drawing.Color.White;
            this.Rose_Label.Name = "Rose_Label";
            // 
            // Silver_Container
            // 
            this.Silver_Container.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.Silver_Container.BorderColor = System.Drawing.Color.Gray;
            this.Silver_Container.FadeColor = System.Drawing.Color.LightGray;
            this.Silver_Container.FillStyle = PureComponents.EntrySet.FillStyle.VerticalFading;
            this.Silver_Container.ForeColor = System.Drawing.Color.Black;
            this.Silver_Container.Name = "Silver_Container";
            // 
            // Silver_EditBox
            // 
            this.Silver_EditBox.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.Silver_EditBox.BorderColor = System.Drawing.Color.DarkGray;
            this.Silver_EditBox.FadeColor = System.Drawing.Color.White;
            this.Silver_EditBox.ForeColor = System.Drawing.Color.Black;
            this.Silver_EditBox.Name = "Silver_EditBox";
            // 
            // Silver_Label
            // 
            this.Silver_Label.BackColor = System.Drawing.Color.Gainsboro;
            this.Silver_Label.BorderColor = System.Drawing.Color.DarkGray;
            this.Silver_Label.FadeColor = System.Drawing.Color.DimGray;
            this.Silver_Label.ForeColor = System.Drawing.Color.White;
            this.Silver_Label.Name = "Silver_Label";
            // 
            // Sky_Container
            // 
            this.Sky_Container.BackColor = System.Drawing.Color.LightBlue;
            this.Sky_Container.BorderColor = System.Drawing.Color.Blue;
            this.Sky_Container.FadeColor = System.Drawing.Color.FromArgb(90, 181, 234);
            this.Sky_Container.FillStyle = PureComponents.EntrySet.FillStyle.VerticalFading;
            this.Sky_Container.ForeColor = System.Drawing.Color.Black;
            this.Sky_Container.Name = "Sky_Container";
            // 
            // Sky_EditBox
            // 
            this.Sky_EditBox.BackColor = System.Drawing.Color.LightBlue;
            this.Sky_EditBox.BorderColor = System.Drawing.Color.Blue;
            this.Sky_EditBox.FadeColor = System.Drawing.Color.White;
            this.Sky_EditBox.ForeColor = System.Drawing.Color.Black;
            this.Sky_EditBox.Name = "Sky_EditBox";
            // 
            // Sky_Label
            // 
            this.Sky_Label.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.Sky_Label.BorderColor = System.Drawing.Color.RoyalBlue;
            this.Sky_Label.FadeColor = System.Drawing.Color.MediumBlue;
            this.Sky_Label.ForeColor = System.Drawing.Color.White;
            this.Sky_Label.Name = "Sky_Label";
            // 
            // Sunset_Container
            // 
            this.Sunset_Container.BackColor = System.Drawing.Color.NavajoWhite;
            this.Sunset_Container.BorderColor = System.Drawing.Color.Firebrick;
            this.Sunset_Container.FadeColor = System.Drawing.Color.FromArgb(224, 180, 97);
            this.Sunset_Container.FillStyle = PureComponents.EntrySet.FillStyle.VerticalFading;
            this.Sunset_Container.ForeColor = System.Drawing.Color.Black;
            this.Sunset_Container.Name = "Sunset_Container";
            // 
            // Sunset_EditBox
            // 
            this.Sunset_EditBox.BackColor = System.Drawing.Color.NavajoWhite;
            this.Sunset_EditBox.BorderColor = System.Drawing.Color.Chocolate;
            this.Sunset_EditBox.FadeColor = System.Drawing.Color.White;
            this.Sunset_EditBox.ForeColor = System.Drawing.Color.Black;
            this.Sunset_EditBox.Name = "Sunset_EditBox";
            // 
            // Sunset_Label
            // 
            this.Sunset_Label.BackColor = System.Drawing.Color.FromArgb(255, 122, 0);
            this.Sunset_Label.BorderColor = System.Drawing.Color.DarkRed;
            this.Sunset_Label.FadeColor = System.Drawing.Color.FromArgb(130, 0, 0);
            this.Sunset_Label.ForeColor = System.Drawing.Color.White;
            this.Sunset_Label.Name = "Sunset_Label";
            // 
            // Wood_Container
            // 
            this.Wood_Container.BackColor = System.Drawing.Color.FromArgb(222, 214, 214);
            this.Wood_Container.BorderColor = System.Drawing.Color.FromArgb(119, 85, 85);
            this.Wood_Container.FadeColor = System.Drawing.Color.FromArgb(190, 163, 163);
            this.Wood_Container.FillStyle = PureComponents.EntrySet.FillStyle.VerticalFading;
            this.Wood_Container.ForeColor = System.Drawing.Color.Black;
            this.Wood_Container.Name = "Wood_Container";
            // 
            // Wood_EditBox
            // 
            this.Wood_EditBox.BackColor = System.Drawing.Color.FromArgb(253, 238, 232);
            this.Wood_EditBox.BorderColor = System.Drawing.Color.FromArgb(119, 85, 85);
            this.Wood_EditBox.FadeColor = System.Drawing.Color.White;
            this.Wood_EditBox.ForeColor = System.Drawing.Color.Black;
            this.Wood_EditBox.Name = "Wood_EditBox";
            // 
            // Wood_Label
            // 
            this.Wood_Label.BackColor = System.Drawing.Color.FromArgb(185, 157, 157);
            this.Wood_Label.BorderColor = System.Drawing.Color.FromArgb(119, 85, 85);
            this.Wood_Label.FadeColor = System.Drawing.Color.FromArgb(109, 79, 79);
            this.Wood_Label.ForeColor = System.Drawing.Color.White;
            this.Wood_Label.Name = "Wood_Label";
            // 
            // ribbonThemeController1
            // 
            this.ribbonThemeController1.Color = PureComponents.ActionSet.RibbonUI.RibbonThemeColor.Blue;
            this.ribbonThemeController1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ribbonThemeController1.ScreenTipFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ribbonThemeController1.Theme = PureComponents.ActionSet.RibbonUI.RibbonTheme.Office2007;
            // 
            // navigatorsThemeController1
            // 
            this.navigatorsThemeController1.Color = PureComponents.ActionSet.Navigators.NavigatorThemeColor.Blue;
            this.navigatorsThemeController1.Theme = PureComponents.ActionSet.Navigators.NavigatorTheme.Office2007;
            this.navigatorsThemeController1.TransitionTime = 200;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.divider1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(340, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(927, 771);
            this.panel1.TabIndex = 2;
            // 
            // divider1
            // 
            this.divider1.Location = new System.Drawing.Point(-52, 0);
            this.divider1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.divider1.Name = "divider1";
            this.divider1.Orientation = PureComponents.EntrySet.Controls.DividerOrientation.Vertical;
            this.divider1.Size = new System.Drawing.Size(52, 771);
            this.divider1.Style = dividerStyle1;
            this.divider1.TabIndex = 5;
            this.divider1.TabStop = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.label1.Location = new System.Drawing.Point(108, 263);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(699, 203);
            labelStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelStyle1.ForeColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.label1.Style = labelStyle1;
            this.label1.TabIndex = 0;
            this.label1.TabStop = false;
            // 
            // taskPanel1
            // 
            this.taskPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.taskPanel1.Collapsable = false;
            this.taskPanel1.HeaderImage = ((System.Drawing.Image)(resources.GetObject("taskPanel1.HeaderImage")));
            this.taskPanel1.Items.AddRange(new PureComponents.EntrySet.Controls.TaskPanelItem[] {
            this.taskPanelItemReadLock,
            this.taskPanelItemReadRevoBolt,
            this.taskPanelItemViewLog});
            this.taskPanel1.Location = new System.Drawing.Point(9, 14);
            this.taskPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.taskPanel1.Name = "taskPanel1";
            this.taskPanel1.Size = new System.Drawing.Size(314, 131);
            taskPanelHeaderStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            taskPanelHeaderStyle1.TextIndent = 36;
            taskPanelStyle1.HeaderStyle = taskPanelHeaderStyle1;
            taskPanelPanelStyle1.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            taskPanelPanelStyle1.DescriptonColor = System.Drawing.Color.FromArgb(89, 89, 89);
            taskPanelPanelStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            taskPanelStyle1.PanelStyle = taskPanelPanelStyle1;
            this.taskPanel1.Style = taskPanelStyle1;
            this.taskPanel1.TabIndex = 0;
            this.taskPanel1.Text = "Audit";
            // 
            // taskPanelItemReadLock
            // 
            this.taskPanelItemReadLock.Description = "Read audit log using audit Dallas key";
            this.taskPanelItemReadLock.Image = ((System.Drawing.Image)(resources.GetObject("taskPanelItemReadLock.Image")));
            this.taskPanelItemReadLock.Text = "Read Lock";
            this.taskPanelItemReadLock.Click += new System.EventHandler(this.taskPanelItemReadLock_Click);
            // 
            // taskPanelItemReadRevoBolt
            // 
            this.taskPanelItemReadRevoBolt.Description = "Read audit log using audit-USB cable";
            this.taskPanelItemReadRevoBolt.Image = ((System.Drawing.Image)(resources.GetObject("taskPanelItemReadRevoBolt.Image")));
            this.taskPanelItemReadRevoBolt.Text = "Read log from lock";
            this.taskPanelItemReadRevoBolt.Click += new System.EventHandler(this.taskPanelItemReadRevoBolt_Click);
            // 
            // taskPanelItemViewLog
            // 
            this.taskPanelItemViewLog.Description = "View audit log files";
            this.taskPanelItemViewLog.Image = ((System.Drawing.Image)(resources.GetObject("taskPanelItemViewLog.Image")));
            this.taskPanelItemViewLog.Text = "View Audit Log";
            this.taskPanelItemViewLog.Click += new System.EventHandler(this.taskPanelItemViewLog_Click);
            // 
            // taskPanel2
            // 
            this.taskPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.taskPanel2.Collapsable = false;
            this.taskPanel2.HeaderImage = ((System.Drawing.Image)(resources.GetObject("taskPanel2.HeaderImage")));
            this.taskPanel2.Items.AddRange(new PureComponents.EntrySet.Controls.TaskPanelItem[] {
            this.taskPanelItemAddConfiguration,
            this.taskPanelItemConfiguration,
            this.taskPanelItemReadConfig});
            this.taskPanel2.Location = new System.Drawing.Point(9, 224);
            this.taskPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.taskPanel2.Name = "taskPanel2";
            this.taskPanel2.Size = new System.Drawing.Size(314, 131);
            taskPanelHeaderStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            taskPanelHeaderStyle2.TextIndent = 36;
            taskPanelStyle2.HeaderStyle = taskPanelHeaderStyle2;
            taskPanelPanelStyle2.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            taskPanelPanelStyle2.DescriptonColor = System.Drawing.Color.FromArgb(89, 89, 89);
            taskPanelPanelStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            taskPanelStyle2.PanelStyle = taskPanelPanelStyle2;
            this.taskPanel2.Style = taskPanelStyle2;
            this.taskPanel2.TabIndex = 1;
            this.taskPanel2.Text = "Configure";
            // 
            // taskPanelItemAddConfiguration
            // 
            this.taskPanelItemAddConfiguration.Description = "Add a new lock configuration";
            this.taskPanelItemAddConfiguration.Image = ((System.Drawing.Image)(resources.GetObject("taskPanelItemAddConfiguration.Image")));
            this.taskPanelItemAddConfiguration.Text = "New lock configuration";
            this.taskPanelItemAddConfiguration.Click += new System.EventHandler(this.taskPanelItemAddConfiguration_Click);
            // 
            // taskPanelItemConfiguration
            // 
            this.taskPanelItemConfiguration.Description = "Manage lock configurations";
            this.taskPanelItemConfiguration.Image = ((System.Drawing.Image)(resources.GetObject("taskPanelItemConfiguration.Image")));
            this.taskPanelItemConfiguration.Text = "Configuration Manager";
            this.taskPanelItemConfiguration.Click += new System.EventHandler(this.taskPanelItemConfiguration_Click);
            // 
            // taskPanelItemReadConfig
            // 
            this.taskPanelItemReadConfig.Description = "Read configuration from the key";
            this.taskPanelItemReadConfig.Image = ((System.Drawing.Image)(resources.GetObject("taskPanelItemReadConfig.Image")));
            this.taskPanelItemReadConfig.Text = "Read Key";
            this.taskPanelItemReadConfig.Click += new System.EventHandler(this.taskPanelItemReadConfig_Click);
            // 
            // taskPanel3
            // 
            this.taskPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.taskPanel3.Collapsable = false;
            this.taskPanel3.HeaderImage = ((System.Drawing.Image)(resources.GetObject("taskPanel3.HeaderImage")));
            this.taskPanel3.Items.AddRange(new PureComponents.EntrySet.Controls.TaskPanelItem[] {
            this.taskPanelItemLanguage,
            this.taskPanelItemAbout});
            this.taskPanel3.Location = new System.Drawing.Point(9, 486);
            this.taskPanel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.taskPanel3.Name = "taskPanel3";
            this.taskPanel3.Size = new System.Drawing.Size(314, 99);
            taskPanelHeaderStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            taskPanelHeaderStyle3.TextIndent = 36;
            taskPanelStyle3.HeaderStyle = taskPanelHeaderStyle3;
            taskPanelPanelStyle3.DescriptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            taskPanelPanelStyle3.DescriptonColor = System.Drawing.Color.FromArgb(89, 89, 89);
            taskPanelPanelStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            taskPanelStyle3.PanelStyle = taskPanelPanelStyle3;
            this.taskPanel3.Style = taskPanelStyle3;
            this.taskPanel3.TabIndex = 2;
            this.taskPanel3.Text = "Extra";
            // 
            // taskPanelItemLanguage
            // 
            this.taskPanelItemLanguage.Description = "Change the language";
            this.taskPanelItemLanguage.Image = ((System.Drawing.Image)(resources.GetObject("taskPanelItemLanguage.Image")));
            this.taskPanelItemLanguage.Text = "Language";
            this.taskPanelItemLanguage.Click += new System.EventHandler(this.taskPanelItemLanguage_Click);
            // 
            // taskPanelItemAbout
            // 
            this.taskPanelItemAbout.Description = "About this software";
            this.taskPanelItemAbout.Image = ((System.Drawing.Image)(resources.GetObject("taskPanelItemAbout.Image")));
            this.taskPanelItemAbout.Text = "About...";
            this.taskPanelItemAbout.Click += new System.EventHandler(this.taskPanelItemAbout_Click);
            // 
            // containerPanel1
            // 
            this.containerPanel1.Border = PureComponents.EntrySet.Controls.ContainerPanelBorder.Raised;
            this.containerPanel1.Controls.Add(this.divider2);
            this.containerPanel1.Controls.Add(this.panel2);
            this.containerPanel1.Controls.Add(this.taskPanel3);
            this.containerPanel1.Controls.Add(this.taskPanel2);
            this.containerPanel1.Controls.Add(this.taskPanel1);
            this.containerPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.containerPanel1.Location = new System.Drawing.Point(0, 0);
            this.containerPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.containerPanel1.Name = "containerPanel1";
            this.containerPanel1.Size = new System.Drawing.Size(345, 771);
            this.containerPanel1.Style = containerPanelStyle1;
            this.containerPanel1.TabIndex = 1;
            // 
            // divider2
            // 
            this.divider2.Location = new System.Drawing.Point(333, 0);
            this.divider2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.divider2.Name = "divider2";
            this.divider2.Orientation = PureComponents.EntrySet.Controls.DividerOrientation.Vertical;
            this.divider2.Size = new System.Drawing.Size(12, 774);
            this.divider2.Style = dividerStyle2;
            this.divider2.TabIndex = 5;
            this.divider2.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Location = new System.Drawing.Point(0, 666);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(341, 105);
            this.panel2.TabIndex = 4;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(57, 28);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(227, 45);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // frmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1263, 771);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.containerPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SELNERIO-Manager ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonThemeController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigatorsThemeController1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taskPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taskPanel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taskPanel3)).EndInit();
            this.containerPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private PureComponents.EntrySet.Controls.FormManager formManager1;
        private PureComponents.EntrySet.Controls.FormManagerStyle Forest_Container;
        private PureComponents.EntrySet.Controls.FormManagerStyle Forest_EditBox;
        private PureComponents.EntrySet.Controls.FormManagerStyle Forest_Label;
        private PureComponents.EntrySet.Controls.FormManagerStyle Gold_Container;
        private PureComponents.EntrySet.Controls.FormManagerStyle Gold_EditBox;
        private PureComponents.EntrySet.Controls.FormManagerStyle Gold_Label;
        private PureComponents.EntrySet.Controls.FormManagerStyle Ocean_Container;
        private PureComponents.EntrySet.Controls.FormManagerStyle Ocean_EditBox;
        private PureComponents.EntrySet.Controls.FormManagerStyle Ocean_Label;
        private PureComponents.EntrySet.Controls.FormManagerStyle Rose_Container;
        private PureComponents.EntrySet.Controls.FormManagerStyle Rose_EditBox;
        private PureComponents.EntrySet.Controls.FormManagerStyle Rose_Label;
        private PureComponents.EntrySet.Controls.FormManagerStyle Silver_Container;
        private PureComponents.EntrySet.Controls.FormManagerStyle Silver_EditBox;
        private PureComponents.EntrySet.Controls.FormManagerStyle Silver_Label;
        private PureComponents.EntrySet.Controls.FormManagerStyle Sky_Container;
        private PureComponents.EntrySet.Controls.FormManagerStyle Sky_EditBox;
        private PureComponents.EntrySet.Controls.FormManagerStyle Sky_Label;
        private PureComponents.EntrySet.Controls.FormManagerStyle Sunset_Container;
        private PureComponents.EntrySet.Controls.FormManagerStyle Sunset_EditBox;
        private PureComponents.EntrySet.Controls.FormManagerStyle Sunset_Label;
        private PureComponents.EntrySet.Controls.FormManagerStyle Wood_Container;
        private PureComponents.EntrySet.Controls.FormManagerStyle Wood_EditBox;
        private PureComponents.EntrySet.Controls.FormManagerStyle Wood_Label;
        private PureComponents.ActionSet.RibbonUI.RibbonThemeController ribbonThemeController1;
        private PureComponents.ActionSet.Navigators.NavigatorsThemeController navigatorsThemeController1;
        private System.Windows.Forms.Panel panel1;
        private PureComponents.EntrySet.Controls.Label label1;
        private PureComponents.EntrySet.Controls.ContainerPanel containerPanel1;
        private PureComponents.EntrySet.Controls.TaskPanel taskPanel3;
        private PureComponents.EntrySet.Controls.TaskPanelItem taskPanelItemLanguage;
        private PureComponents.EntrySet.Controls.TaskPanelItem taskPanelItemAbout;
        private PureComponents.EntrySet.Controls.TaskPanel taskPanel2;
        private PureComponents.EntrySet.Controls.TaskPanelItem taskPanelItemConfiguration;
        private PureComponents.EntrySet.Controls.TaskPanel taskPanel1;
        private PureComponents.EntrySet.Controls.TaskPanelItem taskPanelItemReadLock;
        private PureComponents.EntrySet.Controls.TaskPanelItem taskPanelItemViewLog;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private PureComponents.EntrySet.Controls.TaskPanelItem taskPanelItemAddConfiguration;
        private PureComponents.EntrySet.Controls.Divider divider1;
        private PureComponents.EntrySet.Controls.Divider divider2;
        private PureComponents.EntrySet.Controls.TaskPanelItem taskPanelItemReadConfig;
        private PureComponents.EntrySet.Controls.TaskPanelItem taskPanelItemReadRevoBolt;
    }
}
