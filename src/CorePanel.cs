/*
 * Paints a panel with a filled caption bar across the top and a border around the whole control.
 * Each property setter stores its value and calls Invalidate, so the change shows on the next
 * paint. OnPaint draws the bar first, then the caption text, then the border on top of both.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RalvoRix.CC01
{
    /// <summary>
    /// 带标题栏与边框的面板：顶部 CaptionHight 高的标题栏以 CaptionBackColor 填充、以 CaptionColor 写出 Caption，
    /// 四周画 BorderWidth 宽的 BorderColor 边框。
    /// </summary>
    public class CorePanel : Panel
    {
        private Color m_BorderColor = Color.FromArgb(59, 185, 255);
        private int m_BorderWidth = 1;
        private string m_Caption = "";
        private Color m_CaptionBackColor = Color.FromArgb(56, 172, 236);
        private Color m_CaptionColor = Color.Black;
        private int m_CaptionHight = 22;

        public CorePanel()
        {
            // User painting with double buffering avoids flicker. ResizeRedraw repaints the whole
            // control on resize, because the bar and the border follow Width and Height.
            this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public Color BorderColor
        {
            get { return m_BorderColor; }
            set { m_BorderColor = value; this.Invalidate(); }
        }

        public int BorderWidth
        {
            get { return m_BorderWidth; }
            set { m_BorderWidth = value; this.Invalidate(); }
        }

        public string Caption
        {
            get { return m_Caption; }
            set { m_Caption = value; this.Invalidate(); }
        }

        public Color CaptionBackColor
        {
            get { return m_CaptionBackColor; }
            set { m_CaptionBackColor = value; this.Invalidate(); }
        }

        public Color CaptionColor
        {
            get { return m_CaptionColor; }
            set { m_CaptionColor = value; this.Invalidate(); }
        }

        public int CaptionHight
        {
            get { return m_CaptionHight; }
            set { m_CaptionHight = value; this.Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            using (SolidBrush back = new SolidBrush(m_CaptionBackColor))
            {
                // The bar always spans the full width and starts at the top edge, under where the
                // border is drawn later.
                g.FillRectangle(back, 0, 0, this.Width, m_CaptionHight);
            }
            using (SolidBrush fore = new SolidBrush(m_CaptionColor))
            {
                StringFormat sf = new StringFormat();
                sf.LineAlignment = StringAlignment.Center;
                // The text starts four pixels past the border and is centered vertically within
                // the caption bar's height.
                g.DrawString(m_Caption, this.Font, fore, new RectangleF(m_BorderWidth + 4, 0, this.Width, m_CaptionHight), sf);
            }
            using (Pen border = new Pen(m_BorderColor, m_BorderWidth))
            {
                // 画笔以线为中心，向内缩半个线宽，边框才整个落在面板内。
                float half = m_BorderWidth / 2f;
                // With BorderWidth 3 on a panel 100 pixels wide, half is 1.5 and the rectangle
                // runs from 1.5 to 98.5, so the 3-pixel line covers 0 to 100 exactly.
                g.DrawRectangle(border, half, half, this.Width - m_BorderWidth, this.Height - m_BorderWidth);
            }
        }
    }
}
