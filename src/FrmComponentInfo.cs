/*
 * Lists each component and its SQL count in two columns, filled by FrmListInfo at load from the
 * getComponentInfo service method.
 */
using System.Windows.Forms;

namespace RalvoRix.CC01
{
	/// <summary>
	/// 组件信息：服务持有的每个组件及其 SQL 语句数。
	/// </summary>
	public class FrmComponentInfo : FrmListInfo
	{
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;

		public FrmComponentInfo()
		{
			InitializeComponent();
			methodName = "getComponentInfo";
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// listView1
			// 
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1, this.columnHeader2 });
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "组件";
			this.columnHeader1.Width = 220;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "SQL数";
			this.columnHeader2.Width = 100;
			// 
			// FrmComponentInfo
			// 
			this.ClientSize = new System.Drawing.Size(360, 300);
			this.Name = "FrmComponentInfo";
			this.Text = "组件信息";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
