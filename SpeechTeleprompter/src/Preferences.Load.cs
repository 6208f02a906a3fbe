/*
 * Loads saved settings into the Preferences form's controls and handles its reset buttons and
 * colour pickers. Preferences_Load reads each value through ReadConfig, turning text into radio
 * button states, combo box indexes, numbers and colours. A branch on MainForm.mymainform.isReg
 * either loads the music, company-info, display-mode and hotkey settings from config or disables
 * those controls and applies fixed values. The click handlers hand resets to the
 * SetDefaultSettings_* methods, and keep chosen colours in the labels' BackColor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace Speech_Teleprompter
{
    public partial class Preferences : Form
    {
        /// <summary>
        /// Runs before the form is shown, so every control already holds the stored value when the
        /// user first sees it.
        /// </summary>
        private void Preferences_Load(object sender, EventArgs e)
        {
            // Working variables for the hotkey loop: the raw config line, its '+'-split parts, and
            // the list row being built.
            String aStrLine;
            ArrayList aAlHotKeyNames;
            ArrayList aAlConfigKeys;
            int counter = 0;
            string[] KeyArray;
            ListViewItem item;

            //This event occurs as soon as the form is instantiated and before it is displayed. 
            //It's main use is to load already-existing settings into the controls of the form

            #region Load General Settings

            numericUpDown_AddBlankLinesBeforePassage.Value = Int32.Parse(ReadConfig(Convert.ToString(ConfigKeys.TELEPROMPTER_AddBlankLinesBeforePassage)));

            // Only the exact string "True" turns the option on; "true", an empty value or any
            // other text selects Off.
            if (ReadConfig(Convert.ToString(ConfigKeys.GENERAL_defaultindent)) == "True")
            { radioButton_SegmentIndent_On.Checked = true; radioButton_SegmentIndent_Off.Checked = false; }
            else
            { radioButton_SegmentIndent_On.Checked = false; radioButton_SegmentIndent_Off.Checked = true; }

            if (ReadConfig(Convert.ToString(ConfigKeys.TELEPROMPTER_IsIntervalBlankLine)) == "True")
            { radioButton_IntervalBlankLine_On.Checked = true; radioButton_IntervalBlankLine_Off.Checked = false; }
            else
            { radioButton_IntervalBlankLine_On.Checked = false; radioButton_IntervalBlankLine_Off.Checked = true; }

            #endregion

            // The unregistered branch does not read the music, company-info or display-mode values
            // from config.
            if (MainForm.mymainform.isReg)
            {
                panel_Music.Visible = true;
                panel_ComInfo.Visible = true;
                comboBox_DisplayMode.Enabled = true;
                comboBox_SetFunctionKeys.Enabled = true;
                comboBox_SetPrimaryKeys.Enabled = true;
                // Function-key and primary-key pickers start on their first entry, and are only
                // enabled here.
                comboBox_SetFunctionKeys.SelectedIndex = 0;
                comboBox_SetPrimaryKeys.SelectedIndex = 0;

                #region Hide the Pictures
                // All four pictures get the same image, the opposite of the "full" image used in
                // the other branch.
                PictureBox[] pb = new PictureBox[4] { pictureBox1, pictureBox2, pictureBox3, pictureBox4 };

                for (int i = 0; i < 4; i++)
                {
                    pb[i].Image = global::Speech_Teleprompter.Properties.Resources.hide;
                }
                #endregion

                if (ReadConfig(Convert.ToString(ConfigKeys.Music_State)) == "True")
                { radioButton_MusicOn.Checked = true; radioButton_MusicOff.Checked = false; }
                else
                { radioButton_MusicOn.Checked = false; radioButton_MusicOff.Checked = true; }

                if (ReadConfig(Convert.ToString(ConfigKeys.GENERAL_companyinfoshow)) == "True")
                { radioButton_CompanyInfoShow.Checked = true; radioButton_CompanyInfoHide.Checked = false; }
                else
                { radioButton_CompanyInfoShow.Checked = false; radioButton_CompanyInfoHide.Checked = true; }

                // Any value other than "pureText" maps to index 0.
                if (ReadConfig(Convert.ToString(ConfigKeys.TELEPROMPTER_DisplayMode)) == "pureText")
                { comboBox_DisplayMode.SelectedIndex = 1; }
                else
                { comboBox_DisplayMode.SelectedIndex = 0; }

                #region HotKeys Settings

                // Eight row labels; row n of the list is paired with the config key at the same
                // position in aAlConfigKeys, so both lists must keep the same order and length.
                aAlHotKeyNames = new ArrayList();
                aAlHotKeyNames.Add("文档滚动：加速播放");
                aAlHotKeyNames.Add("文档滚动：减速播放");
                aAlHotKeyNames.Add("文档滚动：恢复初始速度");
                aAlHotKeyNames.Add("滚动文档：停止");
                aAlHotKeyNames.Add("Word文档：自动滚动");
                aAlHotKeyNames.Add("Ppt文档：自动播放");
                aAlHotKeyNames.Add("Ppt文档：播放下一帧");
                aAlHotKeyNames.Add("Ppt文档：播放上一帧");

                // Hotkey entries are stored under the plain keys "0" to "7", not under ConfigKeys
                // names.
                aAlConfigKeys = new ArrayList();
                aAlConfigKeys.Add("0");
                aAlConfigKeys.Add("1");
                aAlConfigKeys.Add("2");
                aAlConfigKeys.Add("3");
                aAlConfigKeys.Add("4");
                aAlConfigKeys.Add("5");
                aAlConfigKeys.Add("6");
                aAlConfigKeys.Add("7");

                // BeginUpdate/EndUpdate stop the list from repainting for each of the eight added
                // rows.
                listView_HotKeySettings.BeginUpdate();

                for (counter = 0; counter < aAlHotKeyNames.Count; counter++)
                {
                    aStrLine = ReadConfig(aAlConfigKeys[counter].ToString());
                    // The last '+' part is the primary key and the parts before it are the
                    // modifiers; for example "Ctrl+Alt+F5" splits into three parts.
                    KeyArray = aStrLine.Split('+');

                    item = new ListViewItem();
                    item.Text = aAlHotKeyNames[counter].ToString();

                    // The part count picks the column layout: "Ctrl+Alt+F5" gives the sub-items
                    // "Ctrl+Alt" and "F5".
                    switch (KeyArray.Length)
                    {
                        case 2:
                            item.SubItems.Add(KeyArray[0]);
                            item.SubItems.Add(KeyArray[1]);
                            break;
                        case 3:
                            item.SubItems.Add(KeyArray[0] + "+" + KeyArray[1]);
                            item.SubItems.Add(KeyArray[2]);
                            break;
                        case 4:
                            item.SubItems.Add(KeyArray[0] + "+" + KeyArray[1] + "+" + KeyArray[2]);
                            item.SubItems.Add(KeyArray[3]);
                            break;

                        // One part (no '+', or an empty value) or more than four parts adds the
                        // row with its label only and no key columns.
                        default:
                            break;
                    }
                    listView_HotKeySettings.Items.Add(item);

                }

                listView_HotKeySettings.EndUpdate();

                #endregion
            }
            else
            {
                // Without isReg the locked panels are hidden and the pickers disabled, and fixed
                // values are shown in place of stored ones.
                panel_Music.Visible = false;
                panel_ComInfo.Visible = false;
                comboBox_DisplayMode.Enabled = false;
                comboBox_SetFunctionKeys.Enabled = false;
                comboBox_SetPrimaryKeys.Enabled = false;

                radioButton_MusicOn.Checked = true;
                radioButton_MusicOff.Checked = false;
                radioButton_CompanyInfoShow.Checked = true;
                radioButton_CompanyInfoHide.Checked = false;

                pictureBox1.Image = global::Speech_Teleprompter.Properties.Resources.full;
                pictureBox2.Image = global::Speech_Teleprompter.Properties.Resources.full;
                pictureBox3.Image = global::Speech_Teleprompter.Properties.Resources.full;
                pictureBox4.Image = global::Speech_Teleprompter.Properties.Resources.full;

                label_FontColor.BackColor = GetColor(ReadConfig(Convert.ToString(ConfigKeys.TELEPROMPTER_FontColor)));
                label_BgColor.BackColor = GetColor(ReadConfig(Convert.ToString(ConfigKeys.TELEPROMPTER_BackgroundColor)));
                hScrollBar_SpeedRatio.Value = 1;
                comboBox_DisplayMode.SelectedIndex = 0;
                // Default hotkey rows are used instead of the stored "0" to "7" entries.
                SetDefaultSettings_HotKeys();
            }

            // Exactly "GBK" selects index 0; any other encoding selects index 1.
            if (ReadConfig(Convert.ToString(ConfigKeys.GENERAL_encoding)) == "GBK")
            { comboBox_Charset.SelectedIndex = 0; }
            else
            { comboBox_Charset.SelectedIndex = 1; }

            #region Load Teleprompter Settings

            // Font file names map to fixed indexes: "msyh.ttf" to 1, "siimhei.ttf" to 2, anything
            // else to 0.
            if (ReadConfig(Convert.ToString(ConfigKeys.TELEPROMPTER_FontName)) == "msyh.ttf")
            { comboBox_FontName.SelectedIndex = 1; }
            else if (ReadConfig(Convert.ToString(ConfigKeys.TELEPROMPTER_FontName)) == "siimhei.ttf")
            { comboBox_FontName.SelectedIndex = 2; }
            else
            { comboBox_FontName.SelectedIndex = 0; }

            // Sizes 24 to 60 in steps of 4 map to index (size - 24) / 4, so "40" gives 4; any
            // other value, such as "30", falls to index 10.
            if (ReadConfig(Convert.ToString(ConfigKeys.TELEPROMPTER_FontSize)) == "24")
            { comboBox_FontSize.SelectedIndex = 0; }
            else if (ReadConfig(Convert.ToString(ConfigKeys.TELEPROMPTER_FontSize)) == "28")
            { comboBox_FontSize.SelectedIndex = 1; }
            else if (ReadConfig(Convert.ToString(ConfigKeys.TELEPROMPTER_FontSize)) == "32")
            { comboBox_FontSize.SelectedIndex = 2; }
            else if (ReadConfig(Convert.ToString(ConfigKeys.TELEPROMPTER_FontSize)) == "36")
            { comboBox_FontSize.SelectedIndex = 3; }
            else if (ReadConfig(Convert.ToString(ConfigKeys.TELEPROMPTER_FontSize)) == "40")
            { comboBox_FontSize.SelectedIndex = 4; }
            else if (ReadConfig(Convert.ToString(ConfigKeys.TELEPROMPTER_FontSize)) == "44")
            { comboBox_FontSize.SelectedIndex = 5; }
            else if (ReadConfig(Convert.ToString(ConfigKeys.TELEPROMPTER_FontSize)) == "48")
            { comboBox_FontSize.SelectedIndex = 6; }
            else if (ReadConfig(Convert.ToString(ConfigKeys.TELEPROMPTER_FontSize)) == "52")
            { comboBox_FontSize.SelectedIndex = 7; }
            else if (ReadConfig(Convert.ToString(ConfigKeys.TELEPROMPTER_FontSize)) == "56")
            { comboBox_FontSize.SelectedIndex = 8; }
            else if (ReadConfig(Convert.ToString(ConfigKeys.TELEPROMPTER_FontSize)) == "60")
            { comboBox_FontSize.SelectedIndex = 9; }
            else
            { comboBox_FontSize.SelectedIndex = 10; }

            // Convert.ToInt32 throws on non-numeric text, and ScrollBar.Value throws if the number
            // lies outside the bar's Minimum to Maximum range.
            hScrollBar_SpeedRatio.Value = Convert.ToInt32(ReadConfig(Convert.ToString(ConfigKeys.TELEPROMPTER_SpeedRatio)));

            // The labels' BackColor holds the current colour choice for font and background.
            label_FontColor.BackColor = GetColor(ReadConfig(Convert.ToString(ConfigKeys.TELEPROMPTER_FontColor)));
            label_BgColor.BackColor = GetColor(ReadConfig(Convert.ToString(ConfigKeys.TELEPROMPTER_BackgroundColor)));

            #endregion

        }
        private void button_ResetCommonSettings_Click(object sender, EventArgs e)
        {
            // The common reset is handed entirely to SetDefaultSettings_Common.
            SetDefaultSettings_Common();
        }

        private void button_ResetPlayingSettings_Click(object sender, EventArgs e)
        {
            // The playback reset is handed entirely to SetDefaultSettings_Playing.
            SetDefaultSettings_Playing();
        }

        private void button_SetDefaultHotKey_Click(object sender, EventArgs e)
        {
            // Clearing first leaves the list holding only what SetDefaultSettings_HotKeys puts in
            // it.
            listView_HotKeySettings.Items.Clear();
            SetDefaultSettings_HotKeys();
        }

        private void label_FontColor_Click(object sender, EventArgs e)
        {
            // The colour only changes on OK; cancelling the dialog keeps the previous font colour.
            if (this.colorDialog_Font.ShowDialog() == DialogResult.OK)
            {
                label_FontColor.BackColor = this.colorDialog_Font.Color;
            }
        }

        private void label_BgColor_Click(object sender, EventArgs e)
        {
            // As with the font colour, only OK updates the background colour.
            if (this.colorDialog_Bg.ShowDialog() == DialogResult.OK)
            {
                label_BgColor.BackColor = this.colorDialog_Bg.Color;
            }
        }



    }
}
