/*
 * Thin static adapters that take loosely typed object arguments, cast each one to the concrete
 * type it needs (the AxCapShow control, string, Encoding, XmlNode, Control, ToolStripItem and so
 * on) and forward to a single member call, returning any result as object or as a small value
 * type. No fields are declared, so no state is shared and most methods can be called in any order;
 * the exceptions are the layout and initialization pairs. A wrong argument type fails with
 * InvalidCastException at the cast. A null reaching an instance call fails with
 * NullReferenceException. Several helpers chain naturally: the XML ones (load, select node,
 * attributes, attribute by name, value) and the encoding ones (string to chars to bytes, then
 * Convert, then decode).
 */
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
        /// <summary>
        /// The control takes a short. Callers holding an int can narrow it first with
        /// ConvertIntToShort.
        /// </summary>
        internal static void SetFontSize(object capShow, short size)
        {
            ((AxCapShow)capShow).FontSize = size;
        }

        /// <summary>
        /// Convert.ToInt16 throws OverflowException outside -32768..32767. For example, 120 becomes
        /// 120, while 40000 throws instead of wrapping.
        /// </summary>
        internal static short ConvertIntToShort(int value)
        {
            return Convert.ToInt16(value);
        }

        internal static void SetPlaybackSpeed(object capShow, short speed)
        {
            ((AxCapShow)capShow).SetSpeed(speed);
        }

        internal static void SetCapShowSpeedStep(object capShow, short speedStep)
        {
            ((AxCapShow)capShow).SetSpeedStep(speedStep);
        }

        /// <summary>
        /// Convert.ToInt32 on a null string returns 0. A non-numeric string such as "12a" throws
        /// FormatException, and a value beyond the int range throws OverflowException.
        /// </summary>
        internal static int ParseStringToInt(object text)
        {
            return Convert.ToInt32((string)text);
        }

        internal static void SetMirror(object capShow, bool mirror)
        {
            ((AxCapShow)capShow).Mirror = mirror;
        }

        /// <summary>
        /// ReadAllText checks for a byte order mark first; a BOM found in the file takes precedence
        /// over the encoding argument, which then only applies to files without one.
        /// </summary>
        internal static object ReadTextFile(object path, object encoding)
        {
            return File.ReadAllText((string)path, (Encoding)encoding);
        }

        internal static object DecodeBytes(object encoding, object bytes)
        {
            return ((Encoding)encoding).GetString((byte[])bytes);
        }

        internal static object AddBlankLinesBetweenSegments(object text, bool isRemoveBlankLinesInAdvance, bool SegmentIndent)
        {
            // text must be a string; the blank-line removal and paragraph indent flags are passed
            // through unchanged.
            return AddBlankLinesBetweenSegmentsFromString((string)text, isRemoveBlankLinesInAdvance, SegmentIndent);
        }

        internal static object PrependBlankLines(object text, int BlankLines)
        {
            // text must be a string. The blank-line count is passed through without range checks
            // here.
            return AddBlankLineBeforePassage((string)text, BlankLines);
        }

        /// <summary>
        /// Length counts UTF-16 code units, so a character outside the Basic Multilingual Plane
        /// counts as 2.
        /// </summary>
        internal static int GetStringLength(object text)
        {
            return ((string)text).Length;
        }

        internal static object GetSubstring(object text, int startIndex, int count)
        {
            // Substring throws ArgumentOutOfRangeException unless 0 <= startIndex and startIndex +
            // count <= length. For "abcdef", (2, 3) gives "cde", while (4, 3) throws.
            return ((string)text).Substring(startIndex, count);
        }

        /// <summary>
        /// WriteAllText creates the file or replaces its whole content. Whether a byte order mark
        /// is written depends on the preamble of the Encoding instance passed in.
        /// </summary>
        internal static void WriteTextFile(object path, object text, object encoding)
        {
            File.WriteAllText((string)path, (string)text, (Encoding)encoding);
        }

        /// <summary>
        /// The bool is the control's own return value from SetTextFileName, passed back unchanged.
        /// </summary>
        internal static bool SetCapShowTextFileName(object capShow, object fileName, bool utf8)
        {
            return ((AxCapShow)capShow).SetTextFileName((string)fileName, utf8);
        }

        internal static void SetCapShowCanScroll(object capShow, bool canScroll)
        {
            ((AxCapShow)capShow).SetCanScroll(canScroll);
        }

        /// <summary>
        /// SetMouseMoveCanPasue is the control member's name as spelled there.
        /// </summary>
        internal static void SetMouseMovePauses(object capShow, bool pauses)
        {
            ((AxCapShow)capShow).SetMouseMoveCanPasue(pauses);
        }

        /// <summary>
        /// SendToBack moves the control to the end of its parent's z-order, beneath its sibling
        /// controls.
        /// </summary>
        internal static void SendControlToBack(object control)
        {
            ((Control)control).SendToBack();
        }

        /// <summary>
        /// Close raises FormClosing, whose handlers can cancel it, so the form may still be open
        /// afterwards.
        /// </summary>
        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        /// <summary>
        /// Application.Exit asks every message loop to end and returns to the caller, so statements
        /// after this call still run.
        /// </summary>
        internal static void ExitApplication()
        {
            Application.Exit();
        }

        /// <summary>
        /// Alpha is fixed at 255, and each component must be 0..255 or ArgumentException is thrown.
        /// For example, (255, 0, 0) gives opaque red.
        /// </summary>
        internal static Color MakeColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        internal static void ScrollUp(object capShow, short height)
        {
            ((AxCapShow)capShow).UpScroll(height);
        }

        internal static void ScrollDown(object capShow, short height)
        {
            ((AxCapShow)capShow).DownScroll(height);
        }

        /// <summary>
        /// Load throws XmlException for malformed XML, and the path may be a file path or a URL.
        /// </summary>
        internal static void LoadXmlDocument(object document, object path)
        {
            ((XmlDocument)document).Load((string)path);
        }

        /// <summary>
        /// SelectSingleNode returns the first match in document order, or null when the XPath
        /// matches nothing.
        /// </summary>
        internal static object SelectXmlNode(object node, object xpath)
        {
            return ((XmlNode)node).SelectSingleNode((string)xpath);
        }

        /// <summary>
        /// Attributes is null for any node that is not an element, so GetXmlAttributeByName would
        /// then fail on the cast result.
        /// </summary>
        internal static object GetXmlAttributes(object node)
        {
            return ((XmlNode)node).Attributes;
        }

        /// <summary>
        /// The string indexer returns null when no attribute has that name.
        /// </summary>
        internal static object GetXmlAttributeByName(object attributes, object name)
        {
            return ((XmlAttributeCollection)attributes)[(string)name];
        }

        /// <summary>
        /// For an attribute this is its text, but an element node's Value is null, so the caller
        /// must pass the attribute itself.
        /// </summary>
        internal static object GetXmlNodeValue(object node)
        {
            return ((XmlNode)node).Value;
        }

        internal static object ConvertStringToChars(object text)
        {
            return ((string)text).ToCharArray();
        }

        /// <summary>
        /// Encoding.ASCII encodes every character above 0x7F as '?' (byte 63). For example, "é"
        /// becomes 63.
        /// </summary>
        internal static object EncodeChars(object encoding, object chars)
        {
            return ((Encoding)encoding).GetBytes((char[])chars);
        }

        internal static object GetAsciiEncoding()
        {
            return Encoding.ASCII;
        }

        /// <summary>
        /// Encoding.Convert decodes with the source encoding and re-encodes with the target. For
        /// example, "A" as Unicode bytes 41 00 becomes 00 41 with BigEndianUnicode as the target.
        /// </summary>
        internal static object ConvertEncodingBytes(object source, object target, object bytes)
        {
            return Encoding.Convert((Encoding)source, (Encoding)target, (byte[])bytes);
        }

        /// <summary>
        /// Lines are split on \r\n, \n or \r. A final newline adds no empty last element, and the
        /// encoding is detected from the byte order mark or assumed UTF-8.
        /// </summary>
        internal static object ReadAllLinesFromFile(object path)
        {
            return File.ReadAllLines((string)path);
        }

        internal static object TrimText(object text)
        {
            return ((string)text).Trim();
        }

        /// <summary>
        /// A null or empty trimChars array makes TrimEnd remove trailing white space instead.
        /// </summary>
        internal static object TrimEndChars(object text, object trimChars)
        {
            return ((string)text).TrimEnd((char[])trimChars);
        }

        /// <summary>
        /// Capturing groups in the pattern are included in the result array. A match at the very
        /// start yields a leading empty string; for example, splitting ",a" on "," gives "" and
        /// "a".
        /// </summary>
        internal static object SplitByRegex(object input, object pattern, RegexOptions options)
        {
            return Regex.Split((string)input, (string)pattern, options);
        }

        /// <summary>
        /// The replacement string is parsed for substitutions, so $1 inserts group 1 and a literal
        /// dollar needs "$$".
        /// </summary>
        internal static object ReplaceByRegex(object input, object pattern, object replacement)
        {
            return Regex.Replace((string)input, (string)pattern, (string)replacement);
        }

        /// <summary>
        /// MousePosition is in screen coordinates, matching what ShowDropDownAt expects.
        /// </summary>
        internal static Point GetMouseScreenPosition()
        {
            return Control.MousePosition;
        }

        /// <summary>
        /// x and y are screen coordinates.
        /// </summary>
        internal static void ShowDropDownAt(object dropDown, int x, int y)
        {
            ((ToolStripDropDown)dropDown).Show(x, y);
        }

        /// <summary>
        /// OnMouseUp is protected. It is reachable here because this static helper lives inside
        /// MainForm, and it raises the MouseUp event to every subscribed handler.
        /// </summary>
        internal static void RaiseMouseUp(object form, object args)
        {
            ((MainForm)form).OnMouseUp((MouseEventArgs)args);
        }

        internal static MouseButtons GetMouseButton(object args)
        {
            return ((MouseEventArgs)args).Button;
        }

        internal static Point GetMouseLocation(object args)
        {
            // Location is relative to the control that raised the event, not the screen.
            return ((MouseEventArgs)args).Location;
        }

        /// <summary>
        /// position is in the client coordinates of the given control, not screen coordinates.
        /// </summary>
        internal static void ShowDropDownRelativeTo(object dropDown, object control, Point position)
        {
            ((ToolStripDropDown)dropDown).Show((Control)control, position);
        }

        /// <summary>
        /// Encoding.Unicode is UTF-16 little-endian. GetBigEndianUnicodeEncoding gives the
        /// big-endian form.
        /// </summary>
        internal static object GetUnicodeEncoding()
        {
            return Encoding.Unicode;
        }

        /// <summary>
        /// arg0 and arg1 are formatted with the current culture, so numbers and dates follow its
        /// separators.
        /// </summary>
        internal static object FormatText(object format, object arg0, object arg1)
        {
            // The string format supplies positions {0} and {1}. Any other index in it throws
            // FormatException.
            return string.Format((string)format, arg0, arg1);
        }

        /// <summary>
        /// Append returns the same builder instance, so the result can be chained into further
        /// appends.
        /// </summary>
        internal static object AppendText(object builder, object text)
        {
            return ((StringBuilder)builder).Append((string)text);
        }

        internal static object SubstringFrom(object text, int startIndex)
        {
            // startIndex may equal the string length, which yields an empty string. A larger
            // startIndex throws.
            return ((string)text).Substring(startIndex);
        }

        /// <summary>
        /// With NumberStyles.HexNumber, "1F" gives 31, but a "0x" prefix throws FormatException.
        /// </summary>
        internal static int ParseIntWithStyle(object text, NumberStyles style)
        {
            return int.Parse((string)text, style);
        }

        /// <summary>
        /// Only 0..255 is accepted. "256" throws OverflowException and "-1" throws as well.
        /// </summary>
        internal static byte ParseByte(object text)
        {
            return byte.Parse((string)text);
        }

        internal static object GetBigEndianUnicodeEncoding()
        {
            return Encoding.BigEndianUnicode;
        }

        internal static short ReadBitmapLocation(object capShow)
        {
            return ((AxCapShow)capShow).GetBitmapLocation();
        }

        internal static short ReadBitmapHeight(object capShow)
        {
            return ((AxCapShow)capShow).GetBitmapHeight();
        }

        /// <summary>
        /// Value always lies between the track bar's Minimum and Maximum.
        /// </summary>
        internal static int GetTrackBarValue(object trackBar)
        {
            return ((TrackBar)trackBar).Value;
        }

        internal static void SetCapShowBitmapLocation(object capShow, short location)
        {
            ((AxCapShow)capShow).SetBitmapLocation(location);
        }

        /// <summary>
        /// Dispose(bool) is protected and is called here through the MainForm cast.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing)
        {
            ((MainForm)form).Dispose(disposing);
        }

        /// <summary>
        /// This gives the same Type object that typeof would for the type behind the handle.
        /// </summary>
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// Each SuspendLayout needs a matching ResumeLayout. Suspensions nest, and layout stays
        /// paused until the count returns to zero.
        /// </summary>
        internal static void PauseLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// BeginInit must be balanced by EndInit on the same component before its initialization is
        /// complete.
        /// </summary>
        internal static void BeginInitialization(object component)
        {
            ((ISupportInitialize)component).BeginInit();
        }

        /// <summary>
        /// This behaves the same as PauseLayout; the same pairing with ResumeLayout applies.
        /// </summary>
        internal static void PauseControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static object GetHandCursor()
        {
            return Cursors.Hand;
        }

        internal static void SetControlCursor(object control, object cursor)
        {
            ((Control)control).Cursor = (Cursor)cursor;
        }

        internal static object GetFlatAppearance(object button)
        {
            return ((ButtonBase)button).FlatAppearance;
        }

        /// <summary>
        /// BorderSize 0 hides the flat border, and a negative size throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetFlatBorderSize(object appearance, int size)
        {
            ((FlatButtonAppearance)appearance).BorderSize = size;
        }

        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        /// <summary>
        /// These FlatAppearance colors only take effect while the button's FlatStyle is Flat;
        /// SetButtonFlatStyle sets that.
        /// </summary>
        internal static void SetCheckedBackColor(object appearance, Color color)
        {
            ((FlatButtonAppearance)appearance).CheckedBackColor = color;
        }

        internal static void SetMouseDownBackColor(object appearance, Color color)
        {
            ((FlatButtonAppearance)appearance).MouseDownBackColor = color;
        }

        internal static void SetMouseOverBackColor(object appearance, Color color)
        {
            ((FlatButtonAppearance)appearance).MouseOverBackColor = color;
        }

        internal static void SetButtonFlatStyle(object button, FlatStyle style)
        {
            ((ButtonBase)button).FlatStyle = style;
        }

        /// <summary>
        /// GetObject returns null when the resource set holds no entry with that name.
        /// </summary>
        internal static object GetResourceObject(object resources, object name)
        {
            return ((ResourceManager)resources).GetObject((string)name);
        }

        internal static void SetControlLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        internal static void SetControlTabIndex(object control, int index)
        {
            ((Control)control).TabIndex = index;
        }

        internal static void SetUseVisualStyleBackColor(object button, bool useVisualStyle)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = useVisualStyle;
        }

        /// <summary>
        /// Handlers accumulate, so adding the same delegate twice makes it run twice per click. The
        /// same holds for the other Add*Handler helpers below.
        /// </summary>
        internal static void AddControlClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static void AddMouseLeaveHandler(object control, object handler)
        {
            ((Control)control).MouseLeave += (EventHandler)handler;
        }

        /// <summary>
        /// MouseHover fires only once per stay over the control; the pointer must leave and
        /// re-enter before it fires again.
        /// </summary>
        internal static void AddMouseHoverHandler(object control, object handler)
        {
            ((Control)control).MouseHover += (EventHandler)handler;
        }

        internal static void SetControlTabStop(object control, bool tabStop)
        {
            ((Control)control).TabStop = tabStop;
        }

        internal static object GetGrayTranscodeImage()
        {
            return Speech_Teleprompter.Properties.Resources.Gray_Transcode;
        }

        internal static object GetToolStripItems(object toolStrip)
        {
            return ((ToolStrip)toolStrip).Items;
        }

        /// <summary>
        /// The range must be a ToolStripItem array. Items are appended after any existing ones, in
        /// array order.
        /// </summary>
        internal static void AddToolStripItems(object items, object range)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])range);
        }

        internal static object GetImportIcon()
        {
            return Speech_Teleprompter.Properties.Resources.icon_Import;
        }

        internal static void SetToolStripItemImage(object item, object image)
        {
            ((ToolStripItem)item).Image = (Image)image;
        }

        internal static void SetToolStripItemImageAlign(object item, ContentAlignment align)
        {
            ((ToolStripItem)item).ImageAlign = align;
        }

        internal static void SetToolStripItemName(object item, object name)
        {
            ((ToolStripItem)item).Name = (string)name;
        }

        internal static void SetToolStripItemSize(object item, Size size)
        {
            ((ToolStripItem)item).Size = size;
        }

        internal static void SetToolStripItemText(object item, object text)
        {
            ((ToolStripItem)item).Text = (string)text;
        }

        internal static void AddToolStripItemClickHandler(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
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

        internal static void SetContextMenuStrip(object control, object menu)
        {
            ((Control)control).ContextMenuStrip = (ContextMenuStrip)menu;
        }

        /// <summary>
        /// InitialImage is shown while the picture box's main image is loading asynchronously.
        /// </summary>
        internal static void SetInitialImage(object pictureBox, object image)
        {
            ((PictureBox)pictureBox).InitialImage = (Image)image;
        }

        internal static void SetPictureSizeMode(object pictureBox, PictureBoxSizeMode mode)
        {
            ((PictureBox)pictureBox).SizeMode = mode;
        }

        internal static void SetPictureTabIndex(object pictureBox, int index)
        {
            ((PictureBox)pictureBox).TabIndex = index;
        }

        internal static void SetPictureTabStop(object pictureBox, bool tabStop)
        {
            ((PictureBox)pictureBox).TabStop = tabStop;
        }

        internal static void SetFileDialogTitle(object dialog, object title)
        {
            ((FileDialog)dialog).Title = (string)title;
        }

        internal static void SetAutoSize(object control, bool autoSize)
        {
            ((Control)control).AutoSize = autoSize;
        }

        /// <summary>
        /// Lowering Maximum below the current Minimum also lowers Minimum, and a Value outside the
        /// new range is pulled back into it.
        /// </summary>
        internal static void SetTrackBarMaximum(object trackBar, int maximum)
        {
            ((TrackBar)trackBar).Maximum = maximum;
        }

        internal static void SetControlRightToLeft(object control, RightToLeft rightToLeft)
        {
            ((Control)control).RightToLeft = rightToLeft;
        }

        /// <summary>
        /// Scroll is raised when the user moves the slider with the mouse or keyboard, not when
        /// Value is set in code.
        /// </summary>
        internal static void AddTrackBarScrollHandler(object trackBar, object handler)
        {
            ((TrackBar)trackBar).Scroll += (EventHandler)handler;
        }

        internal static object GetReloadIcon()
        {
            return Speech_Teleprompter.Properties.Resources.icon_Reload;
        }

        /// <summary>
        /// Tick is raised on the UI thread, and only while the timer is enabled.
        /// </summary>
        internal static void AddTimerTickHandler(object timer, object handler)
        {
            ((System.Windows.Forms.Timer)timer).Tick += (EventHandler)handler;
        }
    }
}
