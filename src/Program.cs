/*
 * Enables visual styles, then runs the Windows Forms message loop on the main window, opened with
 * a fixed account id and user name.
 */
using MetroFramework.Forms;
using System;
using System.Windows.Forms;

namespace Profile_Auto
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain("999999", "DEMOUSER"));
        }
    }
}
