/*
 * Lists each SQL statement with its component in two columns, filled by FrmListInfo at load from
 * the getSqlInfo service method.
 */
using System.Windows.Forms;

namespace RalvoRix.CC01
{
	/// <summary>
	/// SQL信息：每条 SQL 语句所属的组件及其内容。
	/// </summary>
	public class CoreSqlInfo : FrmListInfo
	{
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;

		public CoreSqlInfo()
		{
			InitializeComponent();
			methodName = "getSqlInfo";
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
			this.columnHeader1.Width = 140;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "SQL语句";
			this.columnHeader2.Width = 520;
			// 
			// CoreSqlInfo
			// 
			this.ClientSize = new System.Drawing.Size(700, 360);
			this.Name = "CoreSqlInfo";
			this.Text = "SQL信息";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
