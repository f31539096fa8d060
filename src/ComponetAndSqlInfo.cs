/*
 * Shows two counts as links, both starting at 0. A click on either link raises this control's own
 * event with the control as sender, so a handler does not need to know about the inner LinkLabels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalvoRix.CC01
{
	/// <summary>
	/// 组件数与 SQL 总数，各以链接显示，点击时分别引发 comLink_Click 与 sqlLinkClick。
	/// </summary>
	public class ComponetAndSqlInfo : System.Windows.Forms.UserControl
	{
		public delegate void Linked_ClickDelegate(object sender, EventArgs e);
		public event Linked_ClickDelegate comLink_Click;
		public event Linked_ClickDelegate sqlLinkClick;

		private Label label1;
		private LinkLabel lnk_component;
		private Label label2;
		private LinkLabel lnk_sql;

		public ComponetAndSqlInfo()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
		}

		#region 组件设计器生成的代码
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.lnk_component = new System.Windows.Forms.LinkLabel();
			this.label2 = new System.Windows.Forms.Label();
			this.lnk_sql = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "组件数：";
			// 
			// lnk_component
			// 
			this.lnk_component.AutoSize = true;
			this.lnk_component.Location = new System.Drawing.Point(90, 24);
			this.lnk_component.Name = "lnk_component";
			this.lnk_component.Size = new System.Drawing.Size(11, 12);
			this.lnk_component.TabIndex = 1;
			this.lnk_component.TabStop = true;
			this.lnk_component.Text = "0";
			this.lnk_component.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_component_LinkClicked);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 64);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(59, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "SQL总数：";
			// 
			// lnk_sql
			// 
			this.lnk_sql.AutoSize = true;
			this.lnk_sql.Location = new System.Drawing.Point(90, 64);
			this.lnk_sql.Name = "lnk_sql";
			this.lnk_sql.Size = new System.Drawing.Size(11, 12);
			this.lnk_sql.TabIndex = 3;
			this.lnk_sql.TabStop = true;
			this.lnk_sql.Text = "0";
			this.lnk_sql.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_sql_LinkClicked);
			// 
			// ComponetAndSqlInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lnk_sql);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lnk_component);
			this.Controls.Add(this.label1);
			this.Name = "ComponetAndSqlInfo";
			this.Size = new System.Drawing.Size(164, 97);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// str1 is the number of components, str2 the number of SQL statements they hold.
		/// </summary>
		public void setOtherCount(string str1, string str2)
		{
			lnk_component.Text = str1;
			lnk_sql.Text = str2;
		}

		private void lnk_component_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// With no subscriber the click does nothing. The LinkLabelLinkClickedEventArgs is
			// passed on as plain EventArgs.
			if (comLink_Click != null)
				comLink_Click(this, e);
		}

		private void lnk_sql_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (sqlLinkClick != null)
				sqlLinkClick(this, e);
		}
	}
}
