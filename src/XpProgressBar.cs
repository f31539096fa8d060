/*
 * A progress bar that paints itself. It fills a run of separate segments from the left in
 * proportion to Position between PositionMin and PositionMax. Each segment uses a vertical
 * gradient that is darkest at mid-height and lighter at the top and bottom edges. A one-pixel
 * border and the centred Text are drawn over the fill. Every property setter, and any change to
 * Text, invalidates the control, so each change takes effect on the next paint.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RalvoRix.CC01
{
	/// <summary>
	/// Segmented progress bar: segments SteepWidth wide, SteepDistance apart, fill the bar up to
	/// Position within PositionMin..PositionMax, shaded from ColorBarBorder at the edges to
	/// ColorBarCenter in the middle; Text is drawn over it in Font and ColorText.
	/// </summary>
	public class XpProgressBar : Control
	{
		/// <summary>
		/// Defaults: white background, a green bar, black text, range 0..100, and segments 6 px
		/// wide with 2 px gaps.
		/// </summary>
		private Color m_ColorBackGround = Color.White;
		private Color m_ColorBarBorder = Color.FromArgb(170, 240, 170);
		private Color m_ColorBarCenter = Color.FromArgb(10, 150, 10);
		private Color m_ColorText = Color.Black;
		private int m_Position = 0;
		private int m_PositionMin = 0;
		private int m_PositionMax = 100;
		private int m_SteepDistance = 2;
		private int m_SteepWidth = 6;

		public XpProgressBar()
		{
			// UserPaint with AllPaintingInWmPaint lets OnPaint draw the whole control, background
			// included. DoubleBuffer keeps the frequent redraws from flickering, and ResizeRedraw
			// repaints the whole bar when its size changes, since the fill width scales with
			// Width.
			this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
		}

		public Color ColorBackGround
		{
			get { return m_ColorBackGround; }
			set { m_ColorBackGround = value; this.Invalidate(); }
		}

		public Color ColorBarBorder
		{
			get { return m_ColorBarBorder; }
			set { m_ColorBarBorder = value; this.Invalidate(); }
		}

		public Color ColorBarCenter
		{
			get { return m_ColorBarCenter; }
			set { m_ColorBarCenter = value; this.Invalidate(); }
		}

		public Color ColorText
		{
			get { return m_ColorText; }
			set { m_ColorText = value; this.Invalidate(); }
		}

		public int Position
		{
			get { return m_Position; }
			set { m_Position = value; this.Invalidate(); }
		}

		public int PositionMin
		{
			get { return m_PositionMin; }
			set { m_PositionMin = value; this.Invalidate(); }
		}

		public int PositionMax
		{
			get { return m_PositionMax; }
			set { m_PositionMax = value; this.Invalidate(); }
		}

		public int SteepDistance
		{
			get { return m_SteepDistance; }
			set { m_SteepDistance = value; this.Invalidate(); }
		}

		public int SteepWidth
		{
			get { return m_SteepWidth; }
			set { m_SteepWidth = value; this.Invalidate(); }
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			// The text is painted over the bar, so a text change needs a repaint just like a
			// property change.
			this.Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			// Inset by one pixel on each side so the fill never covers the border drawn
			// afterwards.
			Rectangle inner = new Rectangle(1, 1, this.Width - 2, this.Height - 2);
			using (SolidBrush back = new SolidBrush(m_ColorBackGround))
			{
				g.FillRectangle(back, this.ClientRectangle);
			}

			int range = m_PositionMax - m_PositionMin;
			// Position is clamped into the range, so values outside it draw an empty or a full
			// bar.
			int position = Math.Min(Math.Max(m_Position, m_PositionMin), m_PositionMax);
			// Integer arithmetic, with a zero or reversed range drawing no fill instead of
			// dividing by zero. For example, a 100 px wide bar has inner.Width 98, and Position 12
			// in 0..100 gives 98*12/100 = 11 px.
			int filled = range <= 0 ? 0 : inner.Width * (position - m_PositionMin) / range;
			if (filled > 0)
			{
				// The brush spans the whole inner rectangle, so every segment shows the same
				// vertical shading whatever its x.
				using (LinearGradientBrush bar = new LinearGradientBrush(inner, m_ColorBarBorder, m_ColorBarCenter, LinearGradientMode.Vertical))
				{
					ColorBlend blend = new ColorBlend();
					blend.Colors = new Color[] { m_ColorBarBorder, m_ColorBarCenter, m_ColorBarBorder };
					blend.Positions = new float[] { 0f, 0.5f, 1f };
					bar.InterpolationColors = blend;
					// Segments start every SteepWidth + SteepDistance pixels. With the defaults
					// and 11 filled pixels, x=0 draws 6 px and x=8 draws Math.Min(6, 3) = 3 px, so
					// the fill never goes past filled.
					for (int x = 0; x < filled; x += m_SteepWidth + m_SteepDistance)
					{
						g.FillRectangle(bar, inner.X + x, inner.Y, Math.Min(m_SteepWidth, filled - x), inner.Height);
					}
				}
			}

			using (Pen border = new Pen(m_ColorBarBorder))
			{
				// Width - 1 and Height - 1 because DrawRectangle's outline reaches one pixel
				// beyond the given size.
				g.DrawRectangle(border, 0, 0, this.Width - 1, this.Height - 1);
			}
			using (SolidBrush text = new SolidBrush(m_ColorText))
			{
				StringFormat sf = new StringFormat();
				sf.Alignment = StringAlignment.Center;
				sf.LineAlignment = StringAlignment.Center;
				g.DrawString(this.Text, this.Font, text, this.ClientRectangle, sf);
			}
		}
	}
}
