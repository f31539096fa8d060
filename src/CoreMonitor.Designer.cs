namespace RalvoRix.CC01
{
    partial class CoreMonitor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CoreMonitor));
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Start = new System.Windows.Forms.ToolStripButton();
            this.End = new System.Windows.Forms.ToolStripButton();
            this.corePanel1 = new CorePanel();
            this.lbl_osArch = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_osVersion = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_osname = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.corePanel9 = new CorePanel();
            this.usercount1 = new usercount();
            this.label2 = new System.Windows.Forms.Label();
            this.corePanel2 = new CorePanel();
            this.threadInfoControl1 = new ThreadInfoControl();
            this.corePanel5 = new CorePanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.corePanel3 = new CorePanel();
            this.componetAndSqlInfo1 = new ComponetAndSqlInfo();
            this.corePanel8 = new CorePanel();
            this.frmConnectionState1 = new FrmConnectionState();
            this.corePanel4 = new CorePanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cpuUseInfo1 = new CpuUseInfo();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lineChart1 = new LineChart();
            this.corePanel7 = new CorePanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.phyMemoryInfo1 = new PhyMemoryInfo();
            this.jvmMemoryInfo1 = new JvmMemoryInfo();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.corePanel1.SuspendLayout();
            this.corePanel9.SuspendLayout();
            this.corePanel2.SuspendLayout();
            this.corePanel5.SuspendLayout();
            this.corePanel3.SuspendLayout();
            this.corePanel8.SuspendLayout();
            this.corePanel4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.corePanel7.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.corePanel1);
            this.panel1.Controls.Add(this.corePanel9);
            this.panel1.Controls.Add(this.corePanel2);
            this.panel1.Controls.Add(this.corePanel5);
            this.panel1.Controls.Add(this.corePanel3);
            this.panel1.Controls.Add(this.corePanel8);
            this.panel1.Controls.Add(this.corePanel4);
            this.panel1.Controls.Add(this.corePanel7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(895, 580);
            this.panel1.TabIndex = 9;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Start,
            this.End});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(895, 25);
            this.toolStrip1.TabIndex = 31;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // Start
            // 
            this.Start.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Start.Image = ((System.Drawing.Image)(resources.GetObject("Start.Image")));
            this.Start.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Start.Name = "Start";
            this.Start.Size = new System.Drawing.Size(33, 22);
            this.Start.Text = "启动";
            // 
            // End
            // 
            this.End.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.End.Image = ((System.Drawing.Image)(resources.GetObject("End.Image")));
            this.End.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.End.Name = "End";
            this.End.Size = new System.Drawing.Size(33, 22);
            this.End.Text = "停止";
            // 
            // corePanel1
            // 
            this.corePanel1.BackColor = System.Drawing.Color.Transparent;
            this.corePanel1.BorderColor = System.Drawing.Color.FromArgb(59, 185, 255);
            this.corePanel1.BorderWidth = 2;
            this.corePanel1.Caption = "常规信息";
            this.corePanel1.CaptionBackColor = System.Drawing.Color.FromArgb(56, 172, 236);
            this.corePanel1.CaptionColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.corePanel1.CaptionHight = 22;
            this.corePanel1.Controls.Add(this.lbl_osArch);
            this.corePanel1.Controls.Add(this.label6);
            this.corePanel1.Controls.Add(this.lbl_osVersion);
            this.corePanel1.Controls.Add(this.label4);
            this.corePanel1.Controls.Add(this.lbl_osname);
            this.corePanel1.Controls.Add(this.label1);
            this.corePanel1.Location = new System.Drawing.Point(3, 3);
            this.corePanel1.Name = "corePanel1";
            this.corePanel1.Size = new System.Drawing.Size(179, 177);
            this.corePanel1.TabIndex = 0;
            // 
            // lbl_osArch
            // 
            this.lbl_osArch.AutoSize = true;
            this.lbl_osArch.Location = new System.Drawing.Point(94, 130);
            this.lbl_osArch.Name = "lbl_osArch";
            this.lbl_osArch.Size = new System.Drawing.Size(0, 12);
            this.lbl_osArch.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(23, 130);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "系统构架：";
            // 
            // lbl_osVersion
            // 
            this.lbl_osVersion.AutoSize = true;
            this.lbl_osVersion.Location = new System.Drawing.Point(94, 94);
            this.lbl_osVersion.Name = "lbl_osVersion";
            this.lbl_osVersion.Size = new System.Drawing.Size(0, 12);
            this.lbl_osVersion.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "系统版本：";
            // 
            // lbl_osname
            // 
            this.lbl_osname.AutoSize = true;
            this.lbl_osname.Location = new System.Drawing.Point(94, 60);
            this.lbl_osname.Name = "lbl_osname";
            this.lbl_osname.Size = new System.Drawing.Size(0, 12);
            this.lbl_osname.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "系统名称：";
            // 
            // corePanel9
            // 
            this.corePanel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.corePanel9.BackColor = System.Drawing.Color.Transparent;
            this.corePanel9.BorderColor = System.Drawing.Color.FromArgb(59, 185, 255);
            this.corePanel9.BorderWidth = 2;
            this.corePanel9.Caption = "当前用户数";
            this.corePanel9.CaptionBackColor = System.Drawing.Color.FromArgb(56, 172, 236);
            this.corePanel9.CaptionColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.corePanel9.CaptionHight = 22;
            this.corePanel9.Controls.Add(this.usercount1);
            this.corePanel9.Controls.Add(this.label2);
            this.corePanel9.Location = new System.Drawing.Point(686, 403);
            this.corePanel9.Name = "corePanel9";
            this.corePanel9.Size = new System.Drawing.Size(203, 173);
            this.corePanel9.TabIndex = 8;
            // 
            // usercount1
            // 
            this.usercount1.Location = new System.Drawing.Point(64, 87);
            this.usercount1.Name = "usercount1";
            this.usercount1.Size = new System.Drawing.Size(79, 41);
            this.usercount1.TabIndex = 1;
            this.usercount1.Link_Click += new usercount.Linked_ClickDelegate(this.usercount1_Link_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(41, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "当前在线用户数（人）";
            // 
            // corePanel2
            // 
            this.corePanel2.BackColor = System.Drawing.Color.Transparent;
            this.corePanel2.BorderColor = System.Drawing.Color.FromArgb(59, 185, 255);
            this.corePanel2.BorderWidth = 2;
            this.corePanel2.Caption = "进程信息";
            this.corePanel2.CaptionBackColor = System.Drawing.Color.FromArgb(56, 172, 236);
            this.corePanel2.CaptionColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.corePanel2.CaptionHight = 22;
            this.corePanel2.Controls.Add(this.threadInfoControl1);
            this.corePanel2.Location = new System.Drawing.Point(3, 185);
            this.corePanel2.Name = "corePanel2";
            this.corePanel2.Size = new System.Drawing.Size(179, 212);
            this.corePanel2.TabIndex = 1;
            // 
            // threadInfoControl1
            // 
            this.threadInfoControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.threadInfoControl1.Location = new System.Drawing.Point(3, 35);
            this.threadInfoControl1.Name = "threadInfoControl1";
            this.threadInfoControl1.Size = new System.Drawing.Size(164, 164);
            this.threadInfoControl1.TabIndex = 0;
            // 
            // corePanel5
            // 
            this.corePanel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.corePanel5.BackColor = System.Drawing.Color.Transparent;
            this.corePanel5.BorderColor = System.Drawing.Color.FromArgb(59, 185, 255);
            this.corePanel5.BorderWidth = 2;
            this.corePanel5.Caption = "文件系统";
            this.corePanel5.CaptionBackColor = System.Drawing.Color.FromArgb(56, 172, 236);
            this.corePanel5.CaptionColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.corePanel5.CaptionHight = 22;
            this.corePanel5.Controls.Add(this.tableLayoutPanel3);
            this.corePanel5.Location = new System.Drawing.Point(188, 403);
            this.corePanel5.Name = "corePanel5";
            this.corePanel5.Size = new System.Drawing.Size(492, 174);
            this.corePanel5.TabIndex = 4;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.Location = new System.Drawing.Point(9, 25);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(477, 146);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // corePanel3
            // 
            this.corePanel3.BackColor = System.Drawing.Color.Transparent;
            this.corePanel3.BorderColor = System.Drawing.Color.FromArgb(59, 185, 255);
            this.corePanel3.BorderWidth = 2;
            this.corePanel3.Caption = "组件及SQL信息";
            this.corePanel3.CaptionBackColor = System.Drawing.Color.FromArgb(56, 172, 236);
            this.corePanel3.CaptionColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.corePanel3.CaptionHight = 22;
            this.corePanel3.Controls.Add(this.componetAndSqlInfo1);
            this.corePanel3.Location = new System.Drawing.Point(2, 403);
            this.corePanel3.Name = "corePanel3";
            this.corePanel3.Size = new System.Drawing.Size(179, 173);
            this.corePanel3.TabIndex = 2;
            // 
            // componetAndSqlInfo1
            // 
            this.componetAndSqlInfo1.Location = new System.Drawing.Point(4, 31);
            this.componetAndSqlInfo1.Name = "componetAndSqlInfo1";
            this.componetAndSqlInfo1.Size = new System.Drawing.Size(164, 97);
            this.componetAndSqlInfo1.TabIndex = 0;
            this.componetAndSqlInfo1.sqlLinkClick += new ComponetAndSqlInfo.Linked_ClickDelegate(this.componetAndSqlInfo1_sqlLinkClick);
            this.componetAndSqlInfo1.comLink_Click += new ComponetAndSqlInfo.Linked_ClickDelegate(this.componetAndSqlInfo1_comLink_Click);
            // 
            // corePanel8
            // 
            this.corePanel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.corePanel8.BackColor = System.Drawing.Color.Transparent;
            this.corePanel8.BorderColor = System.Drawing.Color.FromArgb(59, 185, 255);
            this.corePanel8.BorderWidth = 2;
            this.corePanel8.Caption = "数据连接池";
            this.corePanel8.CaptionBackColor = System.Drawing.Color.FromArgb(56, 172, 236);
            this.corePanel8.CaptionColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.corePanel8.CaptionHight = 22;
            this.corePanel8.Controls.Add(this.frmConnectionState1);
            this.corePanel8.Location = new System.Drawing.Point(686, 3);
            this.corePanel8.Name = "corePanel8";
            this.corePanel8.Size = new System.Drawing.Size(203, 394);
            this.corePanel8.TabIndex = 7;
            // 
            // frmConnectionState1
            // 
            this.frmConnectionState1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.frmConnectionState1.Location = new System.Drawing.Point(6, 54);
            this.frmConnectionState1.Name = "frmConnectionState1";
            this.frmConnectionState1.Size = new System.Drawing.Size(194, 226);
            this.frmConnectionState1.TabIndex = 0;
            // 
            // corePanel4
            // 
            this.corePanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.corePanel4.BackColor = System.Drawing.Color.Transparent;
            this.corePanel4.BorderColor = System.Drawing.Color.FromArgb(59, 185, 255);
            this.corePanel4.BorderWidth = 2;
            this.corePanel4.Caption = "CPU";
            this.corePanel4.CaptionBackColor = System.Drawing.Color.FromArgb(56, 172, 236);
            this.corePanel4.CaptionColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.corePanel4.CaptionHight = 22;
            this.corePanel4.Controls.Add(this.tableLayoutPanel1);
            this.corePanel4.Location = new System.Drawing.Point(188, 3);
            this.corePanel4.Name = "corePanel4";
            this.corePanel4.Size = new System.Drawing.Size(492, 179);
            this.corePanel4.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.cpuUseInfo1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBox1, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 26);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(480, 143);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // cpuUseInfo1
            // 
            this.cpuUseInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpuUseInfo1.Location = new System.Drawing.Point(3, 3);
            this.cpuUseInfo1.Name = "cpuUseInfo1";
            this.cpuUseInfo1.Size = new System.Drawing.Size(234, 137);
            this.cpuUseInfo1.TabIndex = 1;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.lineChart1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(243, 3);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(234, 137);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "CPU使用记录";
            // 
            // lineChart1
            // 
            this.lineChart1.BackColor = System.Drawing.Color.Black;
            this.lineChart1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lineChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lineChart1.GridColor = System.Drawing.Color.DarkGreen;
            this.lineChart1.GridMoveStep = 3;
            this.lineChart1.GridSize = new System.Drawing.Size(12, 12);
            this.lineChart1.LineColor = System.Drawing.Color.FromArgb(0, 255, 0);
            this.lineChart1.Location = new System.Drawing.Point(3, 18);
            this.lineChart1.MoveGrid = true;
            this.lineChart1.Name = "lineChart1";
            this.lineChart1.Size = new System.Drawing.Size(228, 116);
            this.lineChart1.TabIndex = 10;
            // 
            // corePanel7
            // 
            this.corePanel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.corePanel7.BackColor = System.Drawing.Color.Transparent;
            this.corePanel7.BorderColor = System.Drawing.Color.FromArgb(59, 185, 255);
            this.corePanel7.BorderWidth = 2;
            this.corePanel7.Caption = "内存";
            this.corePanel7.CaptionBackColor = System.Drawing.Color.FromArgb(56, 172, 236);
            this.corePanel7.CaptionColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.corePanel7.CaptionHight = 22;
            this.corePanel7.Controls.Add(this.tableLayoutPanel2);
            this.corePanel7.Location = new System.Drawing.Point(188, 186);
            this.corePanel7.Name = "corePanel7";
            this.corePanel7.Size = new System.Drawing.Size(492, 211);
            this.corePanel7.TabIndex = 6;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.phyMemoryInfo1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.jvmMemoryInfo1, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 26);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(483, 176);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // phyMemoryInfo1
            // 
            this.phyMemoryInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.phyMemoryInfo1.Location = new System.Drawing.Point(3, 3);
            this.phyMemoryInfo1.Name = "phyMemoryInfo1";
            this.phyMemoryInfo1.Size = new System.Drawing.Size(235, 170);
            this.phyMemoryInfo1.TabIndex = 0;
            // 
            // jvmMemoryInfo1
            // 
            this.jvmMemoryInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jvmMemoryInfo1.Location = new System.Drawing.Point(244, 3);
            this.jvmMemoryInfo1.Name = "jvmMemoryInfo1";
            this.jvmMemoryInfo1.Size = new System.Drawing.Size(236, 170);
            this.jvmMemoryInfo1.TabIndex = 1;
            // 
            // CoreMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(218, 232, 248);
            this.ClientSize = new System.Drawing.Size(895, 605);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CoreMonitor";
            this.Text = "性能监控";
            this.Load += new System.EventHandler(this.CoreMonitor_Load);
            this.panel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.corePanel1.ResumeLayout(false);
            this.corePanel1.PerformLayout();
            this.corePanel9.ResumeLayout(false);
            this.corePanel9.PerformLayout();
            this.corePanel2.ResumeLayout(false);
            this.corePanel5.ResumeLayout(false);
            this.corePanel3.ResumeLayout(false);
            this.corePanel8.ResumeLayout(false);
            this.corePanel4.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.corePanel7.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CorePanel corePanel3;
        private CorePanel corePanel5;
        private CorePanel corePanel9;
        private System.Windows.Forms.Panel panel1;
        private CorePanel corePanel1;
        private CorePanel corePanel2;
        private CorePanel corePanel4;
        private CorePanel corePanel7;
        private CorePanel corePanel8;
        private System.Windows.Forms.Label lbl_osArch;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbl_osVersion;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbl_osname;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Start;
        private System.Windows.Forms.ToolStripButton End;
        private usercount usercount1;
        private LineChart lineChart1;
        private CpuUseInfo cpuUseInfo1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private PhyMemoryInfo phyMemoryInfo1;
        private JvmMemoryInfo jvmMemoryInfo1;
        private FrmConnectionState frmConnectionState1;
        private ThreadInfoControl threadInfoControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private ComponetAndSqlInfo componetAndSqlInfo1;
    }
}
