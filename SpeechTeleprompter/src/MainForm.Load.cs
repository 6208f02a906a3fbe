/*
 * Prepares the main window when the form loads. It makes sure a caption control file exists at a
 * path chosen by the OS bitness, registers that control and sets the window title. It then checks
 * a license file next to the program against an id from the caption control and stores the outcome
 * in isReg. That flag chooses between a fixed set of eight global hot keys and up to eight read
 * from configuration, all under ids 100 to 107 on the window found by its title. Last, the form
 * fills the screen and the background, caption control, buttons and track bar are placed relative
 * to its size.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace Speech_Teleprompter
{
    public partial class MainForm : Form
    {
        private void MainForm_Load(object sender, EventArgs e)
        {
            #region 控件文件
            // The destination of the control file depends on whether the OS is 64-bit; only the
            // path differs, and the copy below is the same for both.
            string ocxPath = null;
            if (Is64BitOs())
            {
                ocxPath = (string)LookupByIndex(982);
            }
            else
            {
                ocxPath = (string)LookupByIndex(1048);
            }
            // The resource is written only when the file is absent, so an existing copy in the
            // working directory is left as it is.
            if (!FileExists(ConcatStrings(GetWorkingDirectory(), LookupByIndex(1114))))
            {
                WriteFileBytes(ConcatStrings(GetWorkingDirectory(), LookupByIndex(1114)), GetCapShowResource());
            }
            if (!FileExists(ocxPath))
            {
                // A failed copy is shown in a message box and loading goes on, so the registration
                // below still runs. The true argument allows overwriting, though the copy only
                // runs when the destination is missing.
                try
                {
                    CopyFile(ConcatStrings(GetWorkingDirectory(), LookupByIndex(1142)), ocxPath, true);
                }
                catch (Exception ex)
                {
                    ShowMessageBox(ConcatStrings(LookupByIndex(1170), ex.ToString()), LookupByIndex(1264));
                }
            }
            RegisterOcxControl(false);
            #endregion

            // The title is the name, a looked-up piece and the version. The window lookup below
            // builds the same string, so the two must stay in step.
            SetControlText(this, ConcatThreeStrings(GetSoftwareName(), LookupByIndex(1272), GetSoftwareVersion()));

            #region 检查是否为正版
            string licensePath = (string)ConcatStrings(GetWorkingDirectory(), LookupByIndex(1278));
            // A missing license file leaves the program unregistered without raising an error.
            if (FileExists(licensePath))
            {
                // The file holds two fixed blocks: bytes 0 to 139 go to modu and bytes 140 to 271
                // go to expo. Each block is read through its own stream, closed right after.
                // FileShare.ReadWrite lets the open succeed while another process has the file
                // open.
                FileStream fs2 = new FileStream(licensePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                byte[] modu = new byte[140];
                ReadStream(fs2, modu, 0, modu.Length);
                CloseStream(fs2);
                FileStream fs3 = new FileStream(licensePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                byte[] expo = new byte[132];
                SeekStream(fs3, 140L, SeekOrigin.Begin);
                ReadStream(fs3, expo, 0, 132);
                CloseStream(fs3);
                // The id reported by the caption control is encoded as UTF-8 bytes and checked
                // against the two blocks. The boolean result alone decides which branch runs
                // below.
                byte[] sig = (byte[])GetEncodedBytes(GetUtf8Encoding(), GetMachineId(axCapShow1));
                isReg = VerifySignature(sig, expo, modu);
            }
            else
            {
                isReg = false;
            }
            #endregion

            #region 快捷键
            // The handle is looked up by the title set above, so it points to this form only if no
            // other top-level window has the same title.
            IntPtr windowHandle = FindWindow(null, (string)ConcatThreeStrings(GetSoftwareName(), LookupByIndex(1272), GetSoftwareVersion()));
            // Clears ids 100 to 107 first. Both branches register into this same range, so stale
            // registrations under these ids are removed before new ones are added.
            for (int id = 100; id < 108; id++)
            {
                HotKey.UnregisterHotKey(windowHandle, id);
            }
            if (!isReg)
            {
                if (!FileExists(ConcatStrings(GetWorkingDirectory(), LookupByIndex(1310))))
                {
                    WriteFileBytes(ConcatStrings(GetWorkingDirectory(), LookupByIndex(1310)), GetCapShowResource());
                }
                // Unregistered path: shows the splash, makes the Homepage, OnlineHelp and Register
                // buttons visible and usable, plays the greeting and registers a hard-coded key
                // map under ids 100 to 107.
                ShowFormDialog(new SplashScreen());
                SetPictureBoxImage(pictureBox_bg, GetAppLogo());
                SetControlVisible(pictureBox_bg, true);
                SetControlEnabled(button_Homepage, true);
                SetControlEnabled(button_OnlineHelp, true);
                SetControlEnabled(button_Register, true);
                SetControlVisible(button_Homepage, true);
                SetControlVisible(button_OnlineHelp, true);
                SetControlVisible(button_Register, true);
                PlaySound(new SoundPlayer((Stream)GetSayHelloResource()));
                //固定快捷键
                HotKey.RegisterHotKey(windowHandle, 100, HotKey.KeyModifiers.Ctrl, Keys.I);
                HotKey.RegisterHotKey(windowHandle, 101, HotKey.KeyModifiers.Ctrl, Keys.P);
                HotKey.RegisterHotKey(windowHandle, 102, HotKey.KeyModifiers.None, Keys.Space);
                HotKey.RegisterHotKey(windowHandle, 103, HotKey.KeyModifiers.Ctrl, Keys.R);
                HotKey.RegisterHotKey(windowHandle, 104, HotKey.KeyModifiers.None, Keys.Next);
                HotKey.RegisterHotKey(windowHandle, 105, HotKey.KeyModifiers.None, Keys.Prior);
                HotKey.RegisterHotKey(windowHandle, 106, HotKey.KeyModifiers.None, Keys.F6);
                HotKey.RegisterHotKey(windowHandle, 107, HotKey.KeyModifiers.Alt, Keys.X);
            }
            else
            {
                // When this config value differs from the compared one, the splash and the three
                // buttons still appear but Register is disabled. Otherwise the background image is
                // cleared and the three buttons are hidden.
                if (!AreStringsEqual(ReadConfig((string)LookupByIndex(1338)), LookupByIndex(1372)))
                {
                    ShowFormDialog(new SplashScreen());
                    SetPictureBoxImage(pictureBox_bg, GetAppLogo());
                    SetControlEnabled(pictureBox_bg, true);
                    SetControlEnabled(button_Register, false);
                    SetControlVisible(button_Homepage, true);
                    SetControlVisible(button_OnlineHelp, true);
                    SetControlVisible(button_Register, true);
                }
                else
                {
                    SetPictureBoxImage(pictureBox_bg, null);
                    SetControlVisible(button_Homepage, false);
                    SetControlVisible(button_OnlineHelp, false);
                    SetControlVisible(button_Register, false);
                }
                // In this branch the greeting plays only when this config entry matches; in the
                // unregistered branch it always plays.
                if (AreStringsEqual(ReadConfig((string)LookupByIndex(1378)), LookupByIndex(1396)))
                {
                    PlaySound(new SoundPlayer((Stream)GetSayHelloResource()));
                }

                #region 根据配置中给出的快捷键创建注册内容
                // keynameModifiers and keynameKeys grow together, one pair for each accepted
                // config entry, so index i names the same shortcut in both.
                List<string> keynameModifiers = new List<string>();
                List<string> keynameKeys = new List<string>();
                List<HotKey.KeyModifiers> enumModifiers = new List<HotKey.KeyModifiers>();
                List<Keys> enumKeys = new List<Keys>();

                string separator = (string)LookupByIndex(1434);
                int[] configKeyIndexes = { 1402, 1440, 1452, 1486, 1502, 1520, 1540, 1560 };
                foreach (int configKeyIndex in configKeyIndexes)
                {
                    // Each config value is split on '+'. Two parts give one modifier and a key;
                    // three or four parts rejoin the leading names with separator into one
                    // combined modifier name. For "A+B+K", the modifier name is A, separator, B
                    // and the key is K. A value with one part or more than four adds nothing, so
                    // later entries move down one position and take a lower hot key id.
                    string[] keyArray = (string[])SplitString(ReadConfig((string)LookupByIndex(configKeyIndex)), new char[] { '+' });
                    switch (keyArray.Length)
                    {
                        case 2:
                            keynameModifiers.Add(keyArray[0]);
                            keynameKeys.Add(keyArray[1]);
                            break;
                        case 3:
                            keynameModifiers.Add((string)ConcatThreeStrings(keyArray[0], separator, keyArray[1]));
                            keynameKeys.Add(keyArray[2]);
                            break;
                        case 4:
                            keynameModifiers.Add((string)ConcatStringArray(new string[] { keyArray[0], separator, keyArray[1], separator, keyArray[2] }));
                            keynameKeys.Add(keyArray[3]);
                            break;
                        default:
                            break;
                    }
                }
                #endregion

                #region 将快捷键字符串解析为按键
                // Parallel arrays: the name at position k maps to the modifier at position k. Both
                // must keep the same length and order. Positions 4..7 are the combined modifiers.
                int[] modifierNameIndexes = { 1578, 1584, 1596, 1606, 1620, 1640, 1664, 1686 };
                HotKey.KeyModifiers[] modifierValues =
                {
                    HotKey.KeyModifiers.None, HotKey.KeyModifiers.Ctrl, HotKey.KeyModifiers.Alt, HotKey.KeyModifiers.Shift,
                    HotKey.KeyModifiers.Ctrl | HotKey.KeyModifiers.Alt, HotKey.KeyModifiers.Ctrl | HotKey.KeyModifiers.Shift,
                    HotKey.KeyModifiers.Alt | HotKey.KeyModifiers.Shift, HotKey.KeyModifiers.Ctrl | HotKey.KeyModifiers.Alt | HotKey.KeyModifiers.Shift
                };
                // keyNameIndexes and keyValues are parallel, with 59 entries each. A name matched
                // at position k registers keyValues[k], so any new entry must go in at the same
                // position in both.
                int[] keyNameIndexes =
                {
                    1372, 1396, 1718, 1732, 1746, 1756, 1762, 1768, 1774, 1780,
                    1786, 1792, 1798, 1804, 1810, 1816, 1822, 1828, 1834, 1840,
                    1846, 1852, 1858, 1864, 1870, 1876, 1882, 1888, 1894, 1900,
                    1906, 1912, 1920, 1928, 1936, 1944, 1952, 1960, 1968, 1976,
                    1984, 1994, 2004, 2014, 2026, 2038, 2054, 2074, 2080, 2086,
                    2092, 2098, 2104, 2110, 2116, 2122, 2128, 2134, 2140
                };
                Keys[] keyValues =
                {
                    Keys.NumPad0, Keys.NumPad1, Keys.Space, Keys.Return, Keys.Escape, Keys.A, Keys.B, Keys.C, Keys.D, Keys.E,
                    Keys.F, Keys.G, Keys.H, Keys.I, Keys.J, Keys.K, Keys.L, Keys.M, Keys.N, Keys.O,
                    Keys.P, Keys.Q, Keys.R, Keys.S, Keys.T, Keys.U, Keys.V, Keys.W, Keys.X, Keys.Y,
                    Keys.Z, Keys.F1, Keys.F2, Keys.F3, Keys.F4, Keys.F5, Keys.F6, Keys.F7, Keys.F8, Keys.F9,
                    Keys.F10, Keys.F11, Keys.F12, Keys.Home, Keys.End, Keys.Prior, Keys.Next, Keys.NumPad2, Keys.NumPad3, Keys.NumPad4,
                    Keys.NumPad5, Keys.NumPad6, Keys.NumPad7, Keys.NumPad8, Keys.NumPad9, Keys.Left, Keys.Right, Keys.Up, Keys.Down
                };

                // Names are compared against each table in order and the first match wins. The
                // index i stays the position in both name lists and sets the id 100 + i.
                for (int i = 0; i < GetListCount(keynameModifiers); i++)
                {
                    string modifierName = keynameModifiers[i];
                    for (int k = 0; k < modifierNameIndexes.Length; k++)
                    {
                        if (AreStringsEqual(modifierName, LookupByIndex(modifierNameIndexes[k])))
                        {
                            enumModifiers.Add(modifierValues[k]);
                            break;
                        }
                    }
                    string keyName = keynameKeys[i];
                    for (int k = 0; k < keyNameIndexes.Length; k++)
                    {
                        if (AreStringsEqual(keyName, LookupByIndex(keyNameIndexes[k])))
                        {
                            enumKeys.Add(keyValues[k]);
                            break;
                        }
                    }
                    // A modifier or key name missing from its table registers nothing for this
                    // entry; both lists are padded so that later entries keep their own positions.
                    if (enumModifiers.Count == i || enumKeys.Count == i)
                    {
                        if (enumModifiers.Count == i) enumModifiers.Add(HotKey.KeyModifiers.None);
                        if (enumKeys.Count == i) enumKeys.Add(Keys.None);
                        continue;
                    }
                    // Only entries whose modifier and key were both found are registered. With all
                    // eight config entries valid, the ids run from 100 to 107.
                    HotKey.RegisterHotKey(windowHandle, 100 + i, enumModifiers[i], enumKeys[i]);
                }
                #endregion
            }
            #endregion

            #region 全屏布局
            // The form is placed at 0,0 with the screen's full size, and every later position is
            // derived from that size.
            Rectangle screen = GetScreenBounds(this);
            SetControlWidth(this, screen.Width);
            SetControlHeight(this, screen.Height);
            SetControlLeft(this, 0);
            SetControlTop(this, 0);
            //背景图
            SetControlTopValue(pictureBox_bg, 0);
            SetControlLeftValue(pictureBox_bg, 0);
            SetControlWidthValue(pictureBox_bg, GetControlWidth(this));
            // On a 1080-pixel-high screen the background is 1080 - 66 = 1014 high. That leaves 66
            // pixels at the bottom for the track bar and buttons.
            SetControlHeightValue(pictureBox_bg, GetControlHeight(this) - 50 - 16);
            //字幕栏
            SetControlVisible(axCapShow1, false);
            SetControlTopValue(axCapShow1, 10);
            SetControlLeftValue(axCapShow1, 13);
            SetControlWidthValue(axCapShow1, GetControlWidth(this) - 26);
            SetControlHeightValue(axCapShow1, GetControlHeight(this) - 50 - 16 - 20);
            //按钮栏距离窗口底部的长度
            SetControlTopValue(button_Import, GetControlHeight(this) - 40);
            SetControlTopValue(button_Settings, GetControlHeight(this) - 40);
            SetControlTopValue(button_Pause, GetControlHeight(this) - 40);
            SetControlTopValue(button_Replay, GetControlHeight(this) - 40);
            SetControlTopValue(button_HideWnd, GetControlHeight(this) - 40);
            SetControlTopValue(button_TransCode, GetControlHeight(this) - 40);
            SetControlTopValue(button_Exit, GetControlHeight(this) - 40);
            SetControlTopValue(button_Register, GetControlHeight(this) - 40);
            SetControlTopValue(button_OnlineHelp, GetControlHeight(this) - 40);
            SetControlTopValue(button_Homepage, GetControlHeight(this) - 40);
            // The three right-hand buttons are set 104 pixels apart, measured from the right edge.
            // At 1920 wide, Register is at 1600, OnlineHelp at 1704 and Homepage at 1808.
            SetControlLeftValue(button_Register, GetControlWidth(this) - 320);
            SetControlLeftValue(button_OnlineHelp, GetControlWidth(this) - 216);
            SetControlLeftValue(button_Homepage, GetControlWidth(this) - 112);
            //进度条
            SetControlLeftValue(trackBar1, 0);
            // The track bar starts where the background ends, at 1014 in the example above, so it
            // follows any change to the background height.
            SetControlTopValue(trackBar1, GetControlTop(pictureBox_bg) + GetControlHeightValue(pictureBox_bg));
            SetControlWidthValue(trackBar1, GetControlWidth(this));
            // Replay, Pause and TransCode start disabled when the form loads.
            SetControlEnabled(button_Replay, false);
            SetControlEnabled(button_Pause, false);
            SetControlEnabled(button_TransCode, false);
            #endregion
        }
    }
}
