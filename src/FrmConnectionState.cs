namespace RalvoRix.CC01
{
	/// <summary>
	/// 数据库连接池的状态。
	/// </summary>
	public class FrmConnectionState : CaptionedValues
	{
		public FrmConnectionState()
		{
			InitializeComponent();
		}

		#region 组件设计器生成的代码
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.label1.Text = "最大连接数：";
			this.label2.Text = "已打开连接数：";
			this.label3.Text = "使用中连接数：";
			this.label4.Text = "最小连接数：";
			this.label5.Text = "等待连接数：";
			this.Name = "FrmConnectionState";
			this.Size = new System.Drawing.Size(194, 226);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// The pool's maximum size, connections opened, in use, the minimum size and callers waiting.
		/// </summary>
		public void setConnUpdateInfo(string str1, string str2, string str3, string str4, string str5)
		{
			this.setValues(str1, str2, str3, str4, str5);
		}
	}
}
