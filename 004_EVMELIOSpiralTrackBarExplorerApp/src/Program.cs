using System;
using System.Windows.Forms;

namespace EVMELIO.SpiralTrackBar.ExplorerApp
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
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Shows the message in a message box with an error icon.
        /// </summary>
        public static void ErrorBox(string message)
        {
            MessageBox.Show(message, "SpiralTrackBar Explorer", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
