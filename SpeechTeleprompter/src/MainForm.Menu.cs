/*
 * Menu, timer and track-bar handlers for the main form, which drive a caption scroller through
 * helper calls on axCapShow1. The path fields share one pattern: CommonFile_Original_Path holds
 * the imported file, and handlers set CommonFile_Current_Path (and CommonFile_Last_Path) before
 * calling Play(). The timer keeps the track bar in step with the scroll position, and the track
 * bar's Scroll handler maps a dragged value back to a position. Pausing always sets the control's
 * pause flag, the Pause field and the pause button's image together.
 */
using System;
using System.IO;
using System.Text;

namespace Speech_Teleprompter
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        private void unicodeBE转UTF8toolStripMenuItem_Click(object sender, EventArgs e)
        {

            // With no imported file there is nothing to convert, so the handler returns and leaves
            // every path unchanged.
            if (CommonFile_Original_Path == null || CommonFile_Original_Path == "")
            {
                return;
            }
            // Both cache paths share the original file name without its extension and differ only
            // by their looked-up suffixes, so the copy and the converted output sit side by side.
            WaitTranscoding = CommonDirectory_Cache + LookupByIndex(2464) + Path.GetFileNameWithoutExtension(CommonFile_Original_Path) + LookupByIndex(2470);
            CommonFile_Last_Path = CommonDirectory_Cache + LookupByIndex(2464) + Path.GetFileNameWithoutExtension(CommonFile_Original_Path) + LookupByIndex(3214);

            // The original is copied first and only the copy is read, so conversion never touches
            // the imported file; overwrite is allowed, so repeating the conversion replaces the
            // earlier copy.
            File.Copy(CommonFile_Original_Path, WaitTranscoding, true);
            // The text is decoded as big-endian UTF-16 and written back as UTF-8, and Play() then
            // loads the converted file.
            File.WriteAllText(CommonFile_Last_Path, File.ReadAllText(WaitTranscoding, Encoding.BigEndianUnicode), Encoding.UTF8);
            CommonFile_Current_Path = CommonFile_Last_Path;
            Play();

        }
        //reload caption 重载载入字幕
        private void 重载载入字幕ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CommonFile_Original_Path != null && CommonFile_Original_Path != "")
            {
                // Current and last paths are both reset to the original, dropping any converted
                // file chosen earlier.
                CommonFile_Current_Path = CommonFile_Last_Path = CommonFile_Original_Path;
            }
            else
            { 
                return; 
            }
            Play();
        }

        private void 参数设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The main form stays hidden while the modal dialog is open and reappears only after
            // the dialog is disposed.
            this.Hide();
            var prefs = new Preferences();
            prefs.ShowDialog();
            prefs.Dispose();
            this.Show();
        }

        private void 开始播放ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Play();
        }

        private void 重新播放ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartCapShow(axCapShow1);
        }
        /// <summary>
        /// 隐藏窗口
        /// </summary>
        private void 隐藏窗口ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // These are the same pause steps the timer runs at the end of a scroll, so the button
            // shows "continue" once the window is restored.
            SetCapShowPause(axCapShow1, true);
            Pause = true;
            SetButtonImage(button_Pause, GetNormalContinueResource());
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            
        }

        /// <summary>
        /// 软件注册为正版
        /// </summary>
        private void 软件注册ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            var notice = new RegisterNotice();
            notice.ShowDialog();
            notice.Dispose();
            // After the dialog closes the form is maximized, whatever its state was before.
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }
        /// <summary>
        /// 在线帮助
        /// </summary>
        private void 在线帮助ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
           
                // This opens the same resource as the homepage item below.
                StartProcess(GetHomepageResource());

        }
        /// <summary>
        /// 官方主页
        /// </summary>
        private void 官方主页ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
          
                StartProcess(GetHomepageResource());

            
        }
        /// <summary>
        /// 退出
        /// </summary>
        private void 退出程序ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Exit_App();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Percent scrolled = location * 100 / (bitmap height - control height), using integer
            // division. For example, a location of 300 in a 1000-high bitmap shown in a 400-high
            // control gives 50. When the bitmap fits inside the control, the divisor is negative;
            // a bitmap exactly the control's height counts as a range of one, so it reads 0 at the top.
            int range = ReadBitmapHeight(axCapShow1) - GetControlHeightValue(axCapShow1);
            var percent = 100 * ReadBitmapLocation(axCapShow1) / (range == 0 ? 1 : range);
            // A value in 0–99 means the text is still scrolling, so the bar follows it and both
            // buttons stay usable.
            if (percent >= 0 && percent < 100)
            {
                this.trackBar1.Value = percent;
                button_TransCode.Enabled = button_Pause.Enabled = true;
                return;
            }

            // Reaching 100 or more during playback, while the bar still reads below 100, sends the
            // text back to the top, so playback loops.
            if (this.trackBar1.Value != 100)
            {
                //restart play 重新播放
                this.trackBar1.Value = 0;
                SetCapShowBitmapLocation(axCapShow1, 0);
                return;
            }

            // This runs only when the bar already reads 100, for example after the user drags it
            // to the end; playback then stops and both buttons are disabled.
            SetCapShowPause(axCapShow1, true);
            Pause = true;
            SetButtonImage(button_Pause, GetNormalContinueResource());
            button_Pause.Enabled = false;
            this.trackBar1.Value = 100;
            button_TransCode.Enabled = button_Pause.Enabled = false;


        }
        //process bar拖动处理
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // This inverts the timer's mapping: value 50 with a 1000-high bitmap in a 400-high
            // control gives 50 * 600 / 100 = 300.
            SetCapShowBitmapLocation(axCapShow1, ConvertIntToShort(trackBar1.Value * (ReadBitmapHeight(axCapShow1) - GetControlHeightValue(axCapShow1)) / 100));

        }

        private void 导入字幕ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.button_import_do();
        }
        /// <summary>
        /// 加载注册字幕文件
        /// </summary>
        /// <param name="isShowNotice">是否关注提示</param>
        public static bool RegisterOCX(bool isShowNotice)
        {

            // The result is kept in a static field, and any non-negative value counts as success.
            RegisterServerResult = DllRegisterServer();
            if (RegisterServerResult >= 0)
            {
                if (isShowNotice)
                {
                    ShowMessageBox(LookupByIndex(3268), GetSoftwareName());
                }
                return true;
            }
            else
            {
                if (isShowNotice)
                {
                    System.Windows.Forms.MessageBox.Show("软件加载字幕失败,请确定程序的完整性后下载完整版，或者请用管理员权限运行～", "提示信息");
                }
                return false;
            }
        }




    }

}
