namespace GatherPanda
{
    partial class Form1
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lcm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.删除此行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除选中ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.清除全部ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.button16 = new System.Windows.Forms.Button();
            this.website = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.taskname = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tasklvw = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.taskcm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deltask = new System.Windows.Forms.ToolStripMenuItem();
            this.advset = new System.Windows.Forms.ToolStripMenuItem();
            this.faq = new System.Windows.Forms.ToolStripMenuItem();
            this.lvwimg = new System.Windows.Forms.ImageList(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.button35 = new System.Windows.Forms.Button();
            this.button34 = new System.Windows.Forms.Button();
            this.button33 = new System.Windows.Forms.Button();
            this.dmlist = new System.Windows.Forms.ComboBox();
            this.button32 = new System.Windows.Forms.Button();
            this.button31 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.cbxgz = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.button19 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.button17 = new System.Windows.Forms.Button();
            this.ddtask = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cjgz2 = new System.Windows.Forms.TextBox();
            this.cjgz1 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cjgz0 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.button15 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.murl = new System.Windows.Forms.TextBox();
            this.button13 = new System.Windows.Forms.Button();
            this.lbmsg = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.rtb = new System.Windows.Forms.RichTextBox();
            this.actbtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tb2 = new System.Windows.Forms.TextBox();
            this.tb1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.htp = new System.Windows.Forms.TextBox();
            this.lgz = new System.Windows.Forms.TextBox();
            this.lvw = new System.Windows.Forms.ListView();
            this.ltb0 = new System.Windows.Forms.ColumnHeader();
            this.ltb1 = new System.Windows.Forms.ColumnHeader();
            this.ltb2 = new System.Windows.Forms.ColumnHeader();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.button36 = new System.Windows.Forms.Button();
            this.reportlab = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.cbtrynum = new System.Windows.Forms.ComboBox();
            this.button25 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.lbst = new System.Windows.Forms.Label();
            this.button12 = new System.Windows.Forms.Button();
            this.prb1 = new System.Windows.Forms.ProgressBar();
            this.btck = new System.Windows.Forms.CheckBox();
            this.otx = new System.Windows.Forms.TextBox();
            this.button9 = new System.Windows.Forms.Button();
            this.gvcot = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.clalist = new System.Windows.Forms.ComboBox();
            this.mrp2 = new System.Windows.Forms.TextBox();
            this.mrp1 = new System.Windows.Forms.TextBox();
            this.gbox = new System.Windows.Forms.GroupBox();
            this.nnb = new System.Windows.Forms.CheckBox();
            this.bm2 = new System.Windows.Forms.RadioButton();
            this.bm1 = new System.Windows.Forms.RadioButton();
            this.turl = new System.Windows.Forms.Label();
            this.testbtn2 = new System.Windows.Forms.Button();
            this.testbtn1 = new System.Windows.Forms.Button();
            this.cnt2 = new System.Windows.Forms.TextBox();
            this.cnt1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tit2 = new System.Windows.Forms.TextBox();
            this.tit1 = new System.Windows.Forms.TextBox();
            this.rest = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ux = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvDather = new System.Windows.Forms.DataGridView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.button6 = new System.Windows.Forms.Button();
            this.cgv = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.nclaf = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ncla = new System.Windows.Forms.TextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.button11 = new System.Windows.Forms.Button();
            this.mycid = new System.Windows.Forms.TextBox();
            this.cbx4 = new System.Windows.Forms.ComboBox();
            this.button8 = new System.Windows.Forms.Button();
            this.kgvcount = new System.Windows.Forms.Label();
            this.kgv = new System.Windows.Forms.DataGridView();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.sqlrst = new System.Windows.Forms.Label();
            this.dgvTb = new System.Windows.Forms.DataGridView();
            this.accsqlquery = new AclouWinLib.WingTextBox();
            this.cmsql = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsqlm1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsqlm2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsqlm3 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsqlm4 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsqlm5 = new System.Windows.Forms.ToolStripMenuItem();
            this.button30 = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.flcid = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.button28 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.accfslst = new System.Windows.Forms.ListBox();
            this.accdbcm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dbfm1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dbfm2 = new System.Windows.Forms.ToolStripMenuItem();
            this.dbfm3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ntbcid = new System.Windows.Forms.TextBox();
            this.ntbbody = new System.Windows.Forms.TextBox();
            this.ntbtitle = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.acctblist = new System.Windows.Forms.ListBox();
            this.button26 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.db4 = new System.Windows.Forms.RadioButton();
            this.db3 = new System.Windows.Forms.RadioButton();
            this.db2 = new System.Windows.Forms.RadioButton();
            this.db1 = new System.Windows.Forms.RadioButton();
            this.localurl = new System.Windows.Forms.TextBox();
            this.button10 = new System.Windows.Forms.Button();
            this.sf1 = new System.Windows.Forms.SaveFileDialog();
            this.dig1 = new System.Windows.Forms.OpenFileDialog();
            this.tasktitle = new System.Windows.Forms.Label();
            this.hidp1 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.lcm.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.taskcm.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.gbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDather)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cgv)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgv)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTb)).BeginInit();
            this.cmsql.SuspendLayout();
            this.accdbcm.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.hidp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lcm
            // 
            this.lcm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyStripMenuItem1,
            this.删除此行ToolStripMenuItem,
            this.删除选中ToolStripMenuItem,
            this.saveStripMenuItem1,
            this.清除全部ToolStripMenuItem});
            this.lcm.Name = "lcm";
            this.lcm.Size = new System.Drawing.Size(119, 114);
            // 
            // copyStripMenuItem1
            // 
            this.copyStripMenuItem1.Name = "copyStripMenuItem1";
            this.copyStripMenuItem1.Size = new System.Drawing.Size(118, 22);
            this.copyStripMenuItem1.Text = "复制地址";
            this.copyStripMenuItem1.Click += new System.EventHandler(this.copyStripMenuItem1_Click);
            // 
            // 删除此行ToolStripMenuItem
            // 
            this.删除此行ToolStripMenuItem.Name = "删除此行ToolStripMenuItem";
            this.删除此行ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.删除此行ToolStripMenuItem.Text = "删除此行";
            this.删除此行ToolStripMenuItem.Click += new System.EventHandler(this.dToolStripMenuItem_Click);
            // 
            // 删除选中ToolStripMenuItem
            // 
            this.删除选中ToolStripMenuItem.Name = "删除选中ToolStripMenuItem";
            this.删除选中ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.删除选中ToolStripMenuItem.Text = "删除选中";
            this.删除选中ToolStripMenuItem.Click += new System.EventHandler(this.dcToolStripMenuItem_Click);
            // 
            // saveStripMenuItem1
            // 
            this.saveStripMenuItem1.Name = "saveStripMenuItem1";
            this.saveStripMenuItem1.Size = new System.Drawing.Size(118, 22);
            this.saveStripMenuItem1.Text = "保存列表";
            this.saveStripMenuItem1.Click += new System.EventHandler(this.saveStripMenuItem1_Click);
            // 
            // 清除全部ToolStripMenuItem
            // 
            this.清除全部ToolStripMenuItem.Name = "清除全部ToolStripMenuItem";
            this.清除全部ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.清除全部ToolStripMenuItem.Text = "清除全部";
            this.清除全部ToolStripMenuItem.Click += new System.EventHandler(this.daToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(12, 30);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(880, 560);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.webBrowser2);
            this.tabPage6.Controls.Add(this.button16);
            this.tabPage6.Controls.Add(this.website);
            this.tabPage6.Controls.Add(this.label12);
            this.tabPage6.Controls.Add(this.taskname);
            this.tabPage6.Controls.Add(this.label9);
            this.tabPage6.Controls.Add(this.tasklvw);
            this.tabPage6.Location = new System.Drawing.Point(4, 21);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(872, 535);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "采集任务";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // webBrowser2
            // 
            this.webBrowser2.Location = new System.Drawing.Point(22, 432);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.ScrollBarsEnabled = false;
            this.webBrowser2.Size = new System.Drawing.Size(800, 90);
            this.webBrowser2.TabIndex = 41;
            // 
            // button16
            // 
            this.button16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button16.Location = new System.Drawing.Point(525, 391);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(66, 23);
            this.button16.TabIndex = 40;
            this.button16.Text = "增 加";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // website
            // 
            this.website.Location = new System.Drawing.Point(309, 391);
            this.website.Name = "website";
            this.website.Size = new System.Drawing.Size(206, 21);
            this.website.TabIndex = 39;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(244, 398);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 38;
            this.label12.Text = "网站域名";
            // 
            // taskname
            // 
            this.taskname.Location = new System.Drawing.Point(79, 391);
            this.taskname.MaxLength = 25;
            this.taskname.Name = "taskname";
            this.taskname.Size = new System.Drawing.Size(153, 21);
            this.taskname.TabIndex = 37;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 395);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 36;
            this.label9.Text = "任务名称";
            // 
            // tasklvw
            // 
            this.tasklvw.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader6,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.tasklvw.ContextMenuStrip = this.taskcm;
            this.tasklvw.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tasklvw.FullRowSelect = true;
            this.tasklvw.Location = new System.Drawing.Point(17, 39);
            this.tasklvw.Name = "tasklvw";
            this.tasklvw.ShowItemToolTips = true;
            this.tasklvw.Size = new System.Drawing.Size(803, 327);
            this.tasklvw.SmallImageList = this.lvwimg;
            this.tasklvw.TabIndex = 35;
            this.tasklvw.UseCompatibleStateImageBehavior = false;
            this.tasklvw.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "TID";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "任务名称";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "采集域名";
            this.columnHeader6.Width = 180;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "完成数量";
            this.columnHeader3.Width = 120;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "采集数量";
            this.columnHeader4.Width = 120;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "状态";
            // 
            // taskcm
            // 
            this.taskcm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deltask,
            this.advset,
            this.faq});
            this.taskcm.Name = "taskcm";
            this.taskcm.Size = new System.Drawing.Size(119, 70);
            // 
            // deltask
            // 
            this.deltask.Name = "deltask";
            this.deltask.Size = new System.Drawing.Size(118, 22);
            this.deltask.Text = "删除任务";
            this.deltask.Click += new System.EventHandler(this.deltask_Click);
            // 
            // advset
            // 
            this.advset.Name = "advset";
            this.advset.Size = new System.Drawing.Size(118, 22);
            this.advset.Text = "高级设置";
            // 
            // faq
            // 
            this.faq.Name = "faq";
            this.faq.Size = new System.Drawing.Size(118, 22);
            this.faq.Text = "操作指南";
            // 
            // lvwimg
            // 
            this.lvwimg.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.lvwimg.ImageSize = new System.Drawing.Size(20, 20);
            this.lvwimg.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.button35);
            this.tabPage1.Controls.Add(this.button34);
            this.tabPage1.Controls.Add(this.button33);
            this.tabPage1.Controls.Add(this.dmlist);
            this.tabPage1.Controls.Add(this.button32);
            this.tabPage1.Controls.Add(this.button31);
            this.tabPage1.Controls.Add(this.button24);
            this.tabPage1.Controls.Add(this.button23);
            this.tabPage1.Controls.Add(this.cbxgz);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.button19);
            this.tabPage1.Controls.Add(this.button18);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.button17);
            this.tabPage1.Controls.Add(this.ddtask);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.cjgz2);
            this.tabPage1.Controls.Add(this.cjgz1);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.cjgz0);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.button15);
            this.tabPage1.Controls.Add(this.button14);
            this.tabPage1.Controls.Add(this.murl);
            this.tabPage1.Controls.Add(this.button13);
            this.tabPage1.Controls.Add(this.lbmsg);
            this.tabPage1.Controls.Add(this.button7);
            this.tabPage1.Controls.Add(this.rtb);
            this.tabPage1.Controls.Add(this.actbtn);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.tb2);
            this.tabPage1.Controls.Add(this.tb1);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.htp);
            this.tabPage1.Controls.Add(this.lgz);
            this.tabPage1.Controls.Add(this.lvw);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(872, 535);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "链接采集器";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // button35
            // 
            this.button35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button35.Location = new System.Drawing.Point(755, 271);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(95, 25);
            this.button35.TabIndex = 72;
            this.button35.Text = "DEBUG";
            this.button35.UseVisualStyleBackColor = true;
            this.button35.Click += new System.EventHandler(this.button35_Click);
            // 
            // button34
            // 
            this.button34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button34.Location = new System.Drawing.Point(399, 210);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(117, 25);
            this.button34.TabIndex = 71;
            this.button34.Text = "左边加入字符串";
            this.button34.UseVisualStyleBackColor = true;
            this.button34.Click += new System.EventHandler(this.button34_Click);
            // 
            // button33
            // 
            this.button33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button33.Location = new System.Drawing.Point(279, 211);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(79, 25);
            this.button33.TabIndex = 70;
            this.button33.Text = "设置域名";
            this.button33.UseVisualStyleBackColor = true;
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // dmlist
            // 
            this.dmlist.FormattingEnabled = true;
            this.dmlist.Location = new System.Drawing.Point(11, 212);
            this.dmlist.Name = "dmlist";
            this.dmlist.Size = new System.Drawing.Size(262, 20);
            this.dmlist.TabIndex = 69;
            // 
            // button32
            // 
            this.button32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button32.Location = new System.Drawing.Point(755, 240);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(95, 25);
            this.button32.TabIndex = 68;
            this.button32.Text = "检测重复";
            this.button32.UseVisualStyleBackColor = true;
            this.button32.Click += new System.EventHandler(this.button32_Click);
            // 
            // button31
            // 
            this.button31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button31.Location = new System.Drawing.Point(755, 209);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(95, 25);
            this.button31.TabIndex = 67;
            this.button31.Text = "显示任务域名";
            this.button31.UseVisualStyleBackColor = true;
            this.button31.Click += new System.EventHandler(this.button31_Click);
            // 
            // button24
            // 
            this.button24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button24.Location = new System.Drawing.Point(755, 141);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(95, 25);
            this.button24.TabIndex = 66;
            this.button24.Text = "导入链接规则";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // button23
            // 
            this.button23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button23.Location = new System.Drawing.Point(755, 106);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(95, 25);
            this.button23.TabIndex = 65;
            this.button23.Text = "导出链接规则";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // cbxgz
            // 
            this.cbxgz.AutoSize = true;
            this.cbxgz.Checked = true;
            this.cbxgz.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxgz.Location = new System.Drawing.Point(279, 14);
            this.cbxgz.Name = "cbxgz";
            this.cbxgz.Size = new System.Drawing.Size(72, 16);
            this.cbxgz.TabIndex = 64;
            this.cbxgz.Text = "载入规则";
            this.cbxgz.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(677, 104);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 63;
            this.label18.Text = "仅支持数字";
            // 
            // button19
            // 
            this.button19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button19.ForeColor = System.Drawing.Color.DarkBlue;
            this.button19.Location = new System.Drawing.Point(479, 9);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(152, 23);
            this.button19.TabIndex = 62;
            this.button19.Text = "多页搜集链接(批量规则)";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // button18
            // 
            this.button18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button18.Location = new System.Drawing.Point(755, 40);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(95, 25);
            this.button18.TabIndex = 61;
            this.button18.Text = "测试采集本页";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(359, 168);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 60;
            this.label17.Text = "替换为↓";
            // 
            // button17
            // 
            this.button17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button17.Location = new System.Drawing.Point(755, 71);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(95, 25);
            this.button17.TabIndex = 59;
            this.button17.Text = "保存链接规则";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // ddtask
            // 
            this.ddtask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddtask.FormattingEnabled = true;
            this.ddtask.Location = new System.Drawing.Point(94, 11);
            this.ddtask.Name = "ddtask";
            this.ddtask.Size = new System.Drawing.Size(179, 20);
            this.ddtask.TabIndex = 58;
            this.ddtask.SelectedIndexChanged += new System.EventHandler(this.ddtask_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(20, 14);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 12);
            this.label16.TabIndex = 57;
            this.label16.Text = "任务名称:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(568, 104);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 12);
            this.label15.TabIndex = 56;
            this.label15.Text = "到";
            // 
            // cjgz2
            // 
            this.cjgz2.Location = new System.Drawing.Point(599, 99);
            this.cjgz2.MaxLength = 50;
            this.cjgz2.Name = "cjgz2";
            this.cjgz2.Size = new System.Drawing.Size(70, 21);
            this.cjgz2.TabIndex = 55;
            // 
            // cjgz1
            // 
            this.cjgz1.Location = new System.Drawing.Point(488, 99);
            this.cjgz1.MaxLength = 50;
            this.cjgz1.Name = "cjgz1";
            this.cjgz1.Size = new System.Drawing.Size(71, 21);
            this.cjgz1.TabIndex = 54;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(467, 104);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 12);
            this.label14.TabIndex = 53;
            this.label14.Text = "从";
            // 
            // cjgz0
            // 
            this.cjgz0.Location = new System.Drawing.Point(94, 99);
            this.cjgz0.Name = "cjgz0";
            this.cjgz0.Size = new System.Drawing.Size(367, 21);
            this.cjgz0.TabIndex = 52;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 104);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 51;
            this.label13.Text = "批量规则";
            // 
            // button15
            // 
            this.button15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button15.Location = new System.Drawing.Point(667, 242);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(75, 23);
            this.button15.TabIndex = 50;
            this.button15.Text = "导出列表";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button14
            // 
            this.button14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button14.Location = new System.Drawing.Point(588, 242);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(75, 23);
            this.button14.TabIndex = 49;
            this.button14.Text = "导入列表";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // murl
            // 
            this.murl.Location = new System.Drawing.Point(142, 243);
            this.murl.MaxLength = 255;
            this.murl.Name = "murl";
            this.murl.Size = new System.Drawing.Size(346, 21);
            this.murl.TabIndex = 48;
            // 
            // button13
            // 
            this.button13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button13.Location = new System.Drawing.Point(494, 242);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(91, 23);
            this.button13.TabIndex = 47;
            this.button13.Text = "手动添加链接";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // lbmsg
            // 
            this.lbmsg.AutoSize = true;
            this.lbmsg.Location = new System.Drawing.Point(90, 248);
            this.lbmsg.Name = "lbmsg";
            this.lbmsg.Size = new System.Drawing.Size(11, 12);
            this.lbmsg.TabIndex = 46;
            this.lbmsg.Text = "0";
            // 
            // button7
            // 
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.Location = new System.Drawing.Point(11, 243);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(75, 23);
            this.button7.TabIndex = 45;
            this.button7.Text = "统计数量";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // rtb
            // 
            this.rtb.Location = new System.Drawing.Point(20, 125);
            this.rtb.Name = "rtb";
            this.rtb.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtb.Size = new System.Drawing.Size(331, 80);
            this.rtb.TabIndex = 44;
            this.rtb.Text = "";
            // 
            // actbtn
            // 
            this.actbtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.actbtn.Location = new System.Drawing.Point(755, 176);
            this.actbtn.Name = "actbtn";
            this.actbtn.Size = new System.Drawing.Size(95, 25);
            this.actbtn.TabIndex = 43;
            this.actbtn.Text = "执行替换";
            this.actbtn.UseVisualStyleBackColor = true;
            this.actbtn.Click += new System.EventHandler(this.actbtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(359, 129);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 42;
            this.label1.Text = "采集完连接后过滤";
            // 
            // tb2
            // 
            this.tb2.Location = new System.Drawing.Point(361, 183);
            this.tb2.MaxLength = 1000;
            this.tb2.Name = "tb2";
            this.tb2.Size = new System.Drawing.Size(382, 21);
            this.tb2.TabIndex = 41;
            // 
            // tb1
            // 
            this.tb1.Location = new System.Drawing.Point(361, 144);
            this.tb1.MaxLength = 500;
            this.tb1.Name = "tb1";
            this.tb1.Size = new System.Drawing.Size(382, 21);
            this.tb1.TabIndex = 40;
            this.tb1.Text = "article";
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ForeColor = System.Drawing.Color.DarkBlue;
            this.button1.Location = new System.Drawing.Point(357, 9);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(96, 23);
            this.button1.TabIndex = 39;
            this.button1.Text = "单页搜集链接";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 38;
            this.label4.Text = "链接规则";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 37;
            this.label6.Text = "WebUrl:";
            // 
            // htp
            // 
            this.htp.Location = new System.Drawing.Point(94, 39);
            this.htp.MaxLength = 600;
            this.htp.Name = "htp";
            this.htp.Size = new System.Drawing.Size(649, 21);
            this.htp.TabIndex = 36;
            // 
            // lgz
            // 
            this.lgz.Location = new System.Drawing.Point(94, 73);
            this.lgz.Name = "lgz";
            this.lgz.Size = new System.Drawing.Size(649, 21);
            this.lgz.TabIndex = 35;
            this.lgz.Text = "Article/(\\d{1,20}).htm";
            // 
            // lvw
            // 
            this.lvw.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ltb0,
            this.ltb1,
            this.ltb2});
            this.lvw.ContextMenuStrip = this.lcm;
            this.lvw.FullRowSelect = true;
            this.lvw.Location = new System.Drawing.Point(11, 270);
            this.lvw.Name = "lvw";
            this.lvw.ShowItemToolTips = true;
            this.lvw.Size = new System.Drawing.Size(731, 259);
            this.lvw.TabIndex = 34;
            this.lvw.UseCompatibleStateImageBehavior = false;
            this.lvw.View = System.Windows.Forms.View.Details;
            // 
            // ltb0
            // 
            this.ltb0.Text = "PSN";
            // 
            // ltb1
            // 
            this.ltb1.Text = "CID";
            this.ltb1.Width = 100;
            // 
            // ltb2
            // 
            this.ltb2.Text = "采集路径";
            this.ltb2.Width = 480;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.button36);
            this.tabPage2.Controls.Add(this.reportlab);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.cbtrynum);
            this.tabPage2.Controls.Add(this.button25);
            this.tabPage2.Controls.Add(this.button22);
            this.tabPage2.Controls.Add(this.button21);
            this.tabPage2.Controls.Add(this.button20);
            this.tabPage2.Controls.Add(this.lbst);
            this.tabPage2.Controls.Add(this.button12);
            this.tabPage2.Controls.Add(this.prb1);
            this.tabPage2.Controls.Add(this.btck);
            this.tabPage2.Controls.Add(this.otx);
            this.tabPage2.Controls.Add(this.button9);
            this.tabPage2.Controls.Add(this.gvcot);
            this.tabPage2.Controls.Add(this.button4);
            this.tabPage2.Controls.Add(this.button3);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.clalist);
            this.tabPage2.Controls.Add(this.mrp2);
            this.tabPage2.Controls.Add(this.mrp1);
            this.tabPage2.Controls.Add(this.gbox);
            this.tabPage2.Controls.Add(this.turl);
            this.tabPage2.Controls.Add(this.testbtn2);
            this.tabPage2.Controls.Add(this.testbtn1);
            this.tabPage2.Controls.Add(this.cnt2);
            this.tabPage2.Controls.Add(this.cnt1);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.tit2);
            this.tabPage2.Controls.Add(this.tit1);
            this.tabPage2.Controls.Add(this.rest);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.ux);
            this.tabPage2.Controls.Add(this.button2);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.dgvDather);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(872, 535);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "内容采集器";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // button36
            // 
            this.button36.Enabled = false;
            this.button36.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button36.Location = new System.Drawing.Point(9, 510);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(75, 23);
            this.button36.TabIndex = 91;
            this.button36.Tag = "p";
            this.button36.Text = "暂停采集";
            this.button36.UseVisualStyleBackColor = true;
            this.button36.Click += new System.EventHandler(this.button36_Click);
            // 
            // reportlab
            // 
            this.reportlab.AutoSize = true;
            this.reportlab.ForeColor = System.Drawing.Color.Black;
            this.reportlab.Location = new System.Drawing.Point(98, 515);
            this.reportlab.Name = "reportlab";
            this.reportlab.Size = new System.Drawing.Size(47, 12);
            this.reportlab.TabIndex = 90;
            this.reportlab.Text = "Title..";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(148, 115);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 89;
            this.label26.Text = "重试次数";
            // 
            // cbtrynum
            // 
            this.cbtrynum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbtrynum.FormattingEnabled = true;
            this.cbtrynum.Location = new System.Drawing.Point(207, 111);
            this.cbtrynum.Name = "cbtrynum";
            this.cbtrynum.Size = new System.Drawing.Size(42, 20);
            this.cbtrynum.TabIndex = 88;
            // 
            // button25
            // 
            this.button25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button25.Location = new System.Drawing.Point(265, 109);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(108, 23);
            this.button25.TabIndex = 87;
            this.button25.Text = "导入内容规则";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // button22
            // 
            this.button22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button22.Location = new System.Drawing.Point(542, 109);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(135, 23);
            this.button22.TabIndex = 86;
            this.button22.Text = "导出内容规则到XML";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // button21
            // 
            this.button21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button21.Location = new System.Drawing.Point(381, 109);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(153, 23);
            this.button21.TabIndex = 85;
            this.button21.Text = "保存内容规则到数据库";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // button20
            // 
            this.button20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button20.Location = new System.Drawing.Point(272, 168);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(101, 23);
            this.button20.TabIndex = 84;
            this.button20.Text = "清除测试结果";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // lbst
            // 
            this.lbst.AutoSize = true;
            this.lbst.Location = new System.Drawing.Point(96, 465);
            this.lbst.Name = "lbst";
            this.lbst.Size = new System.Drawing.Size(47, 12);
            this.lbst.TabIndex = 83;
            this.lbst.Text = "Status:";
            // 
            // button12
            // 
            this.button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button12.Location = new System.Drawing.Point(9, 460);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(75, 23);
            this.button12.TabIndex = 82;
            this.button12.Text = "清除数据";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // prb1
            // 
            this.prb1.BackColor = System.Drawing.Color.Silver;
            this.prb1.ForeColor = System.Drawing.Color.SteelBlue;
            this.prb1.Location = new System.Drawing.Point(9, 489);
            this.prb1.Name = "prb1";
            this.prb1.Size = new System.Drawing.Size(845, 18);
            this.prb1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prb1.TabIndex = 81;
            // 
            // btck
            // 
            this.btck.AutoSize = true;
            this.btck.Location = new System.Drawing.Point(380, 143);
            this.btck.Name = "btck";
            this.btck.Size = new System.Drawing.Size(72, 16);
            this.btck.TabIndex = 80;
            this.btck.Text = "标题内容";
            this.btck.UseVisualStyleBackColor = true;
            // 
            // otx
            // 
            this.otx.Location = new System.Drawing.Point(9, 197);
            this.otx.Multiline = true;
            this.otx.Name = "otx";
            this.otx.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.otx.Size = new System.Drawing.Size(396, 75);
            this.otx.TabIndex = 79;
            // 
            // button9
            // 
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button9.Location = new System.Drawing.Point(13, 168);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(75, 23);
            this.button9.TabIndex = 78;
            this.button9.Text = "统计行数";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // gvcot
            // 
            this.gvcot.AutoSize = true;
            this.gvcot.Location = new System.Drawing.Point(96, 179);
            this.gvcot.Name = "gvcot";
            this.gvcot.Size = new System.Drawing.Size(11, 12);
            this.gvcot.TabIndex = 77;
            this.gvcot.Text = "0";
            // 
            // button4
            // 
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Location = new System.Drawing.Point(379, 168);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 76;
            this.button4.Text = "替换内容";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Location = new System.Drawing.Point(740, 460);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(114, 23);
            this.button3.TabIndex = 75;
            this.button3.Text = "保存到数据库";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(28, 143);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 12);
            this.label8.TabIndex = 74;
            this.label8.Text = "分 类";
            // 
            // clalist
            // 
            this.clalist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.clalist.FormattingEnabled = true;
            this.clalist.Location = new System.Drawing.Point(91, 138);
            this.clalist.Name = "clalist";
            this.clalist.Size = new System.Drawing.Size(255, 20);
            this.clalist.TabIndex = 73;
            // 
            // mrp2
            // 
            this.mrp2.Location = new System.Drawing.Point(460, 166);
            this.mrp2.MaxLength = 500;
            this.mrp2.Multiline = true;
            this.mrp2.Name = "mrp2";
            this.mrp2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.mrp2.Size = new System.Drawing.Size(240, 21);
            this.mrp2.TabIndex = 71;
            this.mrp2.WordWrap = false;
            // 
            // mrp1
            // 
            this.mrp1.Location = new System.Drawing.Point(460, 139);
            this.mrp1.MaxLength = 500;
            this.mrp1.Multiline = true;
            this.mrp1.Name = "mrp1";
            this.mrp1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.mrp1.Size = new System.Drawing.Size(240, 21);
            this.mrp1.TabIndex = 70;
            this.mrp1.WordWrap = false;
            // 
            // gbox
            // 
            this.gbox.Controls.Add(this.nnb);
            this.gbox.Controls.Add(this.bm2);
            this.gbox.Controls.Add(this.bm1);
            this.gbox.Location = new System.Drawing.Point(721, 110);
            this.gbox.Name = "gbox";
            this.gbox.Size = new System.Drawing.Size(113, 80);
            this.gbox.TabIndex = 69;
            this.gbox.TabStop = false;
            this.gbox.Text = "其他设置";
            // 
            // nnb
            // 
            this.nnb.AutoSize = true;
            this.nnb.Checked = true;
            this.nnb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.nnb.Location = new System.Drawing.Point(8, 57);
            this.nnb.Name = "nnb";
            this.nnb.Size = new System.Drawing.Size(96, 16);
            this.nnb.TabIndex = 70;
            this.nnb.Text = "内容包含规则";
            this.nnb.UseVisualStyleBackColor = true;
            // 
            // bm2
            // 
            this.bm2.AutoSize = true;
            this.bm2.Location = new System.Drawing.Point(8, 36);
            this.bm2.Name = "bm2";
            this.bm2.Size = new System.Drawing.Size(53, 16);
            this.bm2.TabIndex = 1;
            this.bm2.Text = "UTF-8";
            this.bm2.UseVisualStyleBackColor = true;
            // 
            // bm1
            // 
            this.bm1.AutoSize = true;
            this.bm1.Checked = true;
            this.bm1.Location = new System.Drawing.Point(7, 16);
            this.bm1.Name = "bm1";
            this.bm1.Size = new System.Drawing.Size(59, 16);
            this.bm1.TabIndex = 0;
            this.bm1.TabStop = true;
            this.bm1.Text = "GB2312";
            this.bm1.UseVisualStyleBackColor = true;
            // 
            // turl
            // 
            this.turl.AutoSize = true;
            this.turl.Location = new System.Drawing.Point(27, 87);
            this.turl.Name = "turl";
            this.turl.Size = new System.Drawing.Size(47, 12);
            this.turl.TabIndex = 67;
            this.turl.Text = "测试URL";
            // 
            // testbtn2
            // 
            this.testbtn2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.testbtn2.Location = new System.Drawing.Point(772, 53);
            this.testbtn2.Name = "testbtn2";
            this.testbtn2.Size = new System.Drawing.Size(48, 23);
            this.testbtn2.TabIndex = 66;
            this.testbtn2.Text = "测试";
            this.testbtn2.UseVisualStyleBackColor = true;
            this.testbtn2.Click += new System.EventHandler(this.testbtn2_Click);
            // 
            // testbtn1
            // 
            this.testbtn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.testbtn1.Location = new System.Drawing.Point(772, 15);
            this.testbtn1.Name = "testbtn1";
            this.testbtn1.Size = new System.Drawing.Size(49, 23);
            this.testbtn1.TabIndex = 65;
            this.testbtn1.Text = "测试";
            this.testbtn1.UseVisualStyleBackColor = true;
            this.testbtn1.Click += new System.EventHandler(this.testbtn1_Click);
            // 
            // cnt2
            // 
            this.cnt2.Location = new System.Drawing.Point(460, 43);
            this.cnt2.MaxLength = 500;
            this.cnt2.Multiline = true;
            this.cnt2.Name = "cnt2";
            this.cnt2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cnt2.Size = new System.Drawing.Size(297, 36);
            this.cnt2.TabIndex = 64;
            this.cnt2.WordWrap = false;
            // 
            // cnt1
            // 
            this.cnt1.Location = new System.Drawing.Point(91, 42);
            this.cnt1.MaxLength = 500;
            this.cnt1.Multiline = true;
            this.cnt1.Name = "cnt1";
            this.cnt1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cnt1.Size = new System.Drawing.Size(255, 36);
            this.cnt1.TabIndex = 63;
            this.cnt1.WordWrap = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(356, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 12);
            this.label5.TabIndex = 61;
            this.label5.Text = "<<-开头-结尾->>";
            // 
            // tit2
            // 
            this.tit2.Location = new System.Drawing.Point(460, 12);
            this.tit2.MaxLength = 100;
            this.tit2.Name = "tit2";
            this.tit2.Size = new System.Drawing.Size(297, 21);
            this.tit2.TabIndex = 60;
            this.tit2.Text = "</title>";
            // 
            // tit1
            // 
            this.tit1.Location = new System.Drawing.Point(91, 13);
            this.tit1.MaxLength = 100;
            this.tit1.Name = "tit1";
            this.tit1.Size = new System.Drawing.Size(255, 21);
            this.tit1.TabIndex = 59;
            this.tit1.Text = "<title>";
            // 
            // rest
            // 
            this.rest.Location = new System.Drawing.Point(411, 197);
            this.rest.Multiline = true;
            this.rest.Name = "rest";
            this.rest.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.rest.Size = new System.Drawing.Size(443, 75);
            this.rest.TabIndex = 57;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 56;
            this.label3.Text = "内容规则";
            // 
            // ux
            // 
            this.ux.Location = new System.Drawing.Point(91, 84);
            this.ux.MaxLength = 300;
            this.ux.Name = "ux";
            this.ux.Size = new System.Drawing.Size(666, 21);
            this.ux.TabIndex = 55;
            // 
            // button2
            // 
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.ForeColor = System.Drawing.Color.DarkBlue;
            this.button2.Location = new System.Drawing.Point(8, 109);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(114, 23);
            this.button2.TabIndex = 52;
            this.button2.Text = "采集列表页内容";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 51;
            this.label2.Text = "标题规则";
            // 
            // dgvDather
            // 
            this.dgvDather.AllowUserToAddRows = false;
            this.dgvDather.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDather.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvDather.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDather.Location = new System.Drawing.Point(9, 278);
            this.dgvDather.Name = "dgvDather";
            this.dgvDather.RowTemplate.Height = 23;
            this.dgvDather.Size = new System.Drawing.Size(845, 176);
            this.dgvDather.TabIndex = 46;
            this.dgvDather.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gv_CellFormatting);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.button6);
            this.tabPage3.Controls.Add(this.cgv);
            this.tabPage3.Controls.Add(this.groupBox1);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(872, 535);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "分类设置";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // button6
            // 
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Location = new System.Drawing.Point(20, 358);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(127, 23);
            this.button6.TabIndex = 6;
            this.button6.Text = "删除列表选中分类";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // cgv
            // 
            this.cgv.AllowUserToAddRows = false;
            this.cgv.AllowUserToDeleteRows = false;
            this.cgv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.cgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.cgv.Location = new System.Drawing.Point(20, 14);
            this.cgv.MultiSelect = false;
            this.cgv.Name = "cgv";
            this.cgv.RowTemplate.Height = 23;
            this.cgv.Size = new System.Drawing.Size(444, 338);
            this.cgv.TabIndex = 0;
            this.cgv.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.cgv_UserDeletingRow);
            this.cgv.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.cgv_CellFormatting);
            this.cgv.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.cgv_CellEndEdit);
            this.cgv.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.cgv_DataError);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.nclaf);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.ncla);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Location = new System.Drawing.Point(470, 17);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(340, 334);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "分类管理";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 85);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 3;
            this.label11.Text = "备注信息";
            // 
            // nclaf
            // 
            this.nclaf.Location = new System.Drawing.Point(66, 76);
            this.nclaf.MaxLength = 30;
            this.nclaf.Name = "nclaf";
            this.nclaf.Size = new System.Drawing.Size(157, 21);
            this.nclaf.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 2;
            this.label10.Text = "分类名称";
            // 
            // ncla
            // 
            this.ncla.Location = new System.Drawing.Point(66, 28);
            this.ncla.MaxLength = 30;
            this.ncla.Name = "ncla";
            this.ncla.Size = new System.Drawing.Size(157, 21);
            this.ncla.TabIndex = 4;
            // 
            // button5
            // 
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Location = new System.Drawing.Point(246, 26);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 23);
            this.button5.TabIndex = 1;
            this.button5.Text = "增加分类";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.button11);
            this.tabPage4.Controls.Add(this.mycid);
            this.tabPage4.Controls.Add(this.cbx4);
            this.tabPage4.Controls.Add(this.button8);
            this.tabPage4.Controls.Add(this.kgvcount);
            this.tabPage4.Controls.Add(this.kgv);
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(872, 535);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "采集成果";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // button11
            // 
            this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button11.Location = new System.Drawing.Point(703, 9);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(116, 23);
            this.button11.TabIndex = 5;
            this.button11.Text = "设置自定义ID值";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // mycid
            // 
            this.mycid.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mycid.Location = new System.Drawing.Point(597, 11);
            this.mycid.MaxLength = 10;
            this.mycid.Name = "mycid";
            this.mycid.Size = new System.Drawing.Size(100, 21);
            this.mycid.TabIndex = 4;
            this.mycid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbx4
            // 
            this.cbx4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx4.FormattingEnabled = true;
            this.cbx4.Location = new System.Drawing.Point(149, 13);
            this.cbx4.Name = "cbx4";
            this.cbx4.Size = new System.Drawing.Size(121, 20);
            this.cbx4.TabIndex = 3;
            this.cbx4.SelectedIndexChanged += new System.EventHandler(this.cbx4_SelectedIndexChanged);
            // 
            // button8
            // 
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Location = new System.Drawing.Point(3, 12);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(75, 23);
            this.button8.TabIndex = 2;
            this.button8.Text = "统计行数";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // kgvcount
            // 
            this.kgvcount.AutoSize = true;
            this.kgvcount.Location = new System.Drawing.Point(84, 22);
            this.kgvcount.Name = "kgvcount";
            this.kgvcount.Size = new System.Drawing.Size(11, 12);
            this.kgvcount.TabIndex = 1;
            this.kgvcount.Text = "0";
            // 
            // kgv
            // 
            this.kgv.AllowUserToAddRows = false;
            this.kgv.AllowUserToDeleteRows = false;
            this.kgv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.kgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.kgv.Location = new System.Drawing.Point(3, 38);
            this.kgv.Name = "kgv";
            this.kgv.RowTemplate.Height = 23;
            this.kgv.Size = new System.Drawing.Size(829, 407);
            this.kgv.TabIndex = 0;
            this.kgv.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.kgv_CellFormatting);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.sqlrst);
            this.tabPage5.Controls.Add(this.dgvTb);
            this.tabPage5.Controls.Add(this.accsqlquery);
            this.tabPage5.Controls.Add(this.button30);
            this.tabPage5.Controls.Add(this.button29);
            this.tabPage5.Controls.Add(this.label25);
            this.tabPage5.Controls.Add(this.flcid);
            this.tabPage5.Controls.Add(this.label24);
            this.tabPage5.Controls.Add(this.label23);
            this.tabPage5.Controls.Add(this.label19);
            this.tabPage5.Controls.Add(this.button28);
            this.tabPage5.Controls.Add(this.button27);
            this.tabPage5.Controls.Add(this.accfslst);
            this.tabPage5.Controls.Add(this.ntbcid);
            this.tabPage5.Controls.Add(this.ntbbody);
            this.tabPage5.Controls.Add(this.ntbtitle);
            this.tabPage5.Controls.Add(this.label22);
            this.tabPage5.Controls.Add(this.label21);
            this.tabPage5.Controls.Add(this.label20);
            this.tabPage5.Controls.Add(this.acctblist);
            this.tabPage5.Controls.Add(this.button26);
            this.tabPage5.Controls.Add(this.groupBox2);
            this.tabPage5.Controls.Add(this.localurl);
            this.tabPage5.Controls.Add(this.button10);
            this.tabPage5.Location = new System.Drawing.Point(4, 21);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(872, 535);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "数据导出";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // sqlrst
            // 
            this.sqlrst.AutoSize = true;
            this.sqlrst.Location = new System.Drawing.Point(153, 508);
            this.sqlrst.Name = "sqlrst";
            this.sqlrst.Size = new System.Drawing.Size(23, 12);
            this.sqlrst.TabIndex = 26;
            this.sqlrst.Text = "msg";
            // 
            // dgvTb
            // 
            this.dgvTb.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTb.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTb.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTb.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTb.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTb.Location = new System.Drawing.Point(49, 47);
            this.dgvTb.Name = "dgvTb";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTb.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTb.RowTemplate.Height = 23;
            this.dgvTb.Size = new System.Drawing.Size(800, 175);
            this.dgvTb.TabIndex = 25;
            // 
            // accsqlquery
            // 
            this.accsqlquery.ContextMenuStrip = this.cmsql;
            this.accsqlquery.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accsqlquery.Language = default(AclouWinLib.WingTextBox.Languages);
            this.accsqlquery.Location = new System.Drawing.Point(49, 431);
            this.accsqlquery.Name = "accsqlquery";
            this.accsqlquery.Size = new System.Drawing.Size(790, 63);
            this.accsqlquery.TabIndex = 24;
            this.accsqlquery.Text = "";
            // 
            // cmsql
            // 
            this.cmsql.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsqlm1,
            this.cmsqlm2,
            this.cmsqlm3,
            this.cmsqlm4,
            this.cmsqlm5});
            this.cmsql.Name = "cmsql";
            this.cmsql.Size = new System.Drawing.Size(137, 114);
            // 
            // cmsqlm1
            // 
            this.cmsqlm1.Name = "cmsqlm1";
            this.cmsqlm1.Size = new System.Drawing.Size(136, 22);
            this.cmsqlm1.Text = "EXECUTE SQL";
            this.cmsqlm1.Click += new System.EventHandler(this.cmsqlm1_Click);
            // 
            // cmsqlm2
            // 
            this.cmsqlm2.Name = "cmsqlm2";
            this.cmsqlm2.Size = new System.Drawing.Size(136, 22);
            this.cmsqlm2.Text = "复制";
            this.cmsqlm2.Click += new System.EventHandler(this.cmsqlm2_Click);
            // 
            // cmsqlm3
            // 
            this.cmsqlm3.Name = "cmsqlm3";
            this.cmsqlm3.Size = new System.Drawing.Size(136, 22);
            this.cmsqlm3.Text = "粘贴";
            this.cmsqlm3.Click += new System.EventHandler(this.cmsqlm3_Click);
            // 
            // cmsqlm4
            // 
            this.cmsqlm4.Name = "cmsqlm4";
            this.cmsqlm4.Size = new System.Drawing.Size(136, 22);
            this.cmsqlm4.Text = "----";
            // 
            // cmsqlm5
            // 
            this.cmsqlm5.Name = "cmsqlm5";
            this.cmsqlm5.Size = new System.Drawing.Size(136, 22);
            this.cmsqlm5.Text = "清除";
            this.cmsqlm5.Click += new System.EventHandler(this.cmsqlm5_Click);
            // 
            // button30
            // 
            this.button30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button30.ForeColor = System.Drawing.Color.MidnightBlue;
            this.button30.Location = new System.Drawing.Point(589, 228);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(169, 26);
            this.button30.TabIndex = 23;
            this.button30.Text = "开始导出内容采集器数据";
            this.button30.UseVisualStyleBackColor = true;
            this.button30.Click += new System.EventHandler(this.button30_Click);
            // 
            // button29
            // 
            this.button29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button29.Location = new System.Drawing.Point(49, 500);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(87, 23);
            this.button29.TabIndex = 22;
            this.button29.Text = "执行SQL语句";
            this.button29.UseVisualStyleBackColor = true;
            this.button29.Click += new System.EventHandler(this.button29_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(687, 302);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 12);
            this.label25.TabIndex = 20;
            this.label25.Text = "字段值";
            // 
            // flcid
            // 
            this.flcid.Location = new System.Drawing.Point(698, 397);
            this.flcid.MaxLength = 10;
            this.flcid.Name = "flcid";
            this.flcid.Size = new System.Drawing.Size(109, 21);
            this.flcid.TabIndex = 19;
            this.flcid.Text = "99999";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(649, 403);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 12);
            this.label24.TabIndex = 18;
            this.label24.Text = "分类ID";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(690, 349);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(125, 12);
            this.label23.TabIndex = 17;
            this.label23.Text = "数据来源[内容采集器]";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(506, 303);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(77, 12);
            this.label19.TabIndex = 16;
            this.label19.Text = "导入字段名称";
            // 
            // button28
            // 
            this.button28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button28.Location = new System.Drawing.Point(49, 283);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(87, 23);
            this.button28.TabIndex = 15;
            this.button28.Text = "获取表";
            this.button28.UseVisualStyleBackColor = true;
            this.button28.Click += new System.EventHandler(this.button28_Click);
            // 
            // button27
            // 
            this.button27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button27.Location = new System.Drawing.Point(196, 283);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(87, 23);
            this.button27.TabIndex = 14;
            this.button27.Text = "获取字段";
            this.button27.UseVisualStyleBackColor = true;
            this.button27.Click += new System.EventHandler(this.button27_Click);
            // 
            // accfslst
            // 
            this.accfslst.ContextMenuStrip = this.accdbcm;
            this.accfslst.FormattingEnabled = true;
            this.accfslst.ItemHeight = 12;
            this.accfslst.Location = new System.Drawing.Point(196, 312);
            this.accfslst.Name = "accfslst";
            this.accfslst.Size = new System.Drawing.Size(156, 112);
            this.accfslst.TabIndex = 4;
            // 
            // accdbcm
            // 
            this.accdbcm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dbfm1,
            this.dbfm2,
            this.dbfm3});
            this.accdbcm.Name = "accdbcm";
            this.accdbcm.Size = new System.Drawing.Size(155, 70);
            // 
            // dbfm1
            // 
            this.dbfm1.Name = "dbfm1";
            this.dbfm1.Size = new System.Drawing.Size(154, 22);
            this.dbfm1.Text = "作为标题字段";
            this.dbfm1.Click += new System.EventHandler(this.dbfm1_Click);
            // 
            // dbfm2
            // 
            this.dbfm2.Name = "dbfm2";
            this.dbfm2.Size = new System.Drawing.Size(154, 22);
            this.dbfm2.Text = "作为内容字段";
            this.dbfm2.Click += new System.EventHandler(this.dbfm2_Click);
            // 
            // dbfm3
            // 
            this.dbfm3.Name = "dbfm3";
            this.dbfm3.Size = new System.Drawing.Size(154, 22);
            this.dbfm3.Text = "作为分类ID字段";
            this.dbfm3.Click += new System.EventHandler(this.dbfm3_Click);
            // 
            // ntbcid
            // 
            this.ntbcid.Location = new System.Drawing.Point(506, 398);
            this.ntbcid.Name = "ntbcid";
            this.ntbcid.Size = new System.Drawing.Size(136, 21);
            this.ntbcid.TabIndex = 12;
            // 
            // ntbbody
            // 
            this.ntbbody.Location = new System.Drawing.Point(506, 363);
            this.ntbbody.Name = "ntbbody";
            this.ntbbody.Size = new System.Drawing.Size(136, 21);
            this.ntbbody.TabIndex = 11;
            // 
            // ntbtitle
            // 
            this.ntbtitle.Location = new System.Drawing.Point(506, 325);
            this.ntbtitle.Name = "ntbtitle";
            this.ntbtitle.Size = new System.Drawing.Size(136, 21);
            this.ntbtitle.TabIndex = 10;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(372, 406);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(101, 12);
            this.label22.TabIndex = 9;
            this.label22.Text = "自定义分类ID字段";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(372, 364);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 8;
            this.label21.Text = "内容字段";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(372, 332);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 7;
            this.label20.Text = "标题字段";
            // 
            // acctblist
            // 
            this.acctblist.FormattingEnabled = true;
            this.acctblist.ItemHeight = 12;
            this.acctblist.Location = new System.Drawing.Point(49, 312);
            this.acctblist.Name = "acctblist";
            this.acctblist.Size = new System.Drawing.Size(139, 112);
            this.acctblist.TabIndex = 5;
            // 
            // button26
            // 
            this.button26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button26.Location = new System.Drawing.Point(205, 228);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(74, 23);
            this.button26.TabIndex = 4;
            this.button26.Text = "测试连接.";
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.db4);
            this.groupBox2.Controls.Add(this.db3);
            this.groupBox2.Controls.Add(this.db2);
            this.groupBox2.Controls.Add(this.db1);
            this.groupBox2.Location = new System.Drawing.Point(49, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(367, 36);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "数据库选择";
            // 
            // db4
            // 
            this.db4.AutoSize = true;
            this.db4.Location = new System.Drawing.Point(278, 16);
            this.db4.Name = "db4";
            this.db4.Size = new System.Drawing.Size(59, 16);
            this.db4.TabIndex = 3;
            this.db4.Text = "SQLITE";
            this.db4.UseVisualStyleBackColor = true;
            // 
            // db3
            // 
            this.db3.AutoSize = true;
            this.db3.Location = new System.Drawing.Point(213, 15);
            this.db3.Name = "db3";
            this.db3.Size = new System.Drawing.Size(53, 16);
            this.db3.TabIndex = 2;
            this.db3.Text = "MYSQL";
            this.db3.UseVisualStyleBackColor = true;
            // 
            // db2
            // 
            this.db2.AutoSize = true;
            this.db2.Location = new System.Drawing.Point(108, 15);
            this.db2.Name = "db2";
            this.db2.Size = new System.Drawing.Size(95, 16);
            this.db2.TabIndex = 1;
            this.db2.Text = "MS SQLDERVER";
            this.db2.UseVisualStyleBackColor = true;
            // 
            // db1
            // 
            this.db1.AutoSize = true;
            this.db1.Checked = true;
            this.db1.Location = new System.Drawing.Point(25, 16);
            this.db1.Name = "db1";
            this.db1.Size = new System.Drawing.Size(77, 16);
            this.db1.TabIndex = 0;
            this.db1.TabStop = true;
            this.db1.Text = "MS ACCESS";
            this.db1.UseVisualStyleBackColor = true;
            // 
            // localurl
            // 
            this.localurl.Location = new System.Drawing.Point(49, 257);
            this.localurl.Name = "localurl";
            this.localurl.ReadOnly = true;
            this.localurl.Size = new System.Drawing.Size(790, 21);
            this.localurl.TabIndex = 1;
            // 
            // button10
            // 
            this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button10.Location = new System.Drawing.Point(49, 228);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(151, 23);
            this.button10.TabIndex = 0;
            this.button10.Text = "选择数据库(ACCESS)";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // sf1
            // 
            this.sf1.DefaultExt = "cmm";
            this.sf1.Filter = "默认格式(*.cmm)|*.cmm|文本文件(*.txt)|*.txt|(*.xml)|*.xml|(*.html)|*.html";
            // 
            // dig1
            // 
            this.dig1.DefaultExt = "txt";
            // 
            // tasktitle
            // 
            this.tasktitle.AutoSize = true;
            this.tasktitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tasktitle.Location = new System.Drawing.Point(15, 14);
            this.tasktitle.Name = "tasktitle";
            this.tasktitle.Size = new System.Drawing.Size(83, 12);
            this.tasktitle.TabIndex = 2;
            this.tasktitle.Text = "当前任务：无";
            // 
            // hidp1
            // 
            this.hidp1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.hidp1.Controls.Add(this.label27);
            this.hidp1.Controls.Add(this.pictureBox1);
            this.hidp1.Location = new System.Drawing.Point(11, 596);
            this.hidp1.Name = "hidp1";
            this.hidp1.Size = new System.Drawing.Size(877, 151);
            this.hidp1.TabIndex = 3;
            this.hidp1.Visible = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Red;
            this.label27.Location = new System.Drawing.Point(237, 14);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(149, 12);
            this.label27.TabIndex = 0;
            this.label27.Text = "任务正在执行中,请稍等...";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(5, 42);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 43;
            this.pictureBox1.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 15000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(602, 15);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(53, 12);
            this.linkLabel1.TabIndex = 44;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "软件下载";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(839, 15);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(53, 12);
            this.linkLabel2.TabIndex = 45;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "检测更新";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(771, 15);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(53, 12);
            this.linkLabel3.TabIndex = 46;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "使用帮助";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(912, 753);
            this.Controls.Add(this.hidp1);
            this.Controls.Add(this.tasktitle);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.linkLabel3);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "乖乖熊采集器v1.0";
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.lcm.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.taskcm.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.gbox.ResumeLayout(false);
            this.gbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDather)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cgv)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kgv)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTb)).EndInit();
            this.cmsql.ResumeLayout(false);
            this.accdbcm.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.hidp1.ResumeLayout(false);
            this.hidp1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip lcm;
        private System.Windows.Forms.ToolStripMenuItem 删除此行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除选中ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清除全部ToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.RichTextBox rtb;
        private System.Windows.Forms.Button actbtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb2;
        private System.Windows.Forms.TextBox tb1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox htp;
        private System.Windows.Forms.TextBox lgz;
        private System.Windows.Forms.ListView lvw;
        private System.Windows.Forms.ColumnHeader ltb0;
        private System.Windows.Forms.ColumnHeader ltb1;
        private System.Windows.Forms.ColumnHeader ltb2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dgvDather;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox ux;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox rest;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tit2;
        private System.Windows.Forms.TextBox tit1;
        private System.Windows.Forms.TextBox cnt2;
        private System.Windows.Forms.TextBox cnt1;
        private System.Windows.Forms.Button testbtn2;
        private System.Windows.Forms.Button testbtn1;
        private System.Windows.Forms.Label turl;
        private System.Windows.Forms.GroupBox gbox;
        private System.Windows.Forms.RadioButton bm2;
        private System.Windows.Forms.RadioButton bm1;
        private System.Windows.Forms.CheckBox nnb;
        private System.Windows.Forms.TextBox mrp1;
        private System.Windows.Forms.TextBox mrp2;
        private System.Windows.Forms.ComboBox clalist;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView cgv;
        private System.Windows.Forms.TextBox ncla;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.TextBox nclaf;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.DataGridView kgv;
        private System.Windows.Forms.Label lbmsg;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label kgvcount;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Label gvcot;
        private System.Windows.Forms.TextBox otx;
        private System.Windows.Forms.CheckBox btck;
        private System.Windows.Forms.ComboBox cbx4;
        private System.Windows.Forms.ProgressBar prb1;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TextBox localurl;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton db3;
        private System.Windows.Forms.RadioButton db2;
        private System.Windows.Forms.RadioButton db1;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.TextBox mycid;
        private System.Windows.Forms.ToolStripMenuItem copyStripMenuItem1;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Label lbst;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.TextBox murl;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.SaveFileDialog sf1;
        private System.Windows.Forms.OpenFileDialog dig1;
        private System.Windows.Forms.ToolStripMenuItem saveStripMenuItem1;
        private System.Windows.Forms.ListBox accfslst;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.ListView tasklvw;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.TextBox website;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox taskname;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ImageList lvwimg;
        private System.Windows.Forms.TextBox cjgz0;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox cjgz2;
        private System.Windows.Forms.TextBox cjgz1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox ddtask;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.WebBrowser webBrowser2;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.CheckBox cbxgz;
        private System.Windows.Forms.Label tasktitle;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.TextBox ntbcid;
        private System.Windows.Forms.TextBox ntbbody;
        private System.Windows.Forms.TextBox ntbtitle;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ListBox acctblist;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ContextMenuStrip accdbcm;
        private System.Windows.Forms.ToolStripMenuItem dbfm1;
        private System.Windows.Forms.ToolStripMenuItem dbfm2;
        private System.Windows.Forms.ToolStripMenuItem dbfm3;
        private System.Windows.Forms.TextBox flcid;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cbtrynum;
        private System.Windows.Forms.Panel hidp1;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.ComboBox dmlist;
        private System.Windows.Forms.Button button34;
        private System.Windows.Forms.Button button35;
        private System.Windows.Forms.Label reportlab;
        private System.Windows.Forms.ContextMenuStrip cmsql;
        private System.Windows.Forms.ToolStripMenuItem cmsqlm1;
        private System.Windows.Forms.ToolStripMenuItem cmsqlm2;
        private System.Windows.Forms.ToolStripMenuItem cmsqlm3;
        private System.Windows.Forms.ToolStripMenuItem cmsqlm4;
        private System.Windows.Forms.ToolStripMenuItem cmsqlm5;
        private AclouWinLib.WingTextBox accsqlquery;
        private System.Windows.Forms.DataGridView dgvTb;
        private System.Windows.Forms.Label sqlrst;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.RadioButton db4;
        private System.Windows.Forms.Button button36;
        private System.Windows.Forms.ContextMenuStrip taskcm;
        private System.Windows.Forms.ToolStripMenuItem deltask;
        private System.Windows.Forms.ToolStripMenuItem advset;
        private System.Windows.Forms.ToolStripMenuItem faq;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.LinkLabel linkLabel3;
    }
}
