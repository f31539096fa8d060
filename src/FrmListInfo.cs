/*
 * Base for the list windows: on Load it calls the named method on the monitor service with no
 * arguments and adds one row for each returned entry.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using RalvoRix.CA06;

namespace RalvoRix.CC01
{
	/// <summary>
	/// 明细窗口的共同部分：一个列表，加载时调用服务的 methodName 方法，每行填入一项；调用失败时列表留空。
	/// </summary>
	public class FrmListInfo : FrmBase
	{
		protected ListView listView1;
		/// <summary>CorePerformanceMonitor 上返回各行的方法名，由各窗口设置。</summary>
		protected string methodName;

		public FrmListInfo()
		{
			InitializeComponent();
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.listView1 = new System.Windows.Forms.ListView();
			this.SuspendLayout();
			// 
			// listView1
			// 
			this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.Location = new System.Drawing.Point(0, 0);
			this.listView1.Name = "listView1";
			this.listView1.TabIndex = 0;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// FrmListInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.listView1);
			this.Load += new System.EventHandler(this.FrmListInfo_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void FrmListInfo_Load(object sender, EventArgs e)
		{
			CoreClientParam ccp = new CoreClientParam();
			ccp.ServerName = "RalvoRix.SC01.CorePerformanceMonitor";
			// methodName is read here at Load, after the subclass constructor has set it. If it is
			// still null, the call fails and the list stays empty.
			ccp.MethodName = methodName;
			ccp.ServerParams = null;
			ccp = ExecuteQuery(ccp, CoreInvokeType.LocalInvoke);
			if (ccp.ReturnCode != 0)
			{
				return;
			}
			// Each string array becomes one row, with its first element in the first column and
			// the rest as subitems.
			foreach (string[] row in (ArrayList)ccp.ReturnObject)
			{
				listView1.Items.Add(new ListViewItem(row));
			}
		}
	}
}
