/*
 * Starts the WinForms app on an STA thread and blocks in Application.Run until ApplicationForm
 * closes.
 */
using System;
using System.Windows.Forms;

namespace RaspberryPiSpy {
    internal static class Program {
        [STAThread]
        private static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ApplicationForm());
        }
    }
}
