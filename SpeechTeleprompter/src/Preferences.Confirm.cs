/*
 * Confirm handler: saves the configuration, maximizes the shared main form, calls Play when a file
 * is loaded, then closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace Speech_Teleprompter
{
    public partial class Preferences : Form
    {
        private void button_Confirm_Click(object sender, EventArgs e)
        {
            SaveConfig();
            MainForm.mymainform.WindowState = FormWindowState.Maximized;
            // A null or empty path means no file is loaded, so Play is skipped.
            if (MainForm.mymainform.CommonFile_Current_Path != null && MainForm.mymainform.CommonFile_Current_Path != "")
            {
                MainForm.mymainform.Play();
            }
            Close();
        }
    }
}
