/*
 * Builds a preferences dialog with three tabs: general options, playback appearance and hotkey
 * assignments. The constructor creates the controls and then loads default values into each tab,
 * using one reset method per tab. The reset buttons' names match these methods, but their wiring
 * to them is not shown here. The hotkey tab keeps its rows in a ListView, with one row per
 * function, a modifier column and a key column.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Speech_Teleprompter
{
    public partial class Preferences : Form
    {
        private IContainer components;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private Button button_ResetCommonSettings;
        private Label label3;
        private Label label2;
        private TabPage tabPage2;
        private PictureBox pictureBox3;
        private Button button_ResetPlayingSettings;
        private HScrollBar hScrollBar_SpeedRatio;
        private ComboBox comboBox_DisplayMode;
        private Label label_BgColor;
        private Label label_FontColor;
        private ComboBox comboBox_FontSize;
        private ComboBox comboBox_FontName;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label4;
        private Label label5;
        private Label label6;
        private TabPage tabPage3;
        private PictureBox pictureBox4;
        private Button button_SetHotKeys;
        private Button button_SetDefaultHotKey;
        private ComboBox comboBox_SetPrimaryKeys;
        private Label label11;
        private Label label10;
        private ComboBox comboBox_SetFunctionKeys;
        private ColumnHeader columnHeader_HotkeyFunctions;
        private ColumnHeader columnHeader_FunctionKeys;
        private ColumnHeader columnHeader_PrimaryKeys;
        private Panel panel_ComInfo;
        private RadioButton radioButton_CompanyInfoHide;
        private RadioButton radioButton_CompanyInfoShow;
        private Panel panel_Music;
        private RadioButton radioButton_MusicOff;
        private RadioButton radioButton_MusicOn;
        private Button button_Confirm;
        private Button button_CancelSettings;
        private ColorDialog colorDialog_Font;
        private ColorDialog colorDialog_Bg;
        private Label label12;
        private ListView listView_HotKeySettings;
        private Label label1;
        private NumericUpDown numericUpDown_AddBlankLinesBeforePassage;
        private Panel panel1;
        private RadioButton radioButton_SegmentIndent_Off;
        private RadioButton radioButton_SegmentIndent_On;
        private Label label13;
        private Panel panel2;
        private RadioButton radioButton_IntervalBlankLine_Off;
        private RadioButton radioButton_IntervalBlankLine_On;
        private Label label14;
        private ComboBox comboBox_Charset;
        private Label label15;

        #region 注册表处理相关
        /// <summary>
        /// Win32 window lookup by class and/or title. It returns IntPtr.Zero when no window
        /// matches. SetLastError lets Marshal.GetLastWin32Error report why a call failed.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        #endregion
        public Preferences()
        {
            // InitializeComponent must run before the three default loaders, because they
            // dereference controls that it creates.
            InitializeComponent();
            SetDefaultSettings_Common();
            SetDefaultSettings_Playing();
            SetDefaultSettings_HotKeys();
        }

        #region 第一页，通用设置相关
        //首选项对话框，第一页恢复默认设置的处理方法
        public void SetDefaultSettings_Common()
        {
            // Assigning a Value outside the control's Minimum to Maximum range throws
            // ArgumentOutOfRangeException, so 10 must lie within the designer limits.
            numericUpDown_AddBlankLinesBeforePassage.Value = 10;
            // Selecting index 0 throws ArgumentOutOfRangeException if the combo box has no items.
            // The same holds for every SelectedIndex = 0 below.
            comboBox_Charset.SelectedIndex = 0;

            // Checking one radio button in a panel unchecks its sibling in that panel through
            // AutoCheck, so only the "on" choice of each pair needs setting.
            radioButton_CompanyInfoShow.Checked = true;
            radioButton_MusicOn.Checked = true;

            radioButton_SegmentIndent_On.Checked = true;
            radioButton_IntervalBlankLine_On.Checked = true;
        }
        #endregion

        #region 第二页，播放参数设置相关

        //首选项对话框，第二页恢复默认设置的处理方法
        public void SetDefaultSettings_Playing()
        {
            comboBox_DisplayMode.SelectedIndex = 0;
            comboBox_FontName.SelectedIndex = 0;
            // The colors live in the BackColor of these two labels, which act as swatches. The
            // default is white text on a black background.
            label_FontColor.BackColor = Color.White;
            label_BgColor.BackColor = Color.Black;
            comboBox_FontSize.SelectedIndex = 0;

            // The speed ratio defaults to 1, which must also fall inside the scroll bar's range.
            hScrollBar_SpeedRatio.Value = 1;
        }
        #endregion

        #region 第三页：热键设置相关
        public void SetDefaultSettings_HotKeys()
        {
            //功能
            ListViewItem lvi;

            // BeginUpdate suspends repainting while the eight rows are added. Without the matching
            // EndUpdate below, the list would stay frozen.
            listView_HotKeySettings.BeginUpdate();

            //生成一个热键行
            lvi = new ListViewItem();
            // Each row's Text names the function. The two SubItems added next hold the modifier
            // key and then the main key.
            lvi.Text = "文档滚动：加速播放";
            lvi.SubItems.Add("Ctrl");
            lvi.SubItems.Add("↑");
            listView_HotKeySettings.Items.Add(lvi);

            //生成一个热键行
            lvi = new ListViewItem();
            lvi.Text = "文档滚动：减速播放";
            lvi.SubItems.Add("Ctrl");
            lvi.SubItems.Add("↓");
            listView_HotKeySettings.Items.Add(lvi);

            //生成一个热键行
            lvi = new ListViewItem();
            lvi.Text = "文档滚动：恢复初始速度";
            lvi.SubItems.Add("Ctrl");
            lvi.SubItems.Add("←");
            listView_HotKeySettings.Items.Add(lvi);

            //生成一个热键行
            lvi = new ListViewItem();
            lvi.Text = "滚动文档：停止";
            lvi.SubItems.Add("Ctrl");
            lvi.SubItems.Add("Home");
            listView_HotKeySettings.Items.Add(lvi);

            //生成一个热键行
            lvi = new ListViewItem();
            lvi.Text = "Word文档：自动滚动";
            lvi.SubItems.Add("Ctrl");
            lvi.SubItems.Add("→");
            listView_HotKeySettings.Items.Add(lvi);


            //生成一个热键行
            lvi = new ListViewItem();
            // This row reuses Ctrl+→, the same combination as the Word auto-scroll row above. The
            // list stores both entries as given and does not check for duplicates.
            lvi.Text = "Ppt文档：自动播放";
            lvi.SubItems.Add("Ctrl");
            lvi.SubItems.Add("→");
            listView_HotKeySettings.Items.Add(lvi);

            //生成一个热键行
            lvi = new ListViewItem();
            lvi.Text = "Ppt文档：播放下一帧";
            // "无" fills the modifier column for the two slide-navigation rows, so they pair a bare
            // arrow key with no Ctrl.
            lvi.SubItems.Add("无");
            lvi.SubItems.Add("↑");
            listView_HotKeySettings.Items.Add(lvi);

            //生成一个热键行
            lvi = new ListViewItem();
            lvi.Text = "Ppt文档：播放上一帧";
            lvi.SubItems.Add("无");
            lvi.SubItems.Add("↓");
            listView_HotKeySettings.Items.Add(lvi);

            listView_HotKeySettings.EndUpdate();

            // These pickers reset to their first entries, independently of which row is selected
            // in the list.
            comboBox_SetPrimaryKeys.SelectedIndex = 0;
            comboBox_SetFunctionKeys.SelectedIndex = 0;
        }

        private void button_CancelSettings_Click(object sender, EventArgs e)
        {
            // Closes the dialog without reading any of its controls.
            this.Close();
        }
        #endregion
    }
}
