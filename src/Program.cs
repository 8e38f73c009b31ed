using System;
using System.Windows.Forms;

namespace Grid_BV_HelperProgram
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
            // The form's Load handler handles one request and exits the process, so the window is
            // never shown.
            Application.Run(new Form1());
        }
    }
}
