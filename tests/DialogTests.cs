/*
 * Checks two dialogs through their controls: the register notice must show the same machine ID as
 * the caption control of a main form, and each of the three reset buttons of the preferences
 * dialog must undo changes on its own page.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static Speech_Teleprompter.Tests.Forms;

namespace Speech_Teleprompter.Tests
{
    public class DialogTests
    {
        private readonly MainForm mainForm = new MainForm();

        [Fact]
        public void RegisterNoticeShowsTheMachineIdOfTheCaptionControl()
        {
            var notice = new RegisterNotice();
            Assert.Equal(mainForm.axCapShow1.GetMachineID(), Find<TextBox>(notice, "textBox_MachineId").Text);
        }

        [Fact]
        public void EachResetButtonRestoresItsPage()
        {
            var prefs = new Preferences();
            var blankLines = Find<NumericUpDown>(prefs, "numericUpDown_AddBlankLinesBeforePassage");
            var musicOn = Find<RadioButton>(prefs, "radioButton_MusicOn");
            blankLines.Value = 3;
            Find<RadioButton>(prefs, "radioButton_MusicOff").Checked = true;
            // Blank lines and music are changed before the reset, so the asserts prove the reset
            // sets the defaults of 10 blank lines and music on rather than leaving values as
            // built.
            Click(Find<Button>(prefs, "button_ResetCommonSettings"));
            Assert.Equal(10, blankLines.Value);
            Assert.True(musicOn.Checked);

            var fontColor = Find<Label>(prefs, "label_FontColor");
            var speed = Find<HScrollBar>(prefs, "hScrollBar_SpeedRatio");
            fontColor.BackColor = Color.Red;
            speed.Value = 5;
            Find<ComboBox>(prefs, "comboBox_FontSize").SelectedIndex = 3;
            Click(Find<Button>(prefs, "button_ResetPlayingSettings"));
            Assert.Equal(Color.White, fontColor.BackColor);
            Assert.Equal(1, speed.Value);
            Assert.Equal("24", Find<ComboBox>(prefs, "comboBox_FontSize").Text);

            var hotKeys = Find<ListView>(prefs, "listView_HotKeySettings");
            hotKeys.Items.Add("extra");
            // An extra row is added first; the reset must rebuild the list with exactly eight
            // rows, the first bound to Ctrl plus the up arrow.
            Click(Find<Button>(prefs, "button_SetDefaultHotKey"));
            Assert.Equal(8, hotKeys.Items.Count);
            Assert.Equal("Ctrl", hotKeys.Items[0].SubItems[1].Text);
            Assert.Equal("↑", hotKeys.Items[0].SubItems[2].Text);
        }
    }
}
