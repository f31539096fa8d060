namespace RalvoRix.CC01
{
	/// <summary>
	/// 进程的线程统计。
	/// </summary>
	public class ThreadInfoControl : CaptionedValues
	{
		public ThreadInfoControl()
		{
			InitializeComponent();
		}

		#region 组件设计器生成的代码
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.label1.Text = "当前线程数：";
			this.label2.Text = "活动线程数：";
			this.label3.Text = "峰值线程数：";
			this.label4.Text = "用户态时间(ms)：";
			this.label5.Text = "CPU时间(ms)：";
			this.Name = "ThreadInfoControl";
			this.Size = new System.Drawing.Size(164, 164);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// The thread count, active threads, peak threads, CPU time in user mode and in all (ms).
		/// </summary>
		public void setUpadateInfo(string str1, string str2, string str3, string str4, string str5)
		{
			this.setValues(str1, str2, str3, str4, str5);
		}
	}
}
