using System;
using System.Windows.Forms;
using Microsoft.Win32;


namespace App_RelocateJpg
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Must run before any window is created; the second call throws afterwards.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new Form_JpgGrid());
        }
    }
}
