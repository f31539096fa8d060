/*
 * Shows a RecChart of CPU use beside three thread-count labels. setCpuInfo fills the labels as
 * given and passes the chart a parsed percentage.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalvoRix.CC01
{
	/// <summary>
	/// CPU 使用率（RecChart）及活动、峰值、等待线程数。
	/// </summary>
	public class CpuUseInfo : System.Windows.Forms.UserControl
	{
		private RecChart recChart1;
		private Label label1;
		private Label lbl_active;
		private Label label2;
		private Label lbl_peak;
		private Label label3;
		private Label lbl_waiting;

		public CpuUseInfo()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
		}

		#region 组件设计器生成的代码
		private void InitializeComponent()
		{
			this.recChart1 = new RalvoRix.CC01.RecChart();
			this.label1 = new System.Windows.Forms.Label();
			this.lbl_active = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lbl_peak = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lbl_waiting = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// recChart1
			// 
			this.recChart1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)));
			this.recChart1.BackColor = System.Drawing.Color.Black;
			this.recChart1.GridColor = System.Drawing.Color.DarkGreen;
			this.recChart1.Location = new System.Drawing.Point(3, 3);
			this.recChart1.Name = "recChart1";
			this.recChart1.Size = new System.Drawing.Size(100, 131);
			this.recChart1.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(112, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "活动线程：";
			// 
			// lbl_active
			// 
			this.lbl_active.AutoSize = true;
			this.lbl_active.Location = new System.Drawing.Point(180, 20);
			this.lbl_active.Name = "lbl_active";
			this.lbl_active.Size = new System.Drawing.Size(0, 12);
			this.lbl_active.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(112, 60);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 12);
			this.label2.TabIndex = 3;
			this.label2.Text = "峰值线程：";
			// 
			// lbl_peak
			// 
			this.lbl_peak.AutoSize = true;
			this.lbl_peak.Location = new System.Drawing.Point(180, 60);
			this.lbl_peak.Name = "lbl_peak";
			this.lbl_peak.Size = new System.Drawing.Size(0, 12);
			this.lbl_peak.TabIndex = 4;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(112, 100);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 12);
			this.label3.TabIndex = 5;
			this.label3.Text = "等待线程：";
			// 
			// lbl_waiting
			// 
			this.lbl_waiting.AutoSize = true;
			this.lbl_waiting.Location = new System.Drawing.Point(180, 100);
			this.lbl_waiting.Name = "lbl_waiting";
			this.lbl_waiting.Size = new System.Drawing.Size(0, 12);
			this.lbl_waiting.TabIndex = 6;
			// 
			// CpuUseInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lbl_waiting);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.lbl_peak);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lbl_active);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.recChart1);
			this.Name = "CpuUseInfo";
			this.Size = new System.Drawing.Size(234, 137);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// str1, str2 and str3 are the active, peak and waiting thread counts, str4 the CPU percent
		/// as a whole number.
		/// </summary>
		public void setCpuInfo(string str1, string str2, string str3, string str4, string str5)
		{
			lbl_active.Text = str1;
			lbl_peak.Text = str2;
			lbl_waiting.Text = str3;
			// int.Parse throws on a str4 that is not an integer, and by then the three labels have
			// already been set.
			recChart1.setCPUInfo(int.Parse(str4));
		}
	}
}
