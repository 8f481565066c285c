namespace ZenvoTia
{
    partial class FenveNor
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MaterialSkin.Controls.MaterialFlatButton btnRun;
        private MaterialSkin.Controls.MaterialFlatButton btnUpdate;
        public System.Windows.Forms.ProgressBar progressLoad;
        private System.Windows.Forms.ComboBox langSelect;
        private MaterialSkin.Controls.MaterialFlatButton btnOptions;
        private MaterialSkin.Controls.MaterialFlatButton gotoSite;
        public System.Windows.Forms.Label logBox;
        public System.Windows.Forms.GroupBox serverNews;
        private System.Windows.Forms.GroupBox x1000Status;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label serverTimeLabel;
        private System.Windows.Forms.Label timeNow;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label x1000GS;
        private System.Windows.Forms.Label x1000Chars;
        private System.Windows.Forms.Label x1000Accs;
        private System.Windows.Forms.Label x1000Online;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox updateServer;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip miniMenu;
        private System.Windows.Forms.ToolStripMenuItem openWindow;
        private System.Windows.Forms.ToolStripMenuItem exitWindow;
        private System.Windows.Forms.Label x1000top1;
        public System.Windows.Forms.LinkLabel news1;
        public System.Windows.Forms.LinkLabel news5;
        public System.Windows.Forms.LinkLabel news4;
        public System.Windows.Forms.LinkLabel news3;
        public System.Windows.Forms.LinkLabel news2;
        private System.Windows.Forms.Timer timerStatus;
        private System.Windows.Forms.LinkLabel openStatisticSite;
        private System.Windows.Forms.Label x1000top3;
        private System.Windows.Forms.Label x1000top2;
        private System.Windows.Forms.Label x1000top5;
        private System.Windows.Forms.Label x1000top4;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenveNor));
            this.btnRun = new MaterialSkin.Controls.MaterialFlatButton();
            this.btnUpdate = new MaterialSkin.Controls.MaterialFlatButton();
            this.progressLoad = new System.Windows.Forms.ProgressBar();
            this.langSelect = new System.Windows.Forms.ComboBox();
            this.btnOptions = new MaterialSkin.Controls.MaterialFlatButton();
            this.gotoSite = new MaterialSkin.Controls.MaterialFlatButton();
            this.logBox = new System.Windows.Forms.Label();
            this.serverNews = new System.Windows.Forms.GroupBox();
            this.news5 = new System.Windows.Forms.LinkLabel();
            this.news4 = new System.Windows.Forms.LinkLabel();
            this.news3 = new System.Windows.Forms.LinkLabel();
            this.news2 = new System.Windows.Forms.LinkLabel();
            this.news1 = new System.Windows.Forms.LinkLabel();
            this.x1000Status = new System.Windows.Forms.GroupBox();
            this.x1000Chars = new System.Windows.Forms.Label();
            this.x1000Accs = new System.Windows.Forms.Label();
            this.x1000Online = new System.Windows.Forms.Label();
            this.x1000GS = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.serverTimeLabel = new System.Windows.Forms.Label();
            this.timeNow = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.x1000top1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.updateServer = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.miniMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.exitWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.timerStatus = new System.Windows.Forms.Timer(this.components);
            this.openStatisticSite = new System.Windows.Forms.LinkLabel();
            this.x1000top2 = new System.Windows.Forms.Label();
            this.x1000top3 = new System.Windows.Forms.Label();
            this.x1000top4 = new System.Windows.Forms.Label();
            this.x1000top5 = new System.Windows.Forms.Label();
            this.serverNews.SuspendLayout();
            this.x1000Status.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.miniMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRun
            // 
            this.btnRun.AutoSize = true;
            this.btnRun.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnRun.BackColor = System.Drawing.SystemColors.Control;
            this.btnRun.Depth = 0;
            this.btnRun.ForeColor = System.Drawing.SystemColors.Desktop;
            this.btnRun.Location = new System.Drawing.Point(532, 313);
            this.btnRun.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnRun.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnRun.Name = "btnRun";
            this.btnRun.Primary = false;
            this.btnRun.Size = new System.Drawing.Size(55, 36);
            this.btnRun.TabIndex = 0;
            this.btnRun.Text = "Start";
            this.btnRun.UseVisualStyleBackColor = false;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AutoSize = true;
            this.btnUpdate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnUpdate.Depth = 0;
            this.btnUpdate.Location = new System.Drawing.Point(425, 313);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnUpdate.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Primary = false;
            this.btnUpdate.Size = new System.Drawing.Size(99, 36);
            this.btnUpdate.TabIndex = 1;
            this.btnUpdate.Text = "Full update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // progressLoad
            // 
            this.progressLoad.Location = new System.Drawing.Point(13, 287);
            this.progressLoad.Name = "progressLoad";
            this.progressLoad.Size = new System.Drawing.Size(575, 17);
            this.progressLoad.TabIndex = 2;
            this.progressLoad.Visible = false;
            // 
            // langSelect
            // 
            this.langSelect.BackColor = System.Drawing.Color.White;
            this.langSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.langSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.langSelect.FormattingEnabled = true;
            this.langSelect.Items.AddRange(new object[] {
            "English",
            "Russian"});
            this.langSelect.Location = new System.Drawing.Point(494, 40);
            this.langSelect.Name = "langSelect";
            this.langSelect.Size = new System.Drawing.Size(93, 21);
            this.langSelect.TabIndex = 3;
            this.langSelect.SelectedIndexChanged += new System.EventHandler(this.langSelect_SelectedIndexChanged);
            // 
            // btnOptions
            // 
            this.btnOptions.AutoSize = true;
            this.btnOptions.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnOptions.Depth = 0;
            this.btnOptions.Location = new System.Drawing.Point(351, 313);
            this.btnOptions.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btnOptions.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Primary = false;
            this.btnOptions.Size = new System.Drawing.Size(70, 36);
            this.btnOptions.TabIndex = 5;
            this.btnOptions.Text = "Options";
            this.btnOptions.UseVisualStyleBackColor = true;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // gotoSite
            // 
            this.gotoSite.AutoSize = true;
            this.gotoSite.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gotoSite.Depth = 0;
            this.gotoSite.Location = new System.Drawing.Point(280, 26);
            this.gotoSite.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.gotoSite.MouseState = MaterialSkin.MouseState.HOVER;
            this.gotoSite.Name = "gotoSite";
            this.gotoSite.Primary = false;
            this.gotoSite.Size = new System.Drawing.Size(50, 36);
            this.gotoSite.TabIndex = 20;
            this.gotoSite.Text = "Site";
            this.gotoSite.UseVisualStyleBackColor = true;
            this.gotoSite.Click += new System.EventHandler(this.gotoSite_Click);
            // 
            // logBox
            // 
            this.logBox.AutoSize = true;
            this.logBox.BackColor = System.Drawing.Color.Transparent;
            this.logBox.Location = new System.Drawing.Point(12, 313);
            this.logBox.MaximumSize = new System.Drawing.Size(300, 0);
            this.logBox.Name = "logBox";
            this.logBox.Size = new System.Drawing.Size(36, 13);
            this.logBox.TabIndex = 6;
            this.logBox.Text = "ready!";
            // 
            // serverNews
            // 
            this.serverNews.BackColor = System.Drawing.Color.Transparent;
            this.serverNews.Controls.Add(this.news5);
            this.serverNews.Controls.Add(this.news4);
            this.serverNews.Controls.Add(this.news3);
            this.serverNews.Controls.Add(this.news2);
            this.serverNews.Controls.Add(this.news1);
            this.serverNews.Location = new System.Drawing.Point(12, 74);
            this.serverNews.Name = "serverNews";
            this.serverNews.Size = new System.Drawing.Size(333, 207);
            this.serverNews.TabIndex = 7;
            this.serverNews.TabStop = false;
            this.serverNews.Text = "Server news";
            // 
            // news5
            // 
            this.news5.AutoSize = true;
            this.news5.Location = new System.Drawing.Point(12, 145);
            this.news5.MaximumSize = new System.Drawing.Size(300, 0);
            this.news5.Name = "news5";
            this.news5.Size = new System.Drawing.Size(0, 13);
            this.news5.TabIndex = 4;
            this.news5.TabStop = true;
            this.news5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.news1_LinkClicked);
            // 
            // news4
            // 
            this.news4.AutoSize = true;
            this.news4.Location = new System.Drawing.Point(12, 115);
            this.news4.MaximumSize = new System.Drawing.Size(300, 0);
            this.news4.Name = "news4";
            this.news4.Size = new System.Drawing.Size(0, 13);
            this.news4.TabIndex = 3;
            this.news4.TabStop = true;
            this.news4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.news1_LinkClicked);
            // 
            // news3
            // 
            this.news3.AutoSize = true;
            this.news3.Location = new System.Drawing.Point(12, 84);
            this.news3.MaximumSize = new System.Drawing.Size(300, 0);
            this.news3.Name = "news3";
            this.news3.Size = new System.Drawing.Size(0, 13);
            this.news3.TabIndex = 2;
            this.news3.TabStop = true;
            this.news3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.news1_LinkClicked);
            // 
            // news2
            // 
            this.news2.AutoSize = true;
            this.news2.Location = new System.Drawing.Point(12, 54);
            this.news2.MaximumSize = new System.Drawing.Size(300, 0);
            this.news2.Name = "news2";
            this.news2.Size = new System.Drawing.Size(0, 13);
            this.news2.TabIndex = 1;
            this.news2.TabStop = true;
            this.news2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.news1_LinkClicked);
            // 
            // news1
            // 
            this.news1.AutoSize = true;
            this.news1.Location = new System.Drawing.Point(11, 24);
            this.news1.MaximumSize = new System.Drawing.Size(300, 0);
            this.news1.Name = "news1";
            this.news1.Size = new System.Drawing.Size(0, 13);
            this.news1.TabIndex = 0;
            this.news1.TabStop = true;
            this.news1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.news1_LinkClicked);
            // 
            // x1000Status
            // 
            this.x1000Status.BackColor = System.Drawing.Color.Transparent;
            this.x1000Status.Controls.Add(this.x1000Chars);
            this.x1000Status.Controls.Add(this.x1000Accs);
            this.x1000Status.Controls.Add(this.x1000Online);
            this.x1000Status.Controls.Add(this.x1000GS);
            this.x1000Status.Controls.Add(this.label11);
            this.x1000Status.Controls.Add(this.label4);
            this.x1000Status.Controls.Add(this.label3);
            this.x1000Status.Controls.Add(this.label2);
            this.x1000Status.Location = new System.Drawing.Point(351, 103);
            this.x1000Status.Name = "x1000Status";
            this.x1000Status.Size = new System.Drawing.Size(109, 84);
            this.x1000Status.TabIndex = 8;
            this.x1000Status.TabStop = false;
            this.x1000Status.Text = "x1000 Status";
            // 
            // x1000Chars
            // 
            this.x1000Chars.AutoSize = true;
            this.x1000Chars.Location = new System.Drawing.Point(71, 66);
            this.x1000Chars.Name = "x1000Chars";
            this.x1000Chars.Size = new System.Drawing.Size(13, 13);
            this.x1000Chars.TabIndex = 14;
            this.x1000Chars.Text = "0";
            // 
            // x1000Accs
            // 
            this.x1000Accs.AutoSize = true;
            this.x1000Accs.Location = new System.Drawing.Point(71, 49);
            this.x1000Accs.Name = "x1000Accs";
            this.x1000Accs.Size = new System.Drawing.Size(13, 13);
            this.x1000Accs.TabIndex = 13;
            this.x1000Accs.Text = "0";
            // 
            // x1000Online
            // 
            this.x1000Online.AutoSize = true;
            this.x1000Online.BackColor = System.Drawing.Color.Transparent;
            this.x1000Online.Location = new System.Drawing.Point(71, 32);
            this.x1000Online.Name = "x1000Online";
            this.x1000Online.Size = new System.Drawing.Size(13, 13);
            this.x1000Online.TabIndex = 13;
            this.x1000Online.Text = "0";
            // 
            // x1000GS
            // 
            this.x1000GS.AutoSize = true;
            this.x1000GS.Location = new System.Drawing.Point(71, 16);
            this.x1000GS.Name = "x1000GS";
            this.x1000GS.Size = new System.Drawing.Size(16, 13);
            this.x1000GS.TabIndex = 4;
            this.x1000GS.Text = "---";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(0, 49);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(76, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "Accounts........";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Characters.......";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Online.............";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Status.............";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // serverTimeLabel
            // 
            this.serverTimeLabel.AutoSize = true;
            this.serverTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.serverTimeLabel.Location = new System.Drawing.Point(351, 79);
            this.serverTimeLabel.Name = "serverTimeLabel";
            this.serverTimeLabel.Size = new System.Drawing.Size(63, 13);
            this.serverTimeLabel.TabIndex = 10;
            this.serverTimeLabel.Text = "Server time:";
            // 
            // timeNow
            // 
            this.timeNow.AutoSize = true;
            this.timeNow.BackColor = System.Drawing.Color.YellowGreen;
            this.timeNow.ForeColor = System.Drawing.Color.White;
            this.timeNow.Location = new System.Drawing.Point(411, 79);
            this.timeNow.Name = "timeNow";
            this.timeNow.Size = new System.Drawing.Size(49, 13);
            this.timeNow.TabIndex = 11;
            this.timeNow.Text = "00:00:00";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(351, 193);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(109, 88);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "x50 Status";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Coming soon...";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.x1000top5);
            this.groupBox2.Controls.Add(this.x1000top4);
            this.groupBox2.Controls.Add(this.x1000top3);
            this.groupBox2.Controls.Add(this.x1000top2);
            this.groupBox2.Controls.Add(this.x1000top1);
            this.groupBox2.Location = new System.Drawing.Point(465, 103);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(123, 84);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "x1000 TOP";
            // 
            // x1000top1
            // 
            this.x1000top1.AutoSize = true;
            this.x1000top1.Location = new System.Drawing.Point(7, 16);
            this.x1000top1.Name = "x1000top1";
            this.x1000top1.Size = new System.Drawing.Size(0, 13);
            this.x1000top1.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Location = new System.Drawing.Point(468, 193);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(120, 88);
            this.groupBox3.TabIndex = 14;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "x50 TOP";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(4, 36);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Coming soon...";
            // 
            // updateServer
            // 
            this.updateServer.AutoCompleteCustomSource.AddRange(new string[] {
            "cdn.rawgit.com",
            "raw.github.com"});
            this.updateServer.BackColor = System.Drawing.Color.White;
            this.updateServer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.updateServer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.updateServer.FormattingEnabled = true;
            this.updateServer.Items.AddRange(new object[] {
            "cdn.rawgit.com",
            "raw.github.com"});
            this.updateServer.Location = new System.Drawing.Point(350, 40);
            this.updateServer.Name = "updateServer";
            this.updateServer.Size = new System.Drawing.Size(125, 21);
            this.updateServer.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.ForeColor = System.Drawing.Color.DarkOrange;
            this.label5.Location = new System.Drawing.Point(378, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Update server";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.ForeColor = System.Drawing.Color.DarkOrange;
            this.label6.Location = new System.Drawing.Point(509, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Language";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipText = "Updater is minizied but worked :)";
            this.notifyIcon1.BalloonTipTitle = "FenveNor.ru Updater";
            this.notifyIcon1.ContextMenuStrip = this.miniMenu;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Fenvenor.ru updater";
            // 
            // miniMenu
            // 
            this.miniMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openWindow,
            this.exitWindow});
            this.miniMenu.Name = "miniMenu";
            this.miniMenu.Size = new System.Drawing.Size(104, 48);
            // 
            // openWindow
            // 
            this.openWindow.Name = "openWindow";
            this.openWindow.Size = new System.Drawing.Size(103, 22);
            this.openWindow.Text = "Open";
            this.openWindow.Click += new System.EventHandler(this.openWindow_Click);
            // 
            // exitWindow
            // 
            this.exitWindow.Name = "exitWindow";
            this.exitWindow.Size = new System.Drawing.Size(103, 22);
            this.exitWindow.Text = "Exit";
            this.exitWindow.Click += new System.EventHandler(this.exitWindow_Click);
            // 
            // timerStatus
            // 
            this.timerStatus.Enabled = true;
            this.timerStatus.Interval = 60000;
            this.timerStatus.Tick += new System.EventHandler(this.timerStatus_Tick);
            // 
            // openStatisticSite
            // 
            this.openStatisticSite.AutoSize = true;
            this.openStatisticSite.BackColor = System.Drawing.Color.Transparent;
            this.openStatisticSite.Location = new System.Drawing.Point(541, 79);
            this.openStatisticSite.Name = "openStatisticSite";
            this.openStatisticSite.Size = new System.Drawing.Size(47, 13);
            this.openStatisticSite.TabIndex = 19;
            this.openStatisticSite.TabStop = true;
            this.openStatisticSite.Text = "Ranking";
            this.openStatisticSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.openStatisticSite_LinkClicked);
            // 
            // x1000top2
            // 
            this.x1000top2.AutoSize = true;
            this.x1000top2.Location = new System.Drawing.Point(7, 29);
            this.x1000top2.Name = "x1000top2";
            this.x1000top2.Size = new System.Drawing.Size(0, 13);
            this.x1000top2.TabIndex = 1;
            // 
            // x1000top3
            // 
            this.x1000top3.AutoSize = true;
            this.x1000top3.Location = new System.Drawing.Point(7, 42);
            this.x1000top3.Name = "x1000top3";
            this.x1000top3.Size = new System.Drawing.Size(0, 13);
            this.x1000top3.TabIndex = 2;
            // 
            // x1000top4
            // 
            this.x1000top4.AutoSize = true;
            this.x1000top4.Location = new System.Drawing.Point(7, 55);
            this.x1000top4.Name = "x1000top4";
            this.x1000top4.Size = new System.Drawing.Size(0, 13);
            this.x1000top4.TabIndex = 5;
            // 
            // x1000top5
            // 
            this.x1000top5.AutoSize = true;
            this.x1000top5.Location = new System.Drawing.Point(7, 68);
            this.x1000top5.Name = "x1000top5";
            this.x1000top5.Size = new System.Drawing.Size(0, 13);
            this.x1000top5.TabIndex = 6;
            // 
            // FenveNor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(600, 355);
            this.Controls.Add(this.openStatisticSite);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.updateServer);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.timeNow);
            this.Controls.Add(this.serverTimeLabel);
            this.Controls.Add(this.x1000Status);
            this.Controls.Add(this.serverNews);
            this.Controls.Add(this.logBox);
            this.Controls.Add(this.btnOptions);
            this.Controls.Add(this.gotoSite);
            this.Controls.Add(this.langSelect);
            this.Controls.Add(this.progressLoad);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnRun);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FenveNor";
            this.Sizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fenvenor.ru :: Updater";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.serverNews.ResumeLayout(false);
            this.serverNews.PerformLayout();
            this.x1000Status.ResumeLayout(false);
            this.x1000Status.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.miniMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
