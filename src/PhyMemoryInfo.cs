/*
 * Shows physical memory use as a label with the total, a progress bar with used megabytes and
 * percentage, and a line chart of used memory over time. setPhyMemoryInfo takes the figures as
 * text and feeds all three.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

 namespace RalvoRix.CC01
{
	public class PhyMemoryInfo : System.Windows.Forms.UserControl
	{   
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private MemoryLineChart memoryLineChart1;
        private Label lbl_SysTotalMemory;
        private Label label1;
        private XpProgressBar xpProgressBar1;

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
		private System.ComponentModel.IContainer components = null;

  		public PhyMemoryInfo()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
		    base.Dispose( disposing );
		  
		}

		#region 组件设计器生成的代码
		private void InitializeComponent()
		{
            this.lbl_SysTotalMemory = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.memoryLineChart1 = new RalvoRix.CC01.MemoryLineChart();
            this.xpProgressBar1 = new RalvoRix.CC01.XpProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_SysTotalMemory
            // 
            this.lbl_SysTotalMemory.AutoSize = true;
            this.lbl_SysTotalMemory.Location = new System.Drawing.Point(105, 12);
            this.lbl_SysTotalMemory.Name = "lbl_SysTotalMemory";
            this.lbl_SysTotalMemory.Size = new System.Drawing.Size(0, 12);
            this.lbl_SysTotalMemory.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "系统总内存：";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox2.Controls.Add(this.memoryLineChart1);
            this.ultraGroupBox2.Location = new System.Drawing.Point(5, 66);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(294, 194);
            this.ultraGroupBox2.TabIndex = 13;
            this.ultraGroupBox2.Text = "物理内存使用记录";
            // 
            // memoryLineChart1
            // 
            this.memoryLineChart1.BackColor = System.Drawing.Color.Black;
            this.memoryLineChart1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.memoryLineChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoryLineChart1.GridColor = System.Drawing.Color.DarkGreen;
            this.memoryLineChart1.GridMoveStep = 3;
            this.memoryLineChart1.GridSize = new System.Drawing.Size(12, 12);
            this.memoryLineChart1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.memoryLineChart1.Location = new System.Drawing.Point(3, 18);
            this.memoryLineChart1.MoveGrid = true;
            this.memoryLineChart1.Name = "memoryLineChart1";
            this.memoryLineChart1.Size = new System.Drawing.Size(288, 173);
            this.memoryLineChart1.TabIndex = 12;
            // 
            // xpProgressBar1
            // 
            this.xpProgressBar1.ColorBackGround = System.Drawing.Color.White;
            this.xpProgressBar1.ColorBarBorder = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(240)))), ((int)(((byte)(170)))));
            this.xpProgressBar1.ColorBarCenter = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(150)))), ((int)(((byte)(10)))));
            this.xpProgressBar1.ColorText = System.Drawing.Color.Black;
            this.xpProgressBar1.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Bold);
            this.xpProgressBar1.Location = new System.Drawing.Point(8, 31);
            this.xpProgressBar1.Name = "xpProgressBar1";
            this.xpProgressBar1.Position = 50;
            this.xpProgressBar1.PositionMax = 100;
            this.xpProgressBar1.PositionMin = 0;
            this.xpProgressBar1.Size = new System.Drawing.Size(288, 29);
            this.xpProgressBar1.SteepDistance = 0;
            this.xpProgressBar1.SteepWidth = 3;
            this.xpProgressBar1.TabIndex = 14;
            this.xpProgressBar1.Text = "0 MB (0 %)";
            // 
            // PhyMemoryInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xpProgressBar1);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.lbl_SysTotalMemory);
            this.Controls.Add(this.label1);
            this.Name = "PhyMemoryInfo";
            this.Size = new System.Drawing.Size(311, 263);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
        
        public void setPhyMemoryInfo(string str1, string str2,string str3,string str4,string str5)
        {
            lbl_SysTotalMemory.Text = str1 + " M";
            // str1 and str2 must parse as numbers, and str1 must also be an integer for the chart
            // total; on bad text Parse throws after the label has already been set.
            float usedMemory = float.Parse(str2);

            memoryLineChart1.totalMemory=int.Parse(str1);


            this.memoryLineChart1.Add(usedMemory);

            // The percentage is rounded to a whole number. For example, 2048 used of 8192 gives
            // 25, and the bar reads "2048 MB (25 %)" at position 25.
            string strProgress = Math.Round((float.Parse(str2) / float.Parse (str1)) * 100).ToString();
            int val=int.Parse(strProgress);
            this.setProgressBar(val ,str2);

        }

        private void setProgressBar(int percent, string str2)
        {
            
            xpProgressBar1.Text = str2 + " MB (" + percent + " %)";
             
            xpProgressBar1.Position = percent;

        }

    }
}
