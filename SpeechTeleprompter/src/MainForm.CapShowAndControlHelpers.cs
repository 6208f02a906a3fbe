using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.IO;
using System.Text.RegularExpressions;
using System.Globalization;

using Word = Microsoft.Office.Interop.Word; //指定其别名为Word



using System.Xml;

using AxCapShowLib;

using System.Resources; //引用资源类ResourceManager






namespace Speech_Teleprompter
{
    public partial class MainForm : Form
    {
        internal static void SetFontSize(object e, short m)
        {
            ((AxCapShow)e).FontSize = m;
        }

        /// <summary>
        /// Convert.ToInt16 throws OverflowException for values outside -32768..32767, so a slider
        /// or settings value of 40000 fails here instead of wrapping. Callers feeding the control's
        /// short-typed setters must keep values in that range.
        /// </summary>
        internal static short ConvertIntToShort(int e)
        {
            return Convert.ToInt16(e);
        }

        internal static void SetPlaybackSpeed(object e, short m)
        {
            ((AxCapShow)e).SetSpeed(m);
        }

        internal static void SetSpeedStep2(object e, short m)
        {
            ((AxCapShow)e).SetSpeedStep(m);
        }

        internal static int ParseStringToInt(object e)
        {
            // The argument must be a string or null. Any other boxed type throws
            // InvalidCastException at the cast. Convert.ToInt32 returns 0 for null and throws
            // FormatException for text such as "12px".
            return Convert.ToInt32((string)e);
        }

        internal static void SetMirror(object e, bool m)
        {
            ((AxCapShow)e).Mirror = m;
        }

        internal static object ReadTextFile(object e, object m)
        {
            // The encoding governs how bytes are read. If the file carries a byte-order mark, that
            // mark wins over the passed encoding. A missing file throws FileNotFoundException.
            return File.ReadAllText((string)e, (Encoding)m);
        }

        internal static object DecodeBytes(object e, object m)
        {
            return ((Encoding)e).GetString((byte[])m);
        }

        internal static object AddBlankLinesBetweenSegments(object e, bool isRemoveBlankLinesInAdvance, bool SegmentIndent)
        {
            // e must be a string; the blank-line removal and paragraph indent flags are passed
            // through unchanged.
            return AddBlankLinesBetweenSegmentsFromString((string)e, isRemoveBlankLinesInAdvance, SegmentIndent);
        }

        internal static object AddBlankLineBeforePassage2(object e, int BlankLines)
        {
            // e must be a string. The blank-line count is passed through without range checks
            // here.
            return AddBlankLineBeforePassage((string)e, BlankLines);
        }

        internal static int GetStringLength(object e)
        {
            return ((string)e).Length;
        }

        internal static object GetSubstring(object e, int m, int o)
        {
            // Substring throws ArgumentOutOfRangeException unless 0 <= m and m + o <= length. For
            // "abcdef", (2, 3) gives "cde", while (4, 3) throws.
            return ((string)e).Substring(m, o);
        }

        internal static void WriteTextFile(object e, object m, object o)
        {
            // This overwrites any existing file at the path in full. The chosen encoding may write
            // a byte-order mark ahead of the text.
            File.WriteAllText((string)e, (string)m, (Encoding)o);
        }

        internal static bool SetTextFileName2(object e, object m, bool o)
        {
            // The boolean returned by the control is passed back unchanged so callers can tell
            // whether the script file was accepted.
            return ((AxCapShow)e).SetTextFileName((string)m, o);
        }

        internal static void SetCanScroll2(object e, bool m)
        {
            ((AxCapShow)e).SetCanScroll(m);
        }

        internal static void SetMouseMovePauses(object e, bool m)
        {
            ((AxCapShow)e).SetMouseMoveCanPasue(m);
        }

        internal static void SendControlToBack(object e)
        {
            ((Control)e).SendToBack();
        }

        internal static void CloseForm(object e)
        {
            ((Form)e).Close();
        }

        internal static void ExitApplication()
        {
            Application.Exit();
        }

        internal static Color MakeColorFromRgb(int e, int m, int o)
        {
            // Each of the three channels must be in 0..255, or Color.FromArgb throws
            // ArgumentException. Alpha is always fully opaque here.
            return Color.FromArgb(e, m, o);
        }

        internal static void ScrollUp(object e, short m)
        {
            ((AxCapShow)e).UpScroll(m);
        }

        internal static void ScrollDown(object e, short m)
        {
            ((AxCapShow)e).DownScroll(m);
        }

        internal static void LoadXmlDocument(object e, object m)
        {
            ((XmlDocument)e).Load((string)m);
        }

        internal static object SelectXmlNode(object e, object m)
        {
            // SelectSingleNode returns null when the XPath matches nothing. Callers must check
            // before reading attributes.
            return ((XmlNode)e).SelectSingleNode((string)m);
        }

        internal static object GetXmlAttributes(object e)
        {
            // Attributes is null for node types that cannot carry attributes, such as text nodes.
            return ((XmlNode)e).Attributes;
        }

        internal static object GetXmlAttributeByName(object e, object m)
        {
            // The indexer returns null when no attribute has that name, and the match is
            // case-sensitive.
            return ((XmlAttributeCollection)e)[(string)m];
        }

        /// <summary>
        /// Value is null for element nodes. Only attribute and text nodes give the stored string.
        /// </summary>
        internal static object GetXmlNodeValue(object e)
        {
            return ((XmlNode)e).Value;
        }

        internal static object ConvertStringToChars(object e)
        {
            return ((string)e).ToCharArray();
        }

        internal static object EncodeChars(object e, object m)
        {
            return ((Encoding)e).GetBytes((char[])m);
        }

        internal static object GetAsciiEncoding()
        {
            // ASCII maps every character above 127 to '?', so text encoded with it cannot
            // round-trip non-English scripts.
            return Encoding.ASCII;
        }

        internal static object ConvertEncodingBytes(object e, object m, object o)
        {
            // Both encodings must be real Encoding instances. Characters the target cannot
            // represent come out as that encoding's replacement character, so going to ASCII loses
            // non-Latin script text.
            return Encoding.Convert((Encoding)e, (Encoding)m, (byte[])o);
        }

        internal static object ReadAllLinesFromFile(object e)
        {
            // The whole file is read with UTF-8 detection. Line breaks are stripped, so joining
            // the lines back loses the original break style.
            return File.ReadAllLines((string)e);
        }

        internal static object TrimText(object e)
        {
            return ((string)e).Trim();
        }

        internal static object TrimEndChars(object e, object m)
        {
            // Only the given characters are removed, and only at the end; leading blanks and
            // paragraph indents stay.
            return ((string)e).TrimEnd((char[])m);
        }

        internal static object SplitByRegex(object e, object m, RegexOptions o)
        {
            // The pattern is a regular expression, not a literal, so separators such as "." or "|"
            // must be escaped. Captured groups in the pattern also appear in the result array.
            return Regex.Split((string)e, (string)m, o);
        }

        internal static object ReplaceByRegex(object e, object m, object o)
        {
            // In the replacement string, "$" starts a group reference, so a literal dollar sign
            // has to be written "$$".
            return Regex.Replace((string)e, (string)m, (string)o);
        }

        internal static Point GetMouseScreenPosition()
        {
            // The position is in screen coordinates, not client coordinates, which fits
            // ShowDropDownAt's absolute positioning.
            return Control.MousePosition;
        }

        internal static void ShowDropDownAt(object e, int m, int o)
        {
            ((ToolStripDropDown)e).Show(m, o);
        }

        /// <summary>
        /// This calls the protected OnMouseUp directly, so handlers run as if the user had released
        /// a mouse button, without real input.
        /// </summary>
        internal static void RaiseMouseUp(object e, object m)
        {
            ((MainForm)e).OnMouseUp((MouseEventArgs)m);
        }

        internal static MouseButtons GetMouseButton(object e)
        {
            return ((MouseEventArgs)e).Button;
        }

        internal static Point GetMouseLocation(object e)
        {
            return ((MouseEventArgs)e).Location;
        }

        internal static void ShowDropDownRelativeTo(object e, object m, Point o)
        {
            ((ToolStripDropDown)e).Show((Control)m, o);
        }

        internal static object GetUnicodeEncoding()
        {
            return Encoding.Unicode;
        }

        internal static object FormatText(object e, object m, object o)
        {
            // The string e supplies positions {0} and {1}. Any other index in it throws
            // FormatException.
            return string.Format((string)e, m, o);
        }

        internal static object AppendText(object e, object m)
        {
            // This returns the same builder, so calls can be chained. A null string appends
            // nothing.
            return ((StringBuilder)e).Append((string)m);
        }

        internal static object SubstringFrom(object e, int m)
        {
            // m may equal the string length, which yields an empty string. A larger m throws.
            return ((string)e).Substring(m);
        }

        internal static int ParseIntWithStyle(object e, NumberStyles m)
        {
            // Unlike ParseStringToInt, int.Parse throws ArgumentNullException on null. The
            // NumberStyles passed in decides whether a prefix-free hex string like "1F" parses (to
            // 31) or fails.
            return int.Parse((string)e, m);
        }

        internal static byte ParseByte(object e)
        {
            // byte.Parse accepts only 0..255; "256" throws OverflowException and a negative value
            // fails the same way. This suits one colour channel read from text.
            return byte.Parse((string)e);
        }

        internal static object GetBigEndianUnicodeEncoding()
        {
            return Encoding.BigEndianUnicode;
        }

        internal static short ReadBitmapLocation(object e)
        {
            return ((AxCapShow)e).GetBitmapLocation();
        }

        internal static short ReadBitmapHeight(object e)
        {
            return ((AxCapShow)e).GetBitmapHeight();
        }

        internal static int GetTrackBarValue(object e)
        {
            return ((TrackBar)e).Value;
        }

        internal static void SetBitmapLocation2(object e, short m)
        {
            ((AxCapShow)e).SetBitmapLocation(m);
        }

        internal static void DisposeForm(object e, bool m)
        {
            ((MainForm)e).Dispose(m);
        }

        internal static Type GetTypeFromHandle(RuntimeTypeHandle e)
        {
            return Type.GetTypeFromHandle(e);
        }

        internal static void PauseLayout(object e)
        {
            ((Control)e).SuspendLayout();
        }

        internal static void BeginInitialization(object e)
        {
            ((ISupportInitialize)e).BeginInit();
        }

        internal static void PauseControlLayout(object e)
        {
            ((Control)e).SuspendLayout();
        }

        internal static object GetHandCursor()
        {
            return Cursors.Hand;
        }

        internal static void SetControlCursor(object e, object m)
        {
            ((Control)e).Cursor = (Cursor)m;
        }

        /// <summary>
        /// FlatAppearance settings only take effect when FlatStyle is Flat.
        /// </summary>
        internal static object GetFlatAppearance(object e)
        {
            return ((ButtonBase)e).FlatAppearance;
        }

        internal static void SetFlatBorderSize(object e, int m)
        {
            ((FlatButtonAppearance)e).BorderSize = m;
        }

        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        internal static void SetCheckedBackColor(object e, Color m)
        {
            ((FlatButtonAppearance)e).CheckedBackColor = m;
        }

        internal static void SetMouseDownBackColor(object e, Color m)
        {
            ((FlatButtonAppearance)e).MouseDownBackColor = m;
        }

        internal static void SetMouseOverBackColor(object e, Color m)
        {
            ((FlatButtonAppearance)e).MouseOverBackColor = m;
        }

        internal static void SetButtonFlatStyle(object e, FlatStyle m)
        {
            ((ButtonBase)e).FlatStyle = m;
        }

        internal static object GetResourceObject(object e, object m)
        {
            // GetObject returns null when no resource has that name, so a renamed resource fails
            // quietly.
            return ((ResourceManager)e).GetObject((string)m);
        }

        internal static void SetControlLocation(object e, Point m)
        {
            ((Control)e).Location = m;
        }

        internal static void SetControlName(object e, object m)
        {
            ((Control)e).Name = (string)m;
        }

        internal static void SetControlSize(object e, Size m)
        {
            ((Control)e).Size = m;
        }

        internal static void SetControlTabIndex(object e, int m)
        {
            ((Control)e).TabIndex = m;
        }

        internal static void SetUseVisualStyleBackColor(object e, bool m)
        {
            ((ButtonBase)e).UseVisualStyleBackColor = m;
        }

        internal static void AddControlClickHandler(object e, object m)
        {
            ((Control)e).Click += (EventHandler)m;
        }

        internal static void AddMouseLeaveHandler(object e, object m)
        {
            ((Control)e).MouseLeave += (EventHandler)m;
        }

        internal static void AddMouseHoverHandler(object e, object m)
        {
            ((Control)e).MouseHover += (EventHandler)m;
        }

        internal static void SetControlTabStop(object e, bool m)
        {
            ((Control)e).TabStop = m;
        }

        internal static object GetGrayTranscodeImage()
        {
            return Speech_Teleprompter.Properties.Resources.Gray_Transcode;
        }

        internal static object GetToolStripItems(object e)
        {
            return ((ToolStrip)e).Items;
        }

        internal static void AddToolStripItems(object e, object m)
        {
            ((ToolStripItemCollection)e).AddRange((ToolStripItem[])m);
        }

        internal static object GetImportIcon()
        {
            return Speech_Teleprompter.Properties.Resources.icon_Import;
        }

        internal static void SetToolStripItemImage(object e, object m)
        {
            ((ToolStripItem)e).Image = (Image)m;
        }

        internal static void SetToolStripItemImageAlign(object e, ContentAlignment m)
        {
            ((ToolStripItem)e).ImageAlign = m;
        }

        internal static void SetToolStripItemName(object e, object m)
        {
            ((ToolStripItem)e).Name = (string)m;
        }

        internal static void SetToolStripItemSize(object e, Size m)
        {
            ((ToolStripItem)e).Size = m;
        }

        internal static void SetToolStripItemText(object e, object m)
        {
            ((ToolStripItem)e).Text = (string)m;
        }

        internal static void AddToolStripItemClickHandler(object e, object m)
        {
            ((ToolStripItem)e).Click += (EventHandler)m;
        }

        internal static object GetSettingsIcon()
        {
            return Speech_Teleprompter.Properties.Resources.icon_Settings;
        }

        internal static object GetPlayIcon()
        {
            return Speech_Teleprompter.Properties.Resources.icon_Play;
        }

        internal static object GetReplayIcon()
        {
            return Speech_Teleprompter.Properties.Resources.icon_Replay;
        }

        internal static object GetHideIcon()
        {
            return Speech_Teleprompter.Properties.Resources.icon_Hide;
        }

        internal static object GetLockIcon()
        {
            return Speech_Teleprompter.Properties.Resources.icon_Lock;
        }

        internal static object GetHelpIcon()
        {
            return Speech_Teleprompter.Properties.Resources.icon_Help;
        }

        internal static object GetHomepageIcon()
        {
            return Speech_Teleprompter.Properties.Resources.icon_Homepage;
        }

        internal static object GetExitAppIcon()
        {
            return Speech_Teleprompter.Properties.Resources.icon_ExitApp;
        }

        internal static object GetGrayReplayIcon()
        {
            return Speech_Teleprompter.Properties.Resources.Gray_Replay;
        }

        internal static object GetGrayPauseIcon()
        {
            return Speech_Teleprompter.Properties.Resources.Gray_Pause;
        }

        internal static Color GetMenuTextColor()
        {
            return SystemColors.MenuText;
        }

        internal static void SetContextMenuStrip(object e, object m)
        {
            ((Control)e).ContextMenuStrip = (ContextMenuStrip)m;
        }

        internal static void SetInitialImage(object e, object m)
        {
            ((PictureBox)e).InitialImage = (Image)m;
        }

        internal static void SetPictureSizeMode(object e, PictureBoxSizeMode m)
        {
            ((PictureBox)e).SizeMode = m;
        }

        internal static void SetPictureTabIndex(object e, int m)
        {
            ((PictureBox)e).TabIndex = m;
        }

        internal static void SetPictureTabStop(object e, bool m)
        {
            ((PictureBox)e).TabStop = m;
        }

        internal static void SetFileDialogTitle(object e, object m)
        {
            ((FileDialog)e).Title = (string)m;
        }

        internal static void SetAutoSize(object e, bool m)
        {
            ((Control)e).AutoSize = m;
        }

        internal static void SetTrackBarMaximum(object e, int m)
        {
            ((TrackBar)e).Maximum = m;
        }

        internal static void SetControlRightToLeft(object e, RightToLeft m)
        {
            ((Control)e).RightToLeft = m;
        }

        internal static void AddTrackBarScrollHandler(object e, object m)
        {
            ((TrackBar)e).Scroll += (EventHandler)m;
        }

        internal static object GetReloadIcon()
        {
            return Speech_Teleprompter.Properties.Resources.icon_Reload;
        }

        internal static void AddTimerTickHandler(object e, object m)
        {
            ((System.Windows.Forms.Timer)e).Tick += (EventHandler)m;
        }
    }
}
