namespace RalvoRix.CC01
{
	/// <summary>
	/// The server runtime's memory, shown as PhyMemoryInfo shows the machine's, with its own captions.
	/// </summary>
	public class JvmMemoryInfo : PhyMemoryInfo
	{
		public JvmMemoryInfo()
		{
			InitializeComponent();
		}

		#region 组件设计器生成的代码
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.Controls["label1"].Text = "最大内存：";
			this.Controls["ultraGroupBox2"].Text = "运行时内存使用记录";
			this.Name = "JvmMemoryInfo";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// str1 is the maximum and str2 the used memory, in MB.
		/// </summary>
		public void setJvmMemoryInfo(string str1, string str2, string str3, string str4, string str5)
		{
			this.setPhyMemoryInfo(str1, str2, str3, str4, str5);
		}
	}
}
