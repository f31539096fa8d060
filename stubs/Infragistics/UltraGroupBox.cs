// Stand-in for Infragistics.Win.Misc.UltraGroupBox, a third-party control that no registry here
// serves: a plain Windows Forms group box that takes ISupportInitialize as the designer code expects.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
