using System;
using System.Windows.Forms;

namespace ManagePratica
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
            try
            {
                Application.Run(new Form1());
            }
            catch (ObjectDisposedException)
            {
                // Under Mono, the Application.Exit at the end of Form1_Load disposes the form
                // before Run shows it; the result line is already written.
            }
        }
    }
}
