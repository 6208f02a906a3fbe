using System;
using System.Windows.Forms;

namespace Speech_Teleprompter
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or it throws InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            MainForm mainForm = new MainForm();
            MainForm.RunStartupTask();
            Application.Run(mainForm);
        }
    }
}
