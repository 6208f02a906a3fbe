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
            button_Import.Image = Speech_Teleprompter.Properties.Resources.Hot_Import;
        }

        private void button_Settings_MouseHover(object sender, EventArgs e)
        {
            button_Settings.Image = Speech_Teleprompter.Properties.Resources.Hot_Settings;
        }

        private void button_Pause_MouseHover(object sender, EventArgs e)
        {
            if (Pause)
            {
                button_Pause.Image = Speech_Teleprompter.Properties.Resources.Hot_Continue;
            }
            else
            {
                button_Pause.Image = Speech_Teleprompter.Properties.Resources.Hot_Pause;
            }
        }

        private void button_Replay_MouseHover(object sender, EventArgs e)
        {
            button_Replay.Image = Speech_Teleprompter.Properties.Resources.Hot_Replay;
        }

        private void button_HideWnd_MouseHover(object sender, EventArgs e)
        {
            button_HideWnd.Image = Speech_Teleprompter.Properties.Resources.Hot_HideWnd;
        }

        private void button_TransCode_MouseHover(object sender, EventArgs e)
        {
            button_TransCode.Image = Speech_Teleprompter.Properties.Resources.Hot_TransCode;
        }

        private void button_Exit_MouseHover(object sender, EventArgs e)
        {
            button_Exit.Image = Speech_Teleprompter.Properties.Resources.Hot_Exit;
        }

        private void button_Register_MouseHover(object sender, EventArgs e)
        {
            button_Register.Image = Speech_Teleprompter.Properties.Resources.Hot_Register;
        }

        private void button_OnlineHelp_MouseHover(object sender, EventArgs e)
        {
            button_OnlineHelp.Image = Speech_Teleprompter.Properties.Resources.Hot_OnlineHelp;
        }

        private void button_Homepage_MouseHover(object sender, EventArgs e)
        {
            button_Homepage.Image = Speech_Teleprompter.Properties.Resources.Hot_Homepage;
        }

        private void button_Import_MouseLeave(object sender, EventArgs e)
        {
            button_Import.Image = Speech_Teleprompter.Properties.Resources.Normal_Import;
        }

        private void button_Settings_MouseLeave(object sender, EventArgs e)
        {
            button_Settings.Image = Speech_Teleprompter.Properties.Resources.Normal_Settings;
        }

        private void button_Pause_MouseLeave(object sender, EventArgs e)
        {
            if (Pause)
            {
                button_Pause.Image = Speech_Teleprompter.Properties.Resources.Normal_Continue;
            }
            else
            {
                button_Pause.Image = Speech_Teleprompter.Properties.Resources.Normal_Pause;
            }
        }

        private void button_Replay_MouseLeave(object sender, EventArgs e)
        {
            button_Replay.Image = Speech_Teleprompter.Properties.Resources.Normal_Replay;
        }

        private void button_HideWnd_MouseLeave(object sender, EventArgs e)
        {
            button_HideWnd.Image = Speech_Teleprompter.Properties.Resources.Normal_HideWnd;
        }

        private void button_TransCode_MouseLeave(object sender, EventArgs e)
        {
            button_TransCode.Image = Speech_Teleprompter.Properties.Resources.Normal_TransCode;
        }

        private void button_Exit_MouseLeave(object sender, EventArgs e)
        {
            button_Exit.Image = Speech_Teleprompter.Properties.Resources.Normal_Exit;
        }

        private void button_Register_MouseLeave(object sender, EventArgs e)
        {
            button_Register.Image = Speech_Teleprompter.Properties.Resources.Normal_Register;
        }

        private void button_OnlineHelp_MouseLeave(object sender, EventArgs e)
        {
            button_OnlineHelp.Image = Speech_Teleprompter.Properties.Resources.Normal_OnlineHelp;
        }

        private void button_Homepage_MouseLeave(object sender, EventArgs e)
        {
            button_Homepage.Image = Speech_Teleprompter.Properties.Resources.Normal_Homepage;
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
                SetCapShowPause(axCapShow1, false);
                return;
            }
            CommonFile_Agent_Path = CommonDirectory_Agent + (string)LookupByIndex(2464) + Path.GetFileNameWithoutExtension(openFileDialog1.FileName) + (string)LookupByIndex(2470);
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
            prefs.Dispose();
            Show();
        }

        private void button_Replay_Click(object sender, EventArgs e)
        {
            if (CommonFile_Current_Path == null) return;
            axCapShow1.Visible = true;
            Pause = false;
            button_Pause.Image = Speech_Teleprompter.Properties.Resources.Normal_Pause;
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
            button_Pause.Image = Speech_Teleprompter.Properties.Resources.Normal_Continue;
            this.WindowState = FormWindowState.Minimized;
        }

        private void button_Exit_Click(object sender, EventArgs e)
        {
            Exit_App();
        }

        private void button_Register_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            RegisterNotice notice = new RegisterNotice();
            notice.ShowDialog();
            notice.Dispose();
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
            object source = filename;
            Word.ApplicationClass wordApp = new Word.ApplicationClass();
            wordApp.Visible = false;
            Word.Document aDoc = wordApp.Documents.Open(ref source,
                        ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                        ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                        ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                        ref oMissing, ref oMissing, ref oMissing);

            object target = Target_Filename;
            object SaveFormat = Word.WdSaveFormat.wdFormatText;
            ((Word._Document)aDoc).SaveAs(ref target, ref SaveFormat,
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
            String plainText;
            file = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

            try
            {
                byte[] arrayByte = new byte[1024 * 1024];

                //文件流转换字节数组byte[](指定bytes长度)
                int length = file.Read(arrayByte, 0, arrayByte.Length);

                String temp = Encoding.Default.GetString(arrayByte, 0, length); //这里的length为从文件中读取的字节的个数

                plainText = Regex.Replace(temp, (string)LookupByIndex(2612), "", RegexOptions.IgnoreCase);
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
                byte[] bufferTemp = System.Text.Encoding.Default.GetBytes(plainText);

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button_Import = new System.Windows.Forms.Button();
            this.button_Settings = new System.Windows.Forms.Button();
            this.button_Pause = new System.Windows.Forms.Button();
            this.button_Replay = new System.Windows.Forms.Button();
            this.button_HideWnd = new System.Windows.Forms.Button();
            this.button_TransCode = new System.Windows.Forms.Button();
            this.button_Exit = new System.Windows.Forms.Button();
            this.button_Register = new System.Windows.Forms.Button();
            this.button_OnlineHelp = new System.Windows.Forms.Button();
            this.button_Homepage = new System.Windows.Forms.Button();
            this.pictureBox_bg = new System.Windows.Forms.PictureBox();
            this.axCapShow1 = new AxCapShowLib.AxCapShow();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.导入字幕ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.参数设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.开始播放ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重新播放ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.隐藏窗口ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.软件注册ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.在线帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.官方主页ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.退出程序ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aNSI转UTF8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uTF8转ANSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unicodeLE转ANSIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unicodeLE转UTF8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unicodeBE转ANSItoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unicodeBE转UTF8toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.重载载入字幕ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Import
            // 
            this.button_Import.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Import.FlatAppearance.BorderSize = 0;
            this.button_Import.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Import.Image = global::Speech_Teleprompter.Properties.Resources.Normal_Import;
            this.button_Import.Location = new System.Drawing.Point(8, 0);
            this.button_Import.Name = "button_Import";
            this.button_Import.Size = new System.Drawing.Size(100, 36);
            this.button_Import.Text = "导入字幕";
            this.button_Import.TabIndex = 0;
            this.button_Import.Click += new System.EventHandler(this.button_Import_Click);
            this.button_Import.MouseLeave += new System.EventHandler(this.button_Import_MouseLeave);
            this.button_Import.MouseHover += new System.EventHandler(this.button_Import_MouseHover);
            // 
            // button_Settings
            // 
            this.button_Settings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Settings.FlatAppearance.BorderSize = 0;
            this.button_Settings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Settings.Image = global::Speech_Teleprompter.Properties.Resources.Normal_Settings;
            this.button_Settings.Location = new System.Drawing.Point(112, 0);
            this.button_Settings.Name = "button_Settings";
            this.button_Settings.Size = new System.Drawing.Size(100, 36);
            this.button_Settings.Text = "参数设置";
            this.button_Settings.TabIndex = 1;
            this.button_Settings.Click += new System.EventHandler(this.button_Settings_Click);
            this.button_Settings.MouseLeave += new System.EventHandler(this.button_Settings_MouseLeave);
            this.button_Settings.MouseHover += new System.EventHandler(this.button_Settings_MouseHover);
            // 
            // button_Pause
            // 
            this.button_Pause.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Pause.FlatAppearance.BorderSize = 0;
            this.button_Pause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Pause.Image = global::Speech_Teleprompter.Properties.Resources.Gray_Pause;
            this.button_Pause.Location = new System.Drawing.Point(216, 0);
            this.button_Pause.Name = "button_Pause";
            this.button_Pause.Size = new System.Drawing.Size(100, 36);
            this.button_Pause.Text = "暂停播放";
            this.button_Pause.TabIndex = 2;
            this.button_Pause.Click += new System.EventHandler(this.button_Pause_Click);
            this.button_Pause.MouseLeave += new System.EventHandler(this.button_Pause_MouseLeave);
            this.button_Pause.MouseHover += new System.EventHandler(this.button_Pause_MouseHover);
            // 
            // button_Replay
            // 
            this.button_Replay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Replay.FlatAppearance.BorderSize = 0;
            this.button_Replay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Replay.Image = global::Speech_Teleprompter.Properties.Resources.Gray_Replay;
            this.button_Replay.Location = new System.Drawing.Point(320, 0);
            this.button_Replay.Name = "button_Replay";
            this.button_Replay.Size = new System.Drawing.Size(100, 36);
            this.button_Replay.Text = "重新播放";
            this.button_Replay.TabIndex = 3;
            this.button_Replay.Click += new System.EventHandler(this.button_Replay_Click);
            this.button_Replay.MouseLeave += new System.EventHandler(this.button_Replay_MouseLeave);
            this.button_Replay.MouseHover += new System.EventHandler(this.button_Replay_MouseHover);
            // 
            // button_HideWnd
            // 
            this.button_HideWnd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_HideWnd.FlatAppearance.BorderSize = 0;
            this.button_HideWnd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_HideWnd.Image = global::Speech_Teleprompter.Properties.Resources.Normal_HideWnd;
            this.button_HideWnd.Location = new System.Drawing.Point(424, 0);
            this.button_HideWnd.Name = "button_HideWnd";
            this.button_HideWnd.Size = new System.Drawing.Size(100, 36);
            this.button_HideWnd.Text = "隐藏窗口";
            this.button_HideWnd.TabIndex = 4;
            this.button_HideWnd.Click += new System.EventHandler(this.button_HideWnd_Click);
            this.button_HideWnd.MouseLeave += new System.EventHandler(this.button_HideWnd_MouseLeave);
            this.button_HideWnd.MouseHover += new System.EventHandler(this.button_HideWnd_MouseHover);
            // 
            // button_TransCode
            // 
            this.button_TransCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_TransCode.FlatAppearance.BorderSize = 0;
            this.button_TransCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_TransCode.Image = global::Speech_Teleprompter.Properties.Resources.Gray_Transcode;
            this.button_TransCode.Location = new System.Drawing.Point(528, 0);
            this.button_TransCode.Name = "button_TransCode";
            this.button_TransCode.Size = new System.Drawing.Size(100, 36);
            this.button_TransCode.Text = "转码";
            this.button_TransCode.TabIndex = 5;
            this.button_TransCode.Click += new System.EventHandler(this.button_TransCode_Click);
            this.button_TransCode.MouseLeave += new System.EventHandler(this.button_TransCode_MouseLeave);
            this.button_TransCode.MouseHover += new System.EventHandler(this.button_TransCode_MouseHover);
            // 
            // button_Exit
            // 
            this.button_Exit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Exit.FlatAppearance.BorderSize = 0;
            this.button_Exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Exit.Image = global::Speech_Teleprompter.Properties.Resources.Normal_Exit;
            this.button_Exit.Location = new System.Drawing.Point(632, 0);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new System.Drawing.Size(100, 36);
            this.button_Exit.Text = "退出程序";
            this.button_Exit.TabIndex = 6;
            this.button_Exit.Click += new System.EventHandler(this.button_Exit_Click);
            this.button_Exit.MouseLeave += new System.EventHandler(this.button_Exit_MouseLeave);
            this.button_Exit.MouseHover += new System.EventHandler(this.button_Exit_MouseHover);
            // 
            // button_Register
            // 
            this.button_Register.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Register.FlatAppearance.BorderSize = 0;
            this.button_Register.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Register.Image = global::Speech_Teleprompter.Properties.Resources.Normal_Register;
            this.button_Register.Location = new System.Drawing.Point(736, 0);
            this.button_Register.Name = "button_Register";
            this.button_Register.Size = new System.Drawing.Size(100, 36);
            this.button_Register.Text = "软件注册";
            this.button_Register.TabIndex = 7;
            this.button_Register.Click += new System.EventHandler(this.button_Register_Click);
            this.button_Register.MouseLeave += new System.EventHandler(this.button_Register_MouseLeave);
            this.button_Register.MouseHover += new System.EventHandler(this.button_Register_MouseHover);
            // 
            // button_OnlineHelp
            // 
            this.button_OnlineHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_OnlineHelp.FlatAppearance.BorderSize = 0;
            this.button_OnlineHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_OnlineHelp.Image = global::Speech_Teleprompter.Properties.Resources.Normal_OnlineHelp;
            this.button_OnlineHelp.Location = new System.Drawing.Point(736, 0);
            this.button_OnlineHelp.Name = "button_OnlineHelp";
            this.button_OnlineHelp.Size = new System.Drawing.Size(100, 36);
            this.button_OnlineHelp.Text = "在线帮助";
            this.button_OnlineHelp.TabIndex = 8;
            this.button_OnlineHelp.Click += new System.EventHandler(this.button_OnlineHelp_Click);
            this.button_OnlineHelp.MouseLeave += new System.EventHandler(this.button_OnlineHelp_MouseLeave);
            this.button_OnlineHelp.MouseHover += new System.EventHandler(this.button_OnlineHelp_MouseHover);
            // 
            // button_Homepage
            // 
            this.button_Homepage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Homepage.FlatAppearance.BorderSize = 0;
            this.button_Homepage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Homepage.Image = global::Speech_Teleprompter.Properties.Resources.Normal_Homepage;
            this.button_Homepage.Location = new System.Drawing.Point(736, 0);
            this.button_Homepage.Name = "button_Homepage";
            this.button_Homepage.Size = new System.Drawing.Size(100, 36);
            this.button_Homepage.Text = "官方主页";
            this.button_Homepage.TabIndex = 9;
            this.button_Homepage.Click += new System.EventHandler(this.button_Homepage_Click);
            this.button_Homepage.MouseLeave += new System.EventHandler(this.button_Homepage_MouseLeave);
            this.button_Homepage.MouseHover += new System.EventHandler(this.button_Homepage_MouseHover);
            // 
            // pictureBox_bg
            // 
            this.pictureBox_bg.ContextMenuStrip = this.contextMenuStrip1;
            this.pictureBox_bg.Image = global::Speech_Teleprompter.Properties.Resources.App_Logo;
            this.pictureBox_bg.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_bg.Name = "pictureBox_bg";
            this.pictureBox_bg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_bg.TabStop = false;
            // 
            // axCapShow1
            // 
            this.axCapShow1.Location = new System.Drawing.Point(13, 10);
            this.axCapShow1.Name = "axCapShow1";
            this.axCapShow1.Visible = false;
            // 
            // trackBar1
            // 
            this.trackBar1.Maximum = 100;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导入字幕ToolStripMenuItem,
            this.参数设置ToolStripMenuItem,
            this.toolStripSeparator1,
            this.开始播放ToolStripMenuItem,
            this.重新播放ToolStripMenuItem,
            this.toolStripSeparator2,
            this.隐藏窗口ToolStripMenuItem,
            this.toolStripSeparator3,
            this.软件注册ToolStripMenuItem,
            this.在线帮助ToolStripMenuItem,
            this.官方主页ToolStripMenuItem,
            this.toolStripSeparator4,
            this.退出程序ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // 导入字幕ToolStripMenuItem
            // 
            this.导入字幕ToolStripMenuItem.Image = global::Speech_Teleprompter.Properties.Resources.icon_Import;
            this.导入字幕ToolStripMenuItem.Name = "导入字幕ToolStripMenuItem";
            this.导入字幕ToolStripMenuItem.Text = "导入字幕";
            this.导入字幕ToolStripMenuItem.Click += new System.EventHandler(this.导入字幕ToolStripMenuItem_Click);
            // 
            // 参数设置ToolStripMenuItem
            // 
            this.参数设置ToolStripMenuItem.Image = global::Speech_Teleprompter.Properties.Resources.icon_Settings;
            this.参数设置ToolStripMenuItem.Name = "参数设置ToolStripMenuItem";
            this.参数设置ToolStripMenuItem.Text = "参数设置";
            this.参数设置ToolStripMenuItem.Click += new System.EventHandler(this.参数设置ToolStripMenuItem_Click);
            // 
            // 开始播放ToolStripMenuItem
            // 
            this.开始播放ToolStripMenuItem.Image = global::Speech_Teleprompter.Properties.Resources.icon_Play;
            this.开始播放ToolStripMenuItem.Name = "开始播放ToolStripMenuItem";
            this.开始播放ToolStripMenuItem.Text = "开始播放";
            this.开始播放ToolStripMenuItem.Click += new System.EventHandler(this.开始播放ToolStripMenuItem_Click);
            // 
            // 重新播放ToolStripMenuItem
            // 
            this.重新播放ToolStripMenuItem.Image = global::Speech_Teleprompter.Properties.Resources.icon_Replay;
            this.重新播放ToolStripMenuItem.Name = "重新播放ToolStripMenuItem";
            this.重新播放ToolStripMenuItem.Text = "重新播放";
            this.重新播放ToolStripMenuItem.Click += new System.EventHandler(this.重新播放ToolStripMenuItem_Click);
            // 
            // 隐藏窗口ToolStripMenuItem
            // 
            this.隐藏窗口ToolStripMenuItem.Image = global::Speech_Teleprompter.Properties.Resources.icon_Hide;
            this.隐藏窗口ToolStripMenuItem.Name = "隐藏窗口ToolStripMenuItem";
            this.隐藏窗口ToolStripMenuItem.Text = "隐藏窗口";
            this.隐藏窗口ToolStripMenuItem.Click += new System.EventHandler(this.隐藏窗口ToolStripMenuItem_Click);
            // 
            // 软件注册ToolStripMenuItem
            // 
            this.软件注册ToolStripMenuItem.Image = global::Speech_Teleprompter.Properties.Resources.icon_Lock;
            this.软件注册ToolStripMenuItem.Name = "软件注册ToolStripMenuItem";
            this.软件注册ToolStripMenuItem.Text = "软件注册";
            this.软件注册ToolStripMenuItem.Click += new System.EventHandler(this.软件注册ToolStripMenuItem_Click);
            // 
            // 在线帮助ToolStripMenuItem
            // 
            this.在线帮助ToolStripMenuItem.Image = global::Speech_Teleprompter.Properties.Resources.icon_Help;
            this.在线帮助ToolStripMenuItem.Name = "在线帮助ToolStripMenuItem";
            this.在线帮助ToolStripMenuItem.Text = "在线帮助";
            this.在线帮助ToolStripMenuItem.Click += new System.EventHandler(this.在线帮助ToolStripMenuItem_Click);
            // 
            // 官方主页ToolStripMenuItem
            // 
            this.官方主页ToolStripMenuItem.Image = global::Speech_Teleprompter.Properties.Resources.icon_Homepage;
            this.官方主页ToolStripMenuItem.Name = "官方主页ToolStripMenuItem";
            this.官方主页ToolStripMenuItem.Text = "官方主页";
            this.官方主页ToolStripMenuItem.Click += new System.EventHandler(this.官方主页ToolStripMenuItem_Click);
            // 
            // 退出程序ToolStripMenuItem
            // 
            this.退出程序ToolStripMenuItem.Image = global::Speech_Teleprompter.Properties.Resources.icon_ExitApp;
            this.退出程序ToolStripMenuItem.Name = "退出程序ToolStripMenuItem";
            this.退出程序ToolStripMenuItem.Text = "退出程序";
            this.退出程序ToolStripMenuItem.Click += new System.EventHandler(this.退出程序ToolStripMenuItem_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aNSI转UTF8ToolStripMenuItem,
            this.uTF8转ANSIToolStripMenuItem,
            this.unicodeLE转ANSIToolStripMenuItem,
            this.unicodeLE转UTF8ToolStripMenuItem,
            this.unicodeBE转ANSItoolStripMenuItem,
            this.unicodeBE转UTF8toolStripMenuItem,
            this.toolStripSeparator5,
            this.重载载入字幕ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            // 
            // aNSI转UTF8ToolStripMenuItem
            // 
            this.aNSI转UTF8ToolStripMenuItem.Name = "aNSI转UTF8ToolStripMenuItem";
            this.aNSI转UTF8ToolStripMenuItem.Text = "ANSI转UTF8";
            this.aNSI转UTF8ToolStripMenuItem.Click += new System.EventHandler(this.aNSI转UTF8ToolStripMenuItem_Click);
            // 
            // uTF8转ANSIToolStripMenuItem
            // 
            this.uTF8转ANSIToolStripMenuItem.Name = "uTF8转ANSIToolStripMenuItem";
            this.uTF8转ANSIToolStripMenuItem.Text = "UTF8转ANSI";
            this.uTF8转ANSIToolStripMenuItem.Click += new System.EventHandler(this.uTF8转ANSIToolStripMenuItem_Click);
            // 
            // unicodeLE转ANSIToolStripMenuItem
            // 
            this.unicodeLE转ANSIToolStripMenuItem.Name = "unicodeLE转ANSIToolStripMenuItem";
            this.unicodeLE转ANSIToolStripMenuItem.Text = "UnicodeLE转ANSI";
            this.unicodeLE转ANSIToolStripMenuItem.Click += new System.EventHandler(this.unicodeLE转ANSIToolStripMenuItem_Click);
            // 
            // unicodeLE转UTF8ToolStripMenuItem
            // 
            this.unicodeLE转UTF8ToolStripMenuItem.Name = "unicodeLE转UTF8ToolStripMenuItem";
            this.unicodeLE转UTF8ToolStripMenuItem.Text = "UnicodeLE转UTF8";
            this.unicodeLE转UTF8ToolStripMenuItem.Click += new System.EventHandler(this.unicodeLE转UTF8ToolStripMenuItem_Click);
            // 
            // unicodeBE转ANSItoolStripMenuItem
            // 
            this.unicodeBE转ANSItoolStripMenuItem.Name = "unicodeBE转ANSItoolStripMenuItem";
            this.unicodeBE转ANSItoolStripMenuItem.Text = "UnicodeBE转ANSI";
            this.unicodeBE转ANSItoolStripMenuItem.Click += new System.EventHandler(this.unicodeBE转ANSItoolStripMenuItem_Click);
            // 
            // unicodeBE转UTF8toolStripMenuItem
            // 
            this.unicodeBE转UTF8toolStripMenuItem.Name = "unicodeBE转UTF8toolStripMenuItem";
            this.unicodeBE转UTF8toolStripMenuItem.Text = "UnicodeBE转UTF8";
            this.unicodeBE转UTF8toolStripMenuItem.Click += new System.EventHandler(this.unicodeBE转UTF8toolStripMenuItem_Click);
            // 
            // 重载载入字幕ToolStripMenuItem
            // 
            this.重载载入字幕ToolStripMenuItem.Image = global::Speech_Teleprompter.Properties.Resources.icon_Reload;
            this.重载载入字幕ToolStripMenuItem.Name = "重载载入字幕ToolStripMenuItem";
            this.重载载入字幕ToolStripMenuItem.Text = "重载载入字幕";
            this.重载载入字幕ToolStripMenuItem.Click += new System.EventHandler(this.重载载入字幕ToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.Controls.Add(this.axCapShow1);
            this.Controls.Add(this.button_Import);
            this.Controls.Add(this.button_Settings);
            this.Controls.Add(this.button_Pause);
            this.Controls.Add(this.button_Replay);
            this.Controls.Add(this.button_HideWnd);
            this.Controls.Add(this.button_TransCode);
            this.Controls.Add(this.button_Exit);
            this.Controls.Add(this.button_Register);
            this.Controls.Add(this.button_OnlineHelp);
            this.Controls.Add(this.button_Homepage);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.pictureBox_bg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MainForm";
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
