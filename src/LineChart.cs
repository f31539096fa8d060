using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace RalvoRix.CC01
{
	/// <summary>
	/// Draws a line over a grid: every Add puts a point at the right edge, the older points move
	/// GridMoveStep pixels to the left, and while MoveGrid is set the grid moves with them.
	/// </summary>
	[System.ComponentModel.ToolboxItem(true)]
	public class LineChart : System.Windows.Forms.UserControl
	{
		public LineChart()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();

			this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
		}

		#region 组件设计器生成的代码
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// LineChart
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Name = "LineChart";
			this.Size = new System.Drawing.Size(146, 146);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.LineChart_Paint);
			this.ResumeLayout(false);

		}
		#endregion

		private int m_GridStartPos=0;
		private Color m_LineColor=Color.FromArgb(0,255,0);
		private Color m_GridColor = Color.Black;
		private Size m_GridSize = new System.Drawing.Size(12, 12);
		private int m_GridMoveStep=3;
		private bool m_MoveGrid=true;
		/// <summary>
		/// The points, each a value from 0 to 1, oldest first; the polling thread adds to it while
		/// the UI thread paints, so both lock it.
		/// </summary>
		System.Collections.ArrayList aList = new System.Collections.ArrayList();

		/// <summary>
		/// Adds a point from 0 (bottom) to 1 (top). Callable from any thread: the repaint is posted
		/// to the thread that owns the control.
		/// </summary>
		public virtual void Add(float value)
		{
			lock (aList)
			{
				aList.Add(value);
				// Only the points that fit in the width are kept.
				while (aList.Count > this.Width / m_GridMoveStep + 2)
					aList.RemoveAt(0);
				if (m_MoveGrid)
					m_GridStartPos = (m_GridStartPos + m_GridMoveStep) % m_GridSize.Width;
			}
			if (this.IsHandleCreated)
				this.BeginInvoke(new MethodInvoker(this.Invalidate));
		}

		private void LineChart_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			int m_Width = this.ClientSize.Width;
			int m_Height = this.ClientSize.Height;
			lock (aList)
			{
				Pen gridPen = new Pen(m_GridColor);
				for (int x = -m_GridStartPos; x < m_Width; x += m_GridSize.Width)
					g.DrawLine(gridPen, x, 0, x, m_Height);
				for (int y = 0; y < m_Height; y += m_GridSize.Height)
					g.DrawLine(gridPen, 0, y, m_Width, y);
				gridPen.Dispose();

				if (aList.Count < 2)
					return;
				PointF[] points = new PointF[aList.Count];
				for (int i = 0; i < aList.Count; i++)
				{
					points[i] = new PointF(m_Width - 1 - (aList.Count - 1 - i) * m_GridMoveStep,
						(m_Height - 1) * (1 - (float)aList[i]));
				}
				Pen linePen = new Pen(m_LineColor);
				g.DrawLines(linePen, points);
				linePen.Dispose();
			}
		}

		/// <summary>
		/// The setters don't repaint; a change shows on the next paint.
		/// </summary>
		public Color LineColor
		{
			get { return m_LineColor; }
			set { m_LineColor = value; }
		}

		public Color GridColor
		{
			get { return m_GridColor; }
			set { m_GridColor = value; }
		}

		public Size GridSize
		{
			get { return m_GridSize; }
			set { m_GridSize = value; }
		}

		public int GridMoveStep
		{
			get { return m_GridMoveStep; }
			set { m_GridMoveStep = value; }
		}

		public bool MoveGrid
		{
			get { return m_MoveGrid; }
			set { m_MoveGrid = value; }
		}
	}
}
