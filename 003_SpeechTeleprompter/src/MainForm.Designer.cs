using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;
using Process = System.Diagnostics.Process;

namespace Speech_Teleprompter
{
    public partial class MainForm
    {
        private void button_Import_MouseHover(object sender, EventArgs e)
        {
            button_Import.Image = Speech_Teleprompter.Properties.Resources.Button_B_0;
        }

        private void button_Settings_MouseHover(object sender, EventArgs e)
        {
            button_Settings.Image = Speech_Teleprompter.Properties.Resources.Button_Settings_1;
        }

        private void button_Pause_MouseHover(object sender, EventArgs e)
        {
            if (Pause)
            {
                button_Pause.Image = Speech_Teleprompter.Properties.Resources.Button_Go;
            }
            else
            {
                button_Pause.Image = Speech_Teleprompter.Properties.Resources.Button_Pause;
            }
        }

        private void button_Replay_MouseHover(object sender, EventArgs e)
        {
            button_Replay.Image = Speech_Teleprompter.Properties.Resources.Button_Replay_1;
        }

        private void button_HideWnd_MouseHover(object sender, EventArgs e)
        {
            button_HideWnd.Image = Speech_Teleprompter.Properties.Resources.Button_Next_1;
        }

        private void button_TransCode_MouseHover(object sender, EventArgs e)
        {
            button_TransCode.Image = Speech_Teleprompter.Properties.Resources.Button_Post_1;
        }

        private void button_Exit_MouseHover(object sender, EventArgs e)
        {
            button_Exit.Image = Speech_Teleprompter.Properties.Resources.Button_Chaos_1;
        }

        private void button_Register_MouseHover(object sender, EventArgs e)
        {
            button_Register.Image = Speech_Teleprompter.Properties.Resources.Button_Configurer_1;
        }

        private void button_OnlineHelp_MouseHover(object sender, EventArgs e)
        {
            button_OnlineHelp.Image = Speech_Teleprompter.Properties.Resources.Button_Help_1;
        }

        private void button_Homepage_MouseHover(object sender, EventArgs e)
        {
            button_Homepage.Image = Speech_Teleprompter.Properties.Resources.Button_Min_1;
        }

        private void button_Import_MouseLeave(object sender, EventArgs e)
        {
            button_Import.Image = Speech_Teleprompter.Properties.Resources.Button_B_1;
        }

        private void button_Settings_MouseLeave(object sender, EventArgs e)
        {
            button_Settings.Image = Speech_Teleprompter.Properties.Resources.Button_Settings_0;
        }

        private void button_Pause_MouseLeave(object sender, EventArgs e)
        {
            if (Pause)
            {
                button_Pause.Image = Speech_Teleprompter.Properties.Resources.Button_Go_1;
            }
            else
            {
                button_Pause.Image = Speech_Teleprompter.Properties.Resources.Button_Pause_1;
            }
        }

        private void button_Replay_MouseLeave(object sender, EventArgs e)
        {
            button_Replay.Image = Speech_Teleprompter.Properties.Resources.Button_Replay_0;
        }

        private void button_HideWnd_MouseLeave(object sender, EventArgs e)
        {
            button_HideWnd.Image = Speech_Teleprompter.Properties.Resources.Button_Next_0;
        }

        private void button_TransCode_MouseLeave(object sender, EventArgs e)
        {
            button_TransCode.Image = Speech_Teleprompter.Properties.Resources.Button_Post_0;
        }

        private void button_Exit_MouseLeave(object sender, EventArgs e)
        {
            button_Exit.Image = Speech_Teleprompter.Properties.Resources.Button_Chaos_0;
        }

        private void button_Register_MouseLeave(object sender, EventArgs e)
        {
            button_Register.Image = Speech_Teleprompter.Properties.Resources.Button_Configurer_0;
        }

        private void button_OnlineHelp_MouseLeave(object sender, EventArgs e)
        {
            button_OnlineHelp.Image = Speech_Teleprompter.Properties.Resources.Button_Help_0;
        }

        private void button_Homepage_MouseLeave(object sender, EventArgs e)
        {
            button_Homepage.Image = Speech_Teleprompter.Properties.Resources.Button_Min_0;
        }

        private void button_Import_Click(object sender, EventArgs e)
        {
            button_import_do();
        }

        private void button_import_do()
        {
            SetCapShowPause(axCapShow1, true);
            openFileDialog1.InitialDirectory = CommonDirectory_Desktop;
            openFileDialog1.Filter = (string)LookupByIndex(2146);
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.FilterIndex = 1;
            string FileType = "";
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                SetCapShowPause(axCapShow1, false);
                return;
            }
            Stream selectedStream = openFileDialog1.OpenFile();
            if (selectedStream == null) return;
            selectedStream.Close();
            FileType = Path.GetExtension(openFileDialog1.FileName).ToUpper();
            if (FileType != (string)LookupByIndex(2322)
                && FileType != (string)LookupByIndex(2334)
                && FileType != (string)LookupByIndex(2346)
                && FileType != (string)LookupByIndex(2358)
                && FileType != (string)LookupByIndex(2372))
            {
                MessageBox.Show((string)LookupByIndex(2384), (string)LookupByIndex(1264));
                return;
            }
            CommonFile_Agent_Path = CommonDirectiry_Agent + (string)LookupByIndex(2464) + Path.GetFileNameWithoutExtension(openFileDialog1.FileName) + (string)LookupByIndex(2470);
            if (FileType == (string)LookupByIndex(2322))
            {
                CommonFile_Agent_Path = "";
                CommonFile_Original_Path = CommonFile_Current_Path = openFileDialog1.FileName;
            }
            else if (FileType == (string)LookupByIndex(2334)
                || FileType == (string)LookupByIndex(2346)
                || FileType == (string)LookupByIndex(2358))
            {
                Word2TXT(openFileDialog1.FileName, CommonFile_Agent_Path);
                CommonFile_Original_Path = CommonFile_Current_Path = CommonFile_Agent_Path;
            }
            else if (FileType == (string)LookupByIndex(2372))
            {
                Lyric2TXT(openFileDialog1.FileName, CommonFile_Agent_Path);
                CommonFile_Original_Path = CommonFile_Current_Path = CommonFile_Agent_Path;
            }
            CommonFile_Last_Path = CommonFile_Original_Path;
            Play();
        }

        private void button_Settings_Click(object sender, EventArgs e)
        {
            Hide();
            Preferences prefs = new Preferences();
            prefs.ShowDialog();
            Show();
        }

        private void button_Replay_Click(object sender, EventArgs e)
        {
            if (CommonFile_Current_Path == null) return;
            axCapShow1.Visible = true;
            Pause = false;
            button_Pause.Image = Speech_Teleprompter.Properties.Resources.Button_Pause_1;
            button_Pause.Enabled = true;
            button_Pause.Visible = true;
            button_TransCode.Enabled = true;
            button_TransCode.Visible = true;
            trackBar1.Value = 0;
            StartCapShow(axCapShow1);
            timer1.Enabled = true;
        }

        private void button_HideWnd_Click(object sender, EventArgs e)
        {
            SetCapShowPause(axCapShow1, true);
            Pause = true;
            button_Pause.Image = Speech_Teleprompter.Properties.Resources.Button_Go_1;
            this.WindowState = FormWindowState.Minimized;
        }

        private void button_Exit_Click(object sender, EventArgs e)
        {
            Exit_App();
        }

        private void button_Register_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            RegisterNotice prefs = new RegisterNotice();
            prefs.ShowDialog();
            this.WindowState = FormWindowState.Maximized;
        }

        private void button_OnlineHelp_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            Process.Start((string)GetHomepageResource());
        }

        private void button_Homepage_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            Process.Start((string)GetHomepageResource());
        }

        private void Word2TXT(string filename,string Target_Filename)
        {
            if (!File.Exists(filename))
            {
                MessageBox.Show((string)LookupByIndex(2546), (string)GetSoftwareName());
                return;
            }
            string FileType = Path.GetExtension(filename).ToUpper();
            if (FileType != (string)LookupByIndex(2334)
                && FileType != (string)LookupByIndex(2346)
                && FileType != (string)LookupByIndex(2358))
            {
                MessageBox.Show((string)LookupByIndex(2482), (string)GetSoftwareName());
                return;
            }
            if (Path.GetExtension(Target_Filename).ToUpper() != (string)LookupByIndex(2322))
            {
                MessageBox.Show((string)LookupByIndex(2578), (string)GetSoftwareName());
                return;
            }
            object oMissing = System.Reflection.Missing.Value;
            object Rur = filename;
            Word.ApplicationClass wordApp = new Word.ApplicationClass();
            wordApp.Visible = false;
            Word.Document aDoc = wordApp.Documents.Open(ref Rur,
                        ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                        ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                        ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                        ref oMissing, ref oMissing, ref oMissing);

            object Tar = Target_Filename;
            object SaveFormat = Word.WdSaveFormat.wdFormatText;
            ((Word._Document)aDoc).SaveAs(ref Tar, ref SaveFormat,
                ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                ref oMissing, ref oMissing);
            ((Word._Document)aDoc).Close(ref oMissing, ref oMissing, ref oMissing);
            ((Word._Application)wordApp).Quit(ref oMissing, ref oMissing, ref oMissing);
        }

        private void Lyric2TXT(string filename, string Target_Filename)
        {
            System.IO.FileStream file;
            String codesR;
            file = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

            try
            {
                byte[] arrayByte = new byte[1024 * 1024];

                //文件流转换字节数组byte[](指定bytes长度)
                int length = file.Read(arrayByte, 0, arrayByte.Length);

                String temp = Encoding.Default.GetString(arrayByte, 0, length); //这里的length为从文件中读取的字节的个数

                codesR = Regex.Replace(temp, (string)LookupByIndex(2612), "", RegexOptions.IgnoreCase);
            }
            finally
            {
                if (file != null)
                {
                    file.Close();
                }
            }

            file = new FileStream(Target_Filename, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);

            try
            {
                //转换string到bufferTemp
                byte[] bufferTemp = System.Text.Encoding.Default.GetBytes(codesR);

                file.Write(bufferTemp, 0, bufferTemp.Length);
            }
            finally
            {
                if (file != null)
                {
                    file.Close();
                }
            }
        }
    }
}
