using Torlevel.com.UmbracoPatch.WindowsApp;
using System;
using System.Windows.Forms;

namespace App
{
    static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs the main form on this STA thread; the form starts its own background worker for
            // scanning.
            Application.Run(new Form1());


        }
    }
}
