/*
 * A user control that shows a count in a bold link label. setUserCount replaces the shown text,
 * and a click on the link is passed on as Link_Click with this control as sender.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalvoRix.CC01
{
	/// <summary>
	/// 在线用户数，以链接显示，点击时引发 Link_Click。
	/// </summary>
	public class usercount : System.Windows.Forms.UserControl
	{
		public delegate void Linked_ClickDelegate(object sender, EventArgs e);
		public event Linked_ClickDelegate Link_Click;

		private LinkLabel lnk_count;

		public usercount()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
		}

		#region 组件设计器生成的代码
		private void InitializeComponent()
		{
			this.lnk_count = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// lnk_count
			// 
			this.lnk_count.AutoSize = true;
			this.lnk_count.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
			this.lnk_count.Location = new System.Drawing.Point(24, 8);
			this.lnk_count.Name = "lnk_count";
			this.lnk_count.Size = new System.Drawing.Size(24, 25);
			this.lnk_count.TabIndex = 0;
			this.lnk_count.TabStop = true;
			this.lnk_count.Text = "0";
			this.lnk_count.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_count_LinkClicked);
			// 
			// usercount
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lnk_count);
			this.Name = "usercount";
			this.Size = new System.Drawing.Size(79, 41);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public void setUserCount(string str1)
		{
			lnk_count.Text = str1;
		}

		private void lnk_count_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// With no subscribers the click is ignored.
			if (Link_Click != null)
				Link_Click(this, e);
		}
	}
}
