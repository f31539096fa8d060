/*
 * Draws a vertical cylinder gauge on a panel: a shaded body between a top and a bottom ellipse,
 * with a column in PercentColor that rises from the bottom cap in proportion to Value out of
 * Maximum and ends in a solid cap. DrawStyle does all the drawing straight through CreateGraphics.
 * It runs from OnPaint and also after the base window procedure handles messages 15 or 307. The
 * shapes go down in order body, column and its cap, bottom cap, top cap, so later shapes cover
 * earlier ones.
 */
using System.Windows.Forms;
using System.Drawing;

namespace RalvoRix.CC01
{
    public class CoreBar : Panel
    {
        /// <summary>
        /// Height in pixels of each elliptical cap; the body and the column begin and end half this
        /// height in, so they meet the caps at their middles.
        /// </summary>
        private int EllipseHeight=18;
        private int m_Maximum = 100;
        private int m_Value = 20;
        private Color m_BarColor = Color.GreenYellow;
        private Color m_PercentColor=Color.Green;

        public int Maximum
        {
            get
            {
                return m_Maximum;
            }

            set
            {
                m_Maximum = value;
                // Refresh repaints at once, so the gauge shows the new setting without waiting for
                // a queued paint; the other setters do the same.
                this.Refresh();
            }
        }
        public int Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
                this.Refresh();
            }
        }

        public Color BarColor
        {
            get
            {
                return m_BarColor;
            }
            set
            {
                m_BarColor = value;
                this.Refresh();
            }
        }

        public Color PercentColor
        {
            get
            {
                return m_PercentColor;
            }
            set
            {
                m_PercentColor = value;
                this.Refresh();
            }
        }


        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            base.WndProc(ref m);

            // After the base has handled message 15 or 307, the gauge is drawn again over whatever
            // the base left.
            if (m.Msg == 15 || m.Msg == 307)
            {
                DrawStyle();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawStyle();
        }

        private void DrawStyle()
        {
            //画矩形
            Graphics gp = this.CreateGraphics();
            Pen p1=new Pen(this.BarColor);
            Pen p2 = new Pen(this.PercentColor);
            gp.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // The body runs from the middle of the top cap to the middle of the bottom cap: with
            // Height 100 it starts at y 9 and is 82 pixels tall, ending at y 91.
            Rectangle r1 = new Rectangle(0, this.EllipseHeight/2, this.Width-1, this.Height-this.EllipseHeight);

            System.Drawing.Drawing2D.LinearGradientBrush LinearBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, 0), new System.Drawing.Point(this.Width, 0), this.BarColor, Color.FromArgb(100, Color.White));
            // The bell shape puts the end colour, translucent white, at the horizontal middle and
            // fades back to the start colour at both edges, which shades the body like a rounded
            // surface.
            LinearBrush.SetSigmaBellShape(0.5f);
            gp.FillRectangle(LinearBrush, r1);
            

            //虚拟值
            double val = this.EllipseHeight + (this.Height - this.EllipseHeight) * ((double)this.Value / this.Maximum);
            
            //实际上是位置
            int p=this.Height - (int)val;
            // The fill cap's top runs from Height - EllipseHeight at Value 0 up to 0 at Maximum, so
            // the column between the caps' middles is in proportion. Example: Height 100,
            // EllipseHeight 18, Value 20 of 100 gives val 34.4 and p 66. A Value above Maximum
            // pushes p below zero, so it is clamped to keep the fill cap inside the control.
            if (p < 0)
                p = 0;

            System.Drawing.Drawing2D.LinearGradientBrush LinearBrush2 = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Point(0, 0), new System.Drawing.Point(this.Width, 0), this.PercentColor, Color.FromArgb(100, Color.White));
            LinearBrush2.SetSigmaBellShape(0.5f);
            // A negative Value makes p greater than Height - EllipseHeight, so h is below zero and
            // neither the column nor its cap is drawn.
            int h = this.Height - p-EllipseHeight;
            // With the example above h is 16, a 16-pixel column from y 75 under a cap at y 66; with
            // Value 0 h is 0 and the fill cap lies on the bottom cap.
            if (h >= 0)
            {
                Rectangle r2 = new Rectangle(0, p + EllipseHeight/2, this.Width, h);
                gp.FillRectangle(LinearBrush2, r2);

                Rectangle r3 = new Rectangle(0, p, this.Width, this.EllipseHeight);
                // The fill cap is outlined and then filled solid after the column, so it covers
                // the column's top edge.
                gp.DrawEllipse(p2, r3);
                SolidBrush s = new SolidBrush(this.PercentColor);
                gp.FillEllipse(s, r3);
                s.Dispose();
            }
           
                // The bottom cap is filled with the PercentColor gradient at every value, so even
                // an empty gauge has a base of that colour.
                Rectangle r4 = new Rectangle(0, this.Height - this.EllipseHeight, this.Width, this.EllipseHeight);
                gp.FillEllipse(LinearBrush2, r4);
            


            //画椭圆
            Rectangle r = new Rectangle(0, 0, this.Width, this.EllipseHeight);
            

            // The top cap is drawn last so it covers the body's upper end. Its brush is rebuilt
            // over the cap's own bounds, so the gradient runs across the ellipse from BarColor on
            // the left to translucent white on the right.
            gp.DrawEllipse(p1, r);
            LinearBrush.Dispose();
             LinearBrush = new System.Drawing.Drawing2D.LinearGradientBrush(r, this.BarColor, Color.FromArgb(100, Color.White), System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            
            gp.FillEllipse(LinearBrush, r);

            LinearBrush.Dispose();
            LinearBrush2.Dispose();
            p1.Dispose();
            p2.Dispose();
            gp.Dispose();
        }

    }
}
