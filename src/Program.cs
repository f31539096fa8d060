/*
 * Runs the Windows Forms message loop with CoreMonitor as main window.
 */
using System;
using System.Windows.Forms;

namespace RalvoRix.CC01
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new CoreMonitor());
        }
    }
}
