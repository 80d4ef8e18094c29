/*
 * Runs FrmMain as the Windows Forms main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace USBCoinSelector
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new FrmMain());
        }
    }
}
