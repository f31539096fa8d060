/*
 * Lays out one disk: a total label docked at the top, a CoreBar anchored top and bottom so it
 * stretches with the height, and two labels docked at the bottom. Each property reads or writes a
 * label's text or the bar directly, so the control keeps no state of its own.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalvoRix.CC01
{
	/// <summary>
	/// 一块硬盘：名称与总大小在上，CoreBar 柱体居中，已使用与可使用大小在下。
	/// </summary>
	public class DiskInfo : System.Windows.Forms.UserControl
	{
		private Label lbl_total;
		private CoreBar coreBar1;
		private Label lbl_used;
		private Label lbl_available;

		public DiskInfo()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
		}

		#region 组件设计器生成的代码
		private void InitializeComponent()
		{
			this.lbl_total = new System.Windows.Forms.Label();
			this.coreBar1 = new RalvoRix.CC01.CoreBar();
			this.lbl_used = new System.Windows.Forms.Label();
			this.lbl_available = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lbl_total
			// 
			this.lbl_total.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbl_total.Location = new System.Drawing.Point(0, 0);
			this.lbl_total.Name = "lbl_total";
			this.lbl_total.Size = new System.Drawing.Size(119, 18);
			this.lbl_total.TabIndex = 0;
			this.lbl_total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// coreBar1
			// 
			this.coreBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.coreBar1.Location = new System.Drawing.Point(34, 22);
			this.coreBar1.Name = "coreBar1";
			this.coreBar1.Size = new System.Drawing.Size(50, 84);
			this.coreBar1.TabIndex = 1;
			// 
			// lbl_used
			// 
			this.lbl_used.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lbl_used.Location = new System.Drawing.Point(0, 110);
			this.lbl_used.Name = "lbl_used";
			this.lbl_used.Size = new System.Drawing.Size(119, 18);
			this.lbl_used.TabIndex = 2;
			this.lbl_used.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_available
			// 
			this.lbl_available.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lbl_available.Location = new System.Drawing.Point(0, 128);
			this.lbl_available.Name = "lbl_available";
			this.lbl_available.Size = new System.Drawing.Size(119, 18);
			this.lbl_available.TabIndex = 3;
			this.lbl_available.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// DiskInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.coreBar1);
			this.Controls.Add(this.lbl_used);
			this.Controls.Add(this.lbl_available);
			this.Controls.Add(this.lbl_total);
			this.Name = "DiskInfo";
			this.Size = new System.Drawing.Size(119, 146);
			this.ResumeLayout(false);

		}
		#endregion

		public string TotalDisk
		{
			get { return lbl_total.Text; }
			set { lbl_total.Text = value; }
		}

		public string UsedDisk
		{
			get { return lbl_used.Text; }
			set { lbl_used.Text = value; }
		}

		public string AvailableDisk
		{
			get { return lbl_available.Text; }
			set { lbl_available.Text = value; }
		}

		/// <summary>
		/// Maximum and Value go straight to CoreBar, which decides how they are drawn.
		/// </summary>
		public int Maximum
		{
			get { return coreBar1.Maximum; }
			set { coreBar1.Maximum = value; }
		}

		public int Value
		{
			get { return coreBar1.Value; }
			set { coreBar1.Value = value; }
		}

		public Color BarColor
		{
			get { return coreBar1.BarColor; }
			set { coreBar1.BarColor = value; }
		}

		public Color PercentColor
		{
			get { return coreBar1.PercentColor; }
			set { coreBar1.PercentColor = value; }
		}
	}
}
