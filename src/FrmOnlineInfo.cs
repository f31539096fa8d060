/*
 * Lists online users with their machine and login time in three columns, filled by FrmListInfo at
 * load from getOnlineUserInfo.
 */
using System.Windows.Forms;

namespace RalvoRix.CC01
{
	/// <summary>
	/// 在线用户：每个在线用户的用户名、机器与登录时间。
	/// </summary>
	public class FrmOnlineInfo : FrmListInfo
	{
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;

		public FrmOnlineInfo()
		{
			InitializeComponent();
			methodName = "getOnlineUserInfo";
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// listView1
			// 
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3 });
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "用户";
			this.columnHeader1.Width = 120;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "机器";
			this.columnHeader2.Width = 150;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "登录时间";
			this.columnHeader3.Width = 160;
			// 
			// FrmOnlineInfo
			// 
			this.ClientSize = new System.Drawing.Size(460, 300);
			this.Name = "FrmOnlineInfo";
			this.Text = "在线用户";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
