/*
 * Draws a CPU usage meter as two side-by-side columns of thin horizontal segments, with the
 * percentage printed underneath. setCPUInfo stores the reading and halves it into a count of lit
 * segments, and it asks for a repaint only when that count changes. The Paint handler then redraws
 * the whole meter from the current size and values. Each column has 51 segments in the grid
 * colour, and the lowest of them are drawn over in the line colour.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

namespace RalvoRix.CC01
{
	[System.ComponentModel.ToolboxItem(true)]
	public class RecChart : System.Windows.Forms.UserControl
	{	
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public RecChart()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
            InitializeComponent();

            // The empty grid shows from the first paint, before the first value arrives. Being double
            // buffered, the control draws only in its Paint handler, on the buffer it is given;
            // elsewhere it asks for a paint.
            this.SetStyle(ControlStyles.DoubleBuffer,true);

		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region 组件设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// RecChart
			// 
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Name = "RecChart";
			this.Size = new System.Drawing.Size(146, 146);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.RectChart_Paint);
			this.Resize += new System.EventHandler(this.RectChart_Resize);
			this.ResumeLayout(false);

		}
		#endregion

		private int m_GridStartPos=0;
        private Color m_LineColor=Color.FromArgb(0,255,0);
        private Color m_GridColor = Color.Black;
        private Size m_GridSize = new System.Drawing.Size(12, 12);
        private int m_GridMoveStep=3;
        private bool m_MoveGrid=true;
        System.Collections.ArrayList aList = new System.Collections.ArrayList(); 

        /// <summary>
        /// realCpuUsed is the percentage shown as text, and newCpuUsed, half of it, sets how many
        /// segments are lit. oldCpuUsed holds the level last asked to paint, so a repaint that
        /// would not change the bar is skipped.
        /// </summary>
        private int oldCpuUsed = 0;
        private int newCpuUsed = 0;
        private int realCpuUsed=0;

	
		private void RectChart_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{	
			paintRectangle(e.Graphics);
		}

	
        private void paintRectangle(Graphics g)
        {
            int m_Width = this.Width;
            int m_Height = this.Height;

            using (SolidBrush back = new SolidBrush(this.BackColor))
                g.FillRectangle(back, 0, 0,
                             m_Width, m_Height);

            int m_TimeLineCount = 50;
            // Each column is a quarter of the width wide. The left one starts at a quarter and the
            // right one three pixels past the middle, so width 146 gives columns at x 36 and x 75,
            // each 36 wide.
            int recLocatSub = m_Width / 4;
            int recLocatDif = 2;

            SolidBrush sd_line = new SolidBrush(m_GridColor);

            int recLocatX1 = recLocatSub;
            int recLocatX2 = (2 * recLocatSub) + 3;
            int recLocatY = 0;

            // Segments are 2 pixels tall with 1 pixel between them and stack upward from just
            // above the 9/10 mark, which leaves the bottom tenth for the text. The loop runs 51
            // times, for i from 0 through 50.
            recLocatY = (9 * m_Height / 10) - recLocatDif;
            for (int i = 0; i <= m_TimeLineCount; i++)
            {
                g.FillRectangle(sd_line,

                    recLocatX1, recLocatY, recLocatSub, recLocatDif);

                g.FillRectangle(sd_line,

                    recLocatX2, recLocatY, recLocatSub, recLocatDif);
                recLocatY = recLocatY - recLocatDif - 1;
            }

            SolidBrush sd_line2 = new SolidBrush(m_LineColor);

            recLocatY = (9 * m_Height / 10) - recLocatDif;
            // The bound is inclusive, so newCpuUsed + 1 segments are lit: 0 % lights one segment,
            // and 100 % (level 50) lights all 51, exactly covering the grid drawn above.
            for (int i = 0; i <= newCpuUsed; i++)
            {
                g.FillRectangle(sd_line2,

                    recLocatX1, recLocatY, recLocatSub, recLocatDif);

                g.FillRectangle(sd_line2,

                    recLocatX2, recLocatY, recLocatSub, recLocatDif);

                recLocatY = recLocatY - recLocatDif - 1;
            }
            
            StringFormat sf = new StringFormat();
            sf.Alignment = System.Drawing.StringAlignment.Center;
            sf.LineAlignment = System.Drawing.StringAlignment.Center;
            sf.Trimming = StringTrimming.Character;

            string strTitle = this.realCpuUsed.ToString() + "%";
            System.Drawing.Font titleFont = new Font("Arial", 8);
            // The text uses the line colour and sits under the columns, shifted 8 pixels left of
            // the centre.
            g.DrawString(strTitle, titleFont, sd_line2,

                (m_Width / 2) - 8, (9 * m_Height / 10) + 3);

            sd_line.Dispose();
            sd_line2.Dispose();
            sf.Dispose();
            titleFont.Dispose();

        }

        public void ReSet()
        {
            // Only the grid offset and the list are cleared; the CPU values stay, so the repaint
            // shows the same bar and text.
            this.m_GridStartPos = 0;
            this.aList.Clear();
            this.Invalidate();
        }

        public void setCPUInfo(int cpuValue)
        {
            this.realCpuUsed = cpuValue;
            // Integer halving puts two readings on one level, e.g. 36 and 37 both give 18. A move
            // from 36 to 37 asks for no repaint, so the text can show 36 % until the level changes
            // or something else repaints.
            this.newCpuUsed = cpuValue / 2;
            if (this.newCpuUsed != this.oldCpuUsed )
            {
                this.Invalidate();
                this.oldCpuUsed = this.newCpuUsed;
            }
        }

        public Color LineColor
        {
            get
            {
                return m_LineColor;

            }

            // This setter and the other property setters only store the value without
            // invalidating, so a change shows at the next repaint.
            set
            {
                m_LineColor = value;

            }
        }

        public Color GridColor
        {
            get
            {
                return m_GridColor;

            }

            set
            {
                m_GridColor = value;

            }
        }

        public Size GridSize
        {
            get
            {
                return m_GridSize;

            }

            set
            {
                m_GridSize = value;

            }
        }

        public int GridMoveStep

        {

            get

            {

                return m_GridMoveStep;

            }

            set

            {

                 m_GridMoveStep = value;

            }

        }

        public bool MoveGrid

        {

            get

            {

                return m_MoveGrid;

            }

            set

            {

                m_MoveGrid = value;

            }

        }

        private void RectChart_Resize(object sender, System.EventArgs e)
        {
            // Every position is worked out from Width and Height at paint time, so a resize only
            // needs a full repaint.
            this.Invalidate();
        }

	}
    
}
