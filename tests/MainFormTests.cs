/*
 * Drives a new MainForm for each test through buttons, WM_HOTKEY messages with ids 101 to 107,
 * private handlers and static helpers. It then checks the form's state, the stub caption control's
 * position and pause flag, and the button images by identity.
 */
using System.IO;
using System.Windows.Forms;
using Speech_Teleprompter.Properties;
using Xunit;
using static Speech_Teleprompter.Tests.Forms;

namespace Speech_Teleprompter.Tests
{
    public class MainFormTests
    {
        private readonly MainForm form = new MainForm();

        [Fact]
        public void StartupCreatesTheCacheAndAgentFolders()
        {
            MainForm.RunStartupTask();

            Assert.True(Directory.Exists(form.CommonDirectory_Cache));
            Assert.True(Directory.Exists(form.CommonDirectory_Agent));
        }

        [Fact]
        public void PauseButtonAndSpaceHotKeyTogglePlaybackTogether()
        {
            var pause = Find<Button>(form, "button_Pause");
            // A current document path is needed here, since without one the playback hot keys are
            // expected to do nothing.
            form.CommonFile_Current_Path = TextFile(3);

            Click(pause);
            Assert.True(form.Pause);
            Assert.True(Paused(form));
            Assert.Same(Resources.Normal_Continue, pause.Image);

            HotKey(form, 102);
            Assert.False(form.Pause);
            Assert.False(Paused(form));
            Assert.Same(Resources.Normal_Pause, pause.Image);
        }

        [Fact]
        public void HotKeysForPlaybackDoNothingWithoutADocument()
        {
            var pause = Find<Button>(form, "button_Pause");
            var image = pause.Image;
            // CommonFile_Current_Path is never set in this test, so none of these ids may pause,
            // scroll or change the button image.
            foreach (int id in new[] { 101, 102, 103, 104, 105 })
                HotKey(form, id);

            Assert.False(form.Pause);
            Assert.False(Paused(form));
            Assert.Equal(0, form.axCapShow1.GetBitmapLocation());
            Assert.Same(image, pause.Image);
        }

        [Fact]
        public void HideHotKeyTogglesMinimisedAndMaximised()
        {
            HotKey(form, 106);
            Assert.Equal(FormWindowState.Minimized, form.WindowState);
            HotKey(form, 106);
            Assert.Equal(FormWindowState.Maximized, form.WindowState);
        }

        [Fact]
        public void ExitHotKeyDisposesTheForm()
        {
            HotKey(form, 107);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void HoverShowsTheHotImageAndLeaveTheNormalOne()
        {
            var import = Find<Button>(form, "button_Import");
            Raise(import, "OnMouseHover");
            Assert.Same(Resources.Hot_Import, import.Image);
            Raise(import, "OnMouseLeave");
            Assert.Same(Resources.Normal_Import, import.Image);
        }

        [Fact]
        public void ProgressTimerFollowsRestartsAndStopsAtTheEnd()
        {
            var caption = form.axCapShow1;
            caption.Size = new System.Drawing.Size(400, 200);
            Assert.True(caption.SetTextFileName(TextFile(200), true));
            // The scroll span is the text's measured height minus the control's height; it must be
            // positive for the percentages below.
            int range = caption.GetBitmapHeight() - caption.Height;
            Assert.True(range > 0);

            caption.SetBitmapLocation((short)(range / 2));
            Call(form, "timer1_Tick");
            // The bar shows the location as a percent of the span: with a span of 1000, location
            // 500 gives 100 * 500 / 1000 = 50.
            Assert.Equal(100 * (range / 2) / range, form.trackBar1.Value);
            Assert.True(Find<Button>(form, "button_Pause").Enabled);

            // Past the end while the bar is below 100, the tick is expected to wind the text back
            // to 0 and reset the bar.
            caption.SetBitmapLocation((short)(range + 10));
            Call(form, "timer1_Tick");
            Assert.Equal(0, form.trackBar1.Value);
            Assert.Equal(0, caption.GetBitmapLocation());

            // With the bar already at 100, the same overrun instead pauses playback, disables
            // Pause and TransCode and leaves the bar at 100.
            form.trackBar1.Value = 100;
            caption.SetBitmapLocation((short)(range + 10));
            Call(form, "timer1_Tick");
            Assert.True(form.Pause);
            Assert.True(Paused(form));
            Assert.False(Find<Button>(form, "button_Pause").Enabled);
            Assert.False(Find<Button>(form, "button_TransCode").Enabled);
            Assert.Equal(100, form.trackBar1.Value);

            // A control as tall as the text leaves a span of 0, and the tick must then still set
            // the bar to 0.
            caption.Height = caption.GetBitmapHeight();
            caption.SetBitmapLocation(0);
            Call(form, "timer1_Tick");
            Assert.Equal(0, form.trackBar1.Value);
        }

        [Fact]
        public void DraggingTheProgressBarMovesTheText()
        {
            var caption = form.axCapShow1;
            caption.Size = new System.Drawing.Size(400, 200);
            caption.SetTextFileName(TextFile(200), true);
            int range = caption.GetBitmapHeight() - caption.Height;

            form.trackBar1.Value = 40;
            Call(form, "trackBar1_Scroll");

            // This is the reverse mapping: with a span of 1000, a bar value of 40 puts the text at
            // 40 * 1000 / 100 = 400.
            Assert.Equal(40 * range / 100, caption.GetBitmapLocation());
        }

        [Fact]
        public void RightClickAndTheTransCodeButtonOpenTheirMenus()
        {
            // OnMouseUp is protected, so a right-button release at (10, 10) is passed in through
            // reflection.
            typeof(MainForm).GetMethod("OnMouseUp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(form, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0) });
            Assert.True(form.contextMenuStrip1.Visible);
            form.contextMenuStrip1.Close();

            Click(Find<Button>(form, "button_TransCode"));
            Assert.True(Field<ContextMenuStrip>(form, "contextMenuStrip2").Visible);
        }

        [Fact]
        public void TranscodingAndReloadDoNothingWithoutADocument()
        {
            var menu = Field<ContextMenuStrip>(form, "contextMenuStrip2");
            // Both a null and an empty original path count as no document: every transcoding and
            // reload item must leave the current and last paths null.
            foreach (string path in new[] { null, "" })
            {
                form.CommonFile_Original_Path = path;
                foreach (ToolStripItem item in menu.Items)
                    item.PerformClick();
                Assert.Null(form.CommonFile_Current_Path);
                Assert.Null(form.CommonFile_Last_Path);
            }
        }

        [Fact]
        public void AnEmptyScriptFormatsToEmptyText()
        {
            // An empty file and a whitespace-only string must both format to empty text with the
            // flags shown.
            Assert.Equal("", MainForm.AddBlankLinesBetweenSegmentsFromFile(TextFile(0), true, false));
            Assert.Equal("", MainForm.AddBlankLinesBetweenSegmentsFromString(" ", true, true));
        }

        [Fact]
        public void UnicodeEscapesTurnBackIntoText()
        {
            Assert.Equal("中文", MainForm.UnicodeToString(@"\u4e2d\u6587"));
            // A trailing escape with too few hex digits is dropped rather than decoded.
            Assert.Equal("中", MainForm.UnicodeToString(@"\u4e2d\u65"));
        }

        [Fact]
        public void UtfToAnsiKeepsAsciiAndReplacesTheRest()
        {
            Assert.Equal("abc?", MainForm.Utf_To_Ansi("abc中"));
        }

        [Fact]
        public void OfficeIsNotFoundWhereWordIsNotInstalled()
        {
            string version;
            // Where Word is absent, IsInstall returns false with an empty, not null, version.
            Assert.False(CheckOffice.IsInstall(out version));
            Assert.Equal("", version);
        }
    }
}
