/*
 * Prepares the chosen text file and starts it scrolling in the axCapShow1 control, and lets the
 * form be driven by global hotkeys as well as buttons. Play copies the source file into
 * CommonDirectory_Agent, reshapes the copy's text according to ReadConfig settings, writes it
 * back, and hands it to the control. WndProc sends each hotkey id to the same play, pause,
 * restart, scroll, minimise and exit actions that the form's buttons use. Pause and HideMe are
 * flags shared between the hotkey handler, the Pause button and the Activated handler, so each
 * toggle updates both the control and the flag.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Speech_Teleprompter {
    public partial class MainForm: Form {
        private const int WM_HOTKEY = 0x0312;

        /// <summary>
        /// Works from CommonFile_Last_Path, or CommonFile_Original_Path if that is null, and
        /// returns without doing anything if both are null. The control is cleared and ended before
        /// any new settings or text are applied. Because the background colour is read back from
        /// pictureBox_bg, that colour reaches the control packed by ParseRGB.
        /// </summary>
        public void Play() {
            if(this.CommonFile_Last_Path != null) {
                this.CommonFile_Current_Path = this.CommonFile_Last_Path;
            } else {
                this.CommonFile_Current_Path = this.CommonFile_Original_Path;
            }
            if(this.CommonFile_Current_Path == null) {
                return;
            }
            SetButtonImage(this.button_TransCode, GetNormalTransCodeResource());
            SetButtonImage(this.button_Pause, GetNormalPauseResource());
            SetButtonImage(this.button_Replay, GetNormalReplayResource());
            SetControlEnabled(this.button_Replay, true);
            SetControlEnabled(this.button_Pause, true);
            SetControlEnabled(this.button_TransCode, true);
            ClearCapShow(this.axCapShow1);
            EndCapShow(this.axCapShow1);
            SetControlBackColor(this.pictureBox_bg, ParseHtmlColor(ReadConfig((string)LookupByIndex(2628))));
            int backColor = ParseRGB(GetControlBackColor(this.pictureBox_bg));
            SetCapShowBackgroundColor(this.axCapShow1, ConvertToUInt32(backColor));
            int fontColor = ParseRGB(ParseHtmlColor(ReadConfig((string)LookupByIndex(2650))));
            SetCapShowFontColor(this.axCapShow1, ConvertToUInt32(fontColor));
            SetCapShowFontName(this.axCapShow1, ReadConfig((string)LookupByIndex(2672)));
            SetFontSize(this.axCapShow1, ConvertToInt16(ReadConfig((string)LookupByIndex(2692))));
            SetPlaybackSpeed(this.axCapShow1, ConvertIntToShort(10));
            SetCapShowSpeedStep(this.axCapShow1, ConvertToInt16(ReadConfig((string)LookupByIndex(2712))));
            // From here on, CommonFile_Current_Path points at the copy in the agent directory, so
            // the rewrites below change only the copy. A later Play still starts again from
            // Last_Path or Original_Path.
            string agentFile = (string)ConcatFourStrings(this.CommonDirectory_Agent, LookupByIndex(2464), GetFileNameWithoutExtension(this.CommonFile_Current_Path), LookupByIndex(2738));
            CopyFile(this.CommonFile_Current_Path, agentFile, true);
            this.CommonFile_Current_Path = agentFile;
            string text_Import = null;
            // A config value that matches LookupByIndex(1396) turns each of these options on.
            int blankLinesBeforePassage = ParseStringToInt(ReadConfig((string)LookupByIndex(2754)));
            bool segmentIndent = AreStringsEqual(ReadConfig((string)LookupByIndex(2772)), LookupByIndex(1396));
            bool removeBlankLines = AreStringsEqual(ReadConfig((string)LookupByIndex(2788)), LookupByIndex(1396));
            // In the isReg branch, mirroring follows the config and a fixed suffix is added to the
            // text. Otherwise, mirroring is always off and the text length is limited.
            if(this.isReg) {
                if(AreStringsEqual(ReadConfig((string)LookupByIndex(2806)), LookupByIndex(2832))) {
                    SetMirror(this.axCapShow1, true);
                } else {
                    SetMirror(this.axCapShow1, false);
                }
                string fullText;
                if(AreStringsEqual(ReadConfig((string)LookupByIndex(2844)), LookupByIndex(2862))) {
                    // The suffix is encoded and then decoded with the same encoding that is used
                    // to read the file, so it joins the file text in a matching form.
                    byte[] suffixBytes = (byte[])GetEncodedBytes(GetDefaultEncoding(), LookupByIndex(2874));
                    fullText = (string)ConcatStrings(ReadTextFile(this.CommonFile_Current_Path, GetDefaultEncoding()), DecodeBytes(GetDefaultEncoding(), suffixBytes));
                } else {
                    byte[] suffixBytes = (byte[])GetEncodedBytes(GetUtf8Encoding(), LookupByIndex(2874));
                    fullText = (string)ConcatStrings(ReadTextFile(this.CommonFile_Current_Path, GetUtf8Encoding()), DecodeBytes(GetUtf8Encoding(), suffixBytes));
                }
                text_Import = (string)AddBlankLinesBetweenSegments(fullText, removeBlankLines, segmentIndent);
                text_Import = (string)PrependBlankLines(text_Import, blankLinesBeforePassage);
            } else {
                SetMirror(this.axCapShow1, false);
                string rawText;
                if(AreStringsEqual(ReadConfig((string)LookupByIndex(2844)), LookupByIndex(2862))) {
                    rawText = (string)ReadTextFile(this.CommonFile_Current_Path, GetDefaultEncoding());
                } else {
                    rawText = (string)ReadTextFile(this.CommonFile_Current_Path, GetUtf8Encoding());
                }
                text_Import = (string)AddBlankLinesBetweenSegments(rawText, removeBlankLines, segmentIndent);
                // The length test uses the raw file text. When it exceeds 1500 characters, the
                // processed text is cut to its first 1500 characters.
                if(GetStringLength(rawText) > 1500) {
                    text_Import = (string)GetSubstring(text_Import, 0, 1500);
                }
                if(segmentIndent) {
                    text_Import = (string)ConcatStrings(PrependBlankLines(text_Import, blankLinesBeforePassage), LookupByIndex(2898));
                } else {
                    text_Import = (string)ConcatStrings(PrependBlankLines(text_Import, blankLinesBeforePassage), LookupByIndex(2986));
                }
            }
            // This is the same config test used when reading the file, so the file is written back
            // in the encoding it was read with. The third argument to SetCapShowTextFileName is
            // true only in the UTF-8 branch.
            if(AreStringsEqual(ReadConfig((string)LookupByIndex(2844)), LookupByIndex(2862))) {
                WriteTextFile(this.CommonFile_Current_Path, text_Import, GetDefaultEncoding());
                SetCapShowTextFileName(this.axCapShow1, this.CommonFile_Current_Path, false);
            } else {
                WriteTextFile(this.CommonFile_Current_Path, text_Import, GetUtf8Encoding());
                SetCapShowTextFileName(this.axCapShow1, this.CommonFile_Current_Path, true);
            }
            // Playback is reset to a known state: the track bar goes back to 0 and pictureBox_bg
            // is sent behind the control. Starting the control and enabling timer1 come last,
            // after the file is in place.
            SetCapShowCanScroll(this.axCapShow1, false);
            SetMouseMovePauses(this.axCapShow1, true);
            SetTrackBarValue(this.trackBar1, 0);
            SetControlEnabled(this.trackBar1, true);
            SendControlToBack(this.pictureBox_bg);
            SetControlVisible(this.axCapShow1, true);
            StartCapShow(this.axCapShow1);
            SetTimerEnabled(this.timer1, true);
            this.Pause = false;
        }
        /// <summary>
        /// Disposes the form before closing it, then exits the application.
        /// </summary>
        private void Exit_App() {
            DisposeForm(this, true);
            CloseForm(this);
            ExitApplication();
        }
        private int ParseRGB(Color color) {
            // Packs the colour as a Win32 COLORREF (0x00BBGGRR), red in the low byte and blue in
            // bits 16-23. For example R=0x12, G=0x34, B=0x56 gives 0x563412.
            return color.B << 16 | color.G << 8 | color.R;
        }
        /// <summary>
        /// Reverses ParseRGB by reading red from bits 0-7, green from bits 8-15 (mask 0xFF00) and
        /// blue from bits 16-23 (mask 0xFF0000). For example, 0x563412 gives R=0x12, G=0x34,
        /// B=0x56. Any top byte is ignored.
        /// </summary>
        private Color RGB(int color) {
            int red = 255 & color;
            int green = (65280 & color) >> 8;
            int blue = (16711680 & color) >> 16;
            return Color.FromArgb(red, green, blue);
        }
        /// <summary>
        /// Every message that is not WM_HOTKEY goes straight to the base handler. For a hotkey,
        /// WParam holds the id it was registered with, from 100 to 107, and ids outside that range
        /// do nothing.
        /// </summary>
        protected override void WndProc(ref Message m) {
            if(m.Msg != WM_HOTKEY) {
                base.WndProc(ref m);
                return;
            }
            switch(m.WParam.ToInt32()) {
                case 100:
                    this.button_import_do();
                    break;
                case 101:
                    // Ids 101 to 105 act only after a file has been set as current. Play itself
                    // then chooses its source from Last_Path or Original_Path.
                    if(this.CommonFile_Current_Path == null || AreStringsEqual(this.CommonFile_Current_Path, "")) {
                        return;
                    }
                    this.Play();
                    break;
                case 102:
                    if(this.CommonFile_Current_Path == null || AreStringsEqual(this.CommonFile_Current_Path, "")) {
                        return;
                    }
                    // Mirrors button_Pause_Click. The control's pause state, the button image and
                    // the Pause flag change together, so the next toggle flips the right way.
                    if(this.Pause) {
                        SetCapShowPause(this.axCapShow1, false);
                        SetButtonImage(this.button_Pause, GetNormalPauseResource());
                        this.Pause = false;
                    } else {
                        SetCapShowPause(this.axCapShow1, true);
                        SetButtonImage(this.button_Pause, GetNormalContinueResource());
                        this.Pause = true;
                    }
                    break;
                case 103:
                    if(this.CommonFile_Current_Path == null || AreStringsEqual(this.CommonFile_Current_Path, "")) {
                        return;
                    }
                    StartCapShow(this.axCapShow1);
                    break;
                case 104:
                    if(this.CommonFile_Current_Path == null || AreStringsEqual(this.CommonFile_Current_Path, "")) {
                        return;
                    }
                    // Moves the control's text by a fixed step of 50 in each direction.
                    ScrollUp(this.axCapShow1, 50);
                    break;
                case 105:
                    if(this.CommonFile_Current_Path == null || AreStringsEqual(this.CommonFile_Current_Path, "")) {
                        return;
                    }
                    ScrollDown(this.axCapShow1, 50);
                    break;
                case 106:
                    // HideMe records the state this handler last set, so the hotkey switches the
                    // form between maximised and minimised on each press.
                    if(this.HideMe) {
                        SetFormWindowState(this, FormWindowState.Maximized);
                        this.HideMe = false;
                    } else {
                        SetFormWindowState(this, FormWindowState.Minimized);
                        this.HideMe = true;
                    }
                    break;
                case 107:
                    this.Exit_App();
                    break;
            }
            base.WndProc(ref m);
        }
        /// <summary>
        /// Loads the XML config file again on every call, so changes made to the file while the app
        /// runs are picked up. With the resolver set to null, the XmlDocument does not fetch
        /// external resources while loading. The key is placed between two fixed strings to form
        /// the path of a child node, and the method returns the value of one named attribute on
        /// that node.
        /// </summary>
        public string ReadConfig(string ckey) {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            LoadXmlDocument(xmlDocument, LookupByIndex(3070));
            return (string)GetXmlNodeValue(GetXmlAttributeByName(GetXmlAttributes((XmlElement)SelectXmlNode(SelectXmlNode(xmlDocument, LookupByIndex(3088)), ConcatThreeStrings(LookupByIndex(3118), ckey, LookupByIndex(3146)))), LookupByIndex(3154)));
        }
        private void button_Pause_Click(object sender, EventArgs e) {
            if(this.Pause) {
                SetCapShowPause(this.axCapShow1, false);
                SetButtonImage(this.button_Pause, GetNormalPauseResource());
                this.Pause = false;
            } else {
                SetCapShowPause(this.axCapShow1, true);
                SetButtonImage(this.button_Pause, GetNormalContinueResource());
                this.Pause = true;
            }
        }
        /// <summary>
        /// Encodes the string as UTF-8 and converts those bytes to the ASCII encoding before
        /// decoding them. Characters that ASCII cannot hold come out as that encoding's replacement
        /// character.
        /// </summary>
        public static string Utf_To_Ansi(string UtfString) {
            byte[] bytes = (byte[])EncodeChars(GetUtf8Encoding(), ConvertStringToChars(UtfString));
            byte[] ansiBytes = (byte[])ConvertEncodingBytes(GetUtf8Encoding(), GetAsciiEncoding(), bytes);
            return ((Encoding)GetAsciiEncoding()).GetString(ansiBytes);
        }
        /// <summary>
        /// Whenever the form is activated, playback that was paused resumes. The button visibility
        /// and the background logo are then set from one config value. If that value matches
        /// neither expected string, the controls keep their current state.
        /// </summary>
        private void MainForm_Activated(object sender, EventArgs e) {
            if(this.CommonFile_Current_Path != null && this.Pause) {
                SetCapShowPause(this.axCapShow1, false);
                SetButtonImage(this.button_Pause, GetNormalPauseResource());
                this.Pause = false;
            }
            string str = ReadConfig((string)LookupByIndex(1338));
            if(AreStringsEqual(str, LookupByIndex(1396))) {
                SetControlVisible(this.button_Homepage, true);
                SetControlVisible(this.button_OnlineHelp, true);
                SetControlVisible(this.button_Register, true);
                SetPictureBoxImage(this.pictureBox_bg, GetAppLogo());
            } else if(AreStringsEqual(str, LookupByIndex(1372))) {
                SetControlVisible(this.button_Homepage, false);
                SetControlVisible(this.button_OnlineHelp, false);
                SetControlVisible(this.button_Register, false);
                SetPictureBoxImage(this.pictureBox_bg, null);
            }
        }
    }
}
