/*
 * Runs the main window on a single-threaded apartment until the window closes.
 */
using System;
using System.Windows.Forms;

namespace WEST.BMS.Tools.WifiProvisioning
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
