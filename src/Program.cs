/*
 * Runs MainDisplayForm as the main window on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;
using PridaVia.Views;
using PridaVia.Common;
using PridaVia.Data;
using System.Management;


namespace PridaVia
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
            // Must precede any window; false makes controls draw text with GDI's TextRenderer.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainDisplayForm());
        }
    }
}
