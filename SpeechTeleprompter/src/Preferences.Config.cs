using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Speech_Teleprompter
{
    public partial class Preferences : Form
    {
        /// <summary>
        /// 配置项的键名；Convert.ToString 给出成员名本身
        /// </summary>
        private enum ConfigKeys
        {
            GENERAL_defaultindent,
            GENERAL_companyinfoshow,
            GENERAL_encoding,
            Music_State,
            TELEPROMPTER_AddBlankLinesBeforePassage,
            TELEPROMPTER_IsIntervalBlankLine,
            TELEPROMPTER_DisplayMode,
            TELEPROMPTER_FontName,
            TELEPROMPTER_FontSize,
            TELEPROMPTER_SpeedRatio,
            TELEPROMPTER_FontColor,
            TELEPROMPTER_BackgroundColor
        }

        private static string ReadConfig(string ckey)
        {
            return MainForm.mymainform.ReadConfig(ckey);
        }

        private static Color GetColor(string htmlColor)
        {
            return MainForm.ParseHtmlColor(htmlColor);
        }

        /// <summary>
        /// Writes every setting back in the form Preferences_Load reads it, into the file and nodes
        /// that MainForm.ReadConfig reads.
        /// </summary>
        private void SaveConfig()
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            MainForm.LoadXmlDocument(xmlDocument, MainForm.LookupByIndex(3070));
            XmlNode root = (XmlNode)MainForm.SelectXmlNode(xmlDocument, MainForm.LookupByIndex(3088));

            SetConfig(root, ConfigKeys.TELEPROMPTER_AddBlankLinesBeforePassage, Convert.ToString((int)numericUpDown_AddBlankLinesBeforePassage.Value));
            SetConfig(root, ConfigKeys.GENERAL_defaultindent, Convert.ToString(radioButton_SegmentIndent_On.Checked));
            SetConfig(root, ConfigKeys.TELEPROMPTER_IsIntervalBlankLine, Convert.ToString(radioButton_IntervalBlankLine_On.Checked));
            SetConfig(root, ConfigKeys.Music_State, Convert.ToString(radioButton_MusicOn.Checked));
            SetConfig(root, ConfigKeys.GENERAL_companyinfoshow, Convert.ToString(radioButton_CompanyInfoShow.Checked));
            SetConfig(root, ConfigKeys.TELEPROMPTER_DisplayMode, comboBox_DisplayMode.Text);
            SetConfig(root, ConfigKeys.GENERAL_encoding, comboBox_Charset.Text);
            SetConfig(root, ConfigKeys.TELEPROMPTER_FontName, comboBox_FontName.Text);
            SetConfig(root, ConfigKeys.TELEPROMPTER_FontSize, comboBox_FontSize.Text);
            SetConfig(root, ConfigKeys.TELEPROMPTER_SpeedRatio, Convert.ToString(hScrollBar_SpeedRatio.Value));
            SetConfig(root, ConfigKeys.TELEPROMPTER_FontColor, ColorTranslator.ToHtml(label_FontColor.BackColor));
            SetConfig(root, ConfigKeys.TELEPROMPTER_BackgroundColor, ColorTranslator.ToHtml(label_BgColor.BackColor));
            // The list shows its current eight hotkey rows last; each goes back under "0" to "7" as modifier+key.
            int first = listView_HotKeySettings.Items.Count - 8;
            for (int i = 0; i < 8; i++)
            {
                ListViewItem row = listView_HotKeySettings.Items[first + i];
                SetConfig(root, i, string.Join("+", row.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text)));
            }

            xmlDocument.Save((string)MainForm.LookupByIndex(3070));
        }

        private static void SetConfig(XmlNode root, object ckey, string value)
        {
            XmlElement node = (XmlElement)MainForm.SelectXmlNode(root, MainForm.ConcatThreeStrings(MainForm.LookupByIndex(3118), Convert.ToString(ckey), MainForm.LookupByIndex(3146)));
            node.SetAttribute((string)MainForm.LookupByIndex(3154), value);
        }
    }
}
