/*
 * Each member performs exactly one framework, resource or ActiveX call and returns the result.
 * Arguments arrive typed as object and are cast to the concrete type inside, so a wrong type
 * throws InvalidCastException at the call rather than failing to compile. The wrappers cover file
 * and stream I/O, string handling, CNG key import with ECDSA verification, WinForms control layout
 * and images, file dialogs, Word interop, and the AxCapShow control. None of them holds state.
 * Order comes only from the objects passed along: a key from ImportCngKey is built with the format
 * from GetGenericPublicBlobFormat, and disposables can be released through DisposeResource.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;
using Microsoft.Win32;
using AxCapShowLib;
using System.Diagnostics;

namespace Speech_Teleprompter
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Forwards to App.Startup.Bootstrapper.Warmup with no arguments and ignores nothing, since
        /// Warmup's own exceptions propagate to the caller.
        /// </summary>
        internal static void RunStartupTask()
        {
            App.Startup.Bootstrapper.Warmup();
        }

        /// <summary>
        /// Directory.GetCurrentDirectory reports the same process-wide value as
        /// GetEnvironmentCurrentDirectory below, so either can be used; the value can change after
        /// a file dialog runs unless its RestoreDirectory is set.
        /// </summary>
        internal static object GetWorkingDirectory()
        {
            return Directory.GetCurrentDirectory();
        }

        internal static object LookupByIndex(int index)
        {
            // Passes the index through unchanged and returns whatever
            // ResourceAccess.ResourceKeyMap.ol99ukmDA returns, boxed as object.
            return ResourceAccess.ResourceKeyMap.ol99ukmDA(index);
        }

        internal static object ConcatStrings(object first, object second)
        {
            // A null argument casts to a null string, which string.Concat treats as empty, so
            // ConcatStrings(null, "a") yields "a"; a non-string argument throws
            // InvalidCastException instead.
            return string.Concat((string)first, (string)second);
        }

        internal static object GetSpecialFolderPath(Environment.SpecialFolder folder)
        {
            return Environment.GetFolderPath(folder);
        }

        internal static object GetEnvironmentCurrentDirectory()
        {
            return Environment.CurrentDirectory;
        }

        internal static object GetUtf8Encoding()
        {
            return Encoding.UTF8;
        }

        internal static object GetEncodedBytes(object encoding, object text)
        {
            // Encoding.GetBytes throws ArgumentNullException when text is null, so callers must
            // pass a real string.
            return ((Encoding)encoding).GetBytes((string)text);
        }

        /// <summary>
        /// Returns a constant, for callers that take their condition from a method call.
        /// </summary>
        internal static bool AlwaysTrue()
        {
            return true;
        }

        internal static bool AlwaysFalse()
        {
            return false;
        }

        internal static object GetGenericPublicBlobFormat()
        {
            // GenericPublicBlob describes a blob holding only a public key, which is enough for
            // verifying signatures but not for creating them.
            return CngKeyBlobFormat.GenericPublicBlob;
        }

        internal static object ImportCngKey(object keyBlob, object format)
        {
            // The returned CngKey is disposable; it should be released through DisposeResource
            // once verification is done.
            return CngKey.Import((byte[])keyBlob, (CngKeyBlobFormat)format);
        }

        internal static bool VerifyEcdsaSignature(object ecdsa, object data, object signature)
        {
            // VerifyData hashes the data with the instance's configured hash algorithm and
            // compares against the signature, returning false on a mismatch rather than throwing.
            return ((ECDsaCng)ecdsa).VerifyData((byte[])data, (byte[])signature);
        }

        /// <summary>
        /// AsymmetricAlgorithm.Clear releases the algorithm's resources, so the instance should not
        /// be used for verification afterwards.
        /// </summary>
        internal static void ClearAsymmetricKey(object algorithm)
        {
            ((AsymmetricAlgorithm)algorithm).Clear();
        }

        /// <summary>
        /// A null resource casts to a null IDisposable and the call then throws
        /// NullReferenceException.
        /// </summary>
        internal static void DisposeResource(object resource)
        {
            ((IDisposable)resource).Dispose();
        }

        internal static bool Is64BitOs()
        {
            return Environment.Is64BitOperatingSystem;
        }

        internal static bool FileExists(object path)
        {
            // File.Exists returns false rather than throwing for null, empty or malformed paths
            // and for paths the process cannot read.
            return File.Exists((string)path);
        }

        internal static object GetCapShowResource()
        {
            // Returns the embedded CapShow resource; WriteFileBytes below can persist byte content
            // like this to disk.
            return Speech_Teleprompter.Properties.Resources.CapShow;
        }

        internal static void WriteFileBytes(object path, object bytes)
        {
            // WriteAllBytes creates the file or overwrites an existing one entirely.
            File.WriteAllBytes((string)path, (byte[])bytes);
        }

        internal static void CopyFile(object source, object destination, bool overwrite)
        {
            // With overwrite false, File.Copy throws IOException when the destination already
            // exists.
            File.Copy((string)source, (string)destination, overwrite);
        }

        internal static DialogResult ShowMessageBox(object text, object caption)
        {
            return MessageBox.Show((string)text, (string)caption);
        }

        internal static bool RegisterOcxControl(bool isShowNotice)
        {
            // Passes the notice flag straight to RegisterOCX and returns its success result
            // unchanged.
            return RegisterOCX(isShowNotice);
        }

        internal static object GetSoftwareName()
        {
            return Speech_Teleprompter.Properties.Resources.Software_Name;
        }

        internal static object GetSoftwareVersion()
        {
            return Speech_Teleprompter.Properties.Resources.Software_Version;
        }

        internal static object ConcatThreeStrings(object first, object second, object third)
        {
            // Null parts become empty text, as in ConcatStrings.
            return string.Concat((string)first, (string)second, (string)third);
        }

        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        internal static int ReadStream(object stream, object buffer, int offset, int count)
        {
            // Stream.Read may return fewer bytes than count and returns 0 at end of stream, so
            // callers reading a whole stream must loop until 0.
            return ((Stream)stream).Read((byte[])buffer, offset, count);
        }

        internal static void CloseStream(object stream)
        {
            ((Stream)stream).Close();
        }

        internal static long SeekStream(object stream, long offset, SeekOrigin origin)
        {
            // Returns the new absolute position, for example 0 after seeking to offset 0 from
            // SeekOrigin.Begin.
            return ((Stream)stream).Seek(offset, origin);
        }

        internal static object GetMachineId(object capShow)
        {
            // The ID comes from the AxCapShow control, which must already be created on a form for
            // the call to succeed.
            return ((AxCapShow)capShow).GetMachineID();
        }

        internal static DialogResult ShowFormDialog(object form)
        {
            // Blocks until the form closes and returns the result it set.
            return ((Form)form).ShowDialog();
        }

        internal static object GetAppLogo()
        {
            return Speech_Teleprompter.Properties.Resources.App_Logo;
        }

        internal static void SetPictureBoxImage(object pictureBox, object image)
        {
            ((PictureBox)pictureBox).Image = (Image)image;
        }

        internal static void SetControlVisible(object control, bool visible)
        {
            ((Control)control).Visible = visible;
        }

        internal static void SetControlEnabled(object control, bool enabled)
        {
            ((Control)control).Enabled = enabled;
        }

        internal static object GetSayHelloResource()
        {
            return Speech_Teleprompter.Properties.Resources.SayHello;
        }

        internal static void PlaySound(object player)
        {
            ((SoundPlayer)player).Play();
        }

        internal static bool AreStringsEqual(object first, object second)
        {
            // The string == operator compares ordinally and case-sensitively; two nulls are equal,
            // and null against "" is not.
            return (string)first == (string)second;
        }

        internal static object SplitString(object text, object separators)
        {
            // Adjacent separators produce empty entries: "a,,b" split on ',' gives "a", "", "b"; a
            // null separator array splits on whitespace.
            return ((string)text).Split((char[])separators);
        }

        internal static object ConcatStringArray(object parts)
        {
            // Null elements in the array are treated as empty strings.
            return string.Concat((string[])parts);
        }

        internal static uint ComputeHash(object text)
        {
            // Forwards to StringHasher.ComputeStringHash and returns its unsigned result
            // unchanged.
            return StringHasher.ComputeStringHash((string)text);
        }

        internal static int GetListCount(object list)
        {
            // The cast is to List<string> specifically; any other collection type throws
            // InvalidCastException.
            return ((List<string>)list).Count;
        }

        internal static Rectangle GetScreenBounds(object control)
        {
            // Screen.GetBounds(Control) returns the bounds of the monitor holding the largest part
            // of the control, so results differ on multi-monitor setups.
            return Screen.GetBounds((Control)control);
        }

        internal static void SetControlWidth(object control, int width)
        {
            ((Control)control).Width = width;
        }

        internal static void SetControlHeight(object control, int height)
        {
            ((Control)control).Height = height;
        }

        internal static void SetControlLeft(object control, int left)
        {
            ((Control)control).Left = left;
        }

        internal static void SetControlTop(object control, int top)
        {
            ((Control)control).Top = top;
        }

        /// <summary>
        /// Identical in effect to SetControlTop; the Value-suffixed setters and getters below
        /// mirror their unsuffixed counterparts one for one.
        /// </summary>
        internal static void SetControlTopValue(object control, int top)
        {
            ((Control)control).Top = top;
        }

        internal static void SetControlLeftValue(object control, int left)
        {
            ((Control)control).Left = left;
        }

        internal static int GetControlWidth(object control)
        {
            return ((Control)control).Width;
        }

        internal static void SetControlWidthValue(object control, int width)
        {
            ((Control)control).Width = width;
        }

        internal static int GetControlHeight(object control)
        {
            return ((Control)control).Height;
        }

        internal static void SetControlHeightValue(object control, int height)
        {
            ((Control)control).Height = height;
        }

        internal static int GetControlTop(object control)
        {
            return ((Control)control).Top;
        }

        internal static int GetControlHeightValue(object control)
        {
            // Same value as GetControlHeight.
            return ((Control)control).Height;
        }

        internal static object GetHotImportResource()
        {
            // The Hot_ resources form one image set and the Normal_ resources a parallel set with
            // matching suffixes; either can be applied to a button through SetButtonImage.
            return Speech_Teleprompter.Properties.Resources.Hot_Import;
        }

        internal static void SetButtonImage(object button, object image)
        {
            ((ButtonBase)button).Image = (Image)image;
        }

        internal static object GetHotSettingsResource()
        {
            return Speech_Teleprompter.Properties.Resources.Hot_Settings;
        }

        internal static object GetHotPauseResource()
        {
            return Speech_Teleprompter.Properties.Resources.Hot_Pause;
        }

        internal static object GetHotContinueResource()
        {
            return Speech_Teleprompter.Properties.Resources.Hot_Continue;
        }

        internal static object GetHotReplayResource()
        {
            return Speech_Teleprompter.Properties.Resources.Hot_Replay;
        }

        internal static object GetHotHideWndResource()
        {
            return Speech_Teleprompter.Properties.Resources.Hot_HideWnd;
        }

        internal static object GetHotTransCodeResource()
        {
            return Speech_Teleprompter.Properties.Resources.Hot_TransCode;
        }

        internal static object GetHotExitResource()
        {
            return Speech_Teleprompter.Properties.Resources.Hot_Exit;
        }

        internal static object GetHotRegisterResource()
        {
            return Speech_Teleprompter.Properties.Resources.Hot_Register;
        }

        internal static object GetHotOnlineHelpResource()
        {
            return Speech_Teleprompter.Properties.Resources.Hot_OnlineHelp;
        }

        internal static object GetHotHomepageResource()
        {
            return Speech_Teleprompter.Properties.Resources.Hot_Homepage;
        }

        internal static object GetNormalImportResource()
        {
            // First of the Normal_ image set, each matching a Hot_ resource by suffix.
            return Speech_Teleprompter.Properties.Resources.Normal_Import;
        }

        internal static object GetNormalSettingsResource()
        {
            return Speech_Teleprompter.Properties.Resources.Normal_Settings;
        }

        internal static object GetNormalPauseResource()
        {
            return Speech_Teleprompter.Properties.Resources.Normal_Pause;
        }

        internal static object GetNormalContinueResource()
        {
            return Speech_Teleprompter.Properties.Resources.Normal_Continue;
        }

        internal static object GetNormalReplayResource()
        {
            return Speech_Teleprompter.Properties.Resources.Normal_Replay;
        }

        internal static object GetNormalHideWndResource()
        {
            return Speech_Teleprompter.Properties.Resources.Normal_HideWnd;
        }

        internal static object GetNormalTransCodeResource()
        {
            return Speech_Teleprompter.Properties.Resources.Normal_TransCode;
        }

        internal static object GetNormalExitResource()
        {
            return Speech_Teleprompter.Properties.Resources.Normal_Exit;
        }

        internal static object GetNormalRegisterResource()
        {
            return Speech_Teleprompter.Properties.Resources.Normal_Register;
        }

        internal static object GetNormalOnlineHelpResource()
        {
            return Speech_Teleprompter.Properties.Resources.Normal_OnlineHelp;
        }

        internal static object GetNormalHomepageResource()
        {
            return Speech_Teleprompter.Properties.Resources.Normal_Homepage;
        }

        internal static void SetCapShowPause(object capShow, bool pause)
        {
            ((AxCapShow)capShow).Pause(pause);
        }

        internal static void SetFileDialogInitialDirectory(object dialog, object directory)
        {
            ((FileDialog)dialog).InitialDirectory = (string)directory;
        }

        internal static void SetFileDialogFilter(object dialog, object filter)
        {
            ((FileDialog)dialog).Filter = (string)filter;
        }

        internal static void SetFileDialogRestoreDirectory(object dialog, bool restore)
        {
            ((FileDialog)dialog).RestoreDirectory = restore;
        }

        internal static void SetFileDialogFilterIndex(object dialog, int index)
        {
            ((FileDialog)dialog).FilterIndex = index;
        }

        internal static DialogResult ShowCommonDialog(object dialog)
        {
            // Taking CommonDialog lets one wrapper show open and save dialogs alike.
            return ((CommonDialog)dialog).ShowDialog();
        }

        internal static object OpenFileStream(object dialog)
        {
            // OpenFile opens the selected file read-only; the cast requires an OpenFileDialog, and
            // the returned stream should be closed with CloseStream.
            return ((OpenFileDialog)dialog).OpenFile();
        }

        internal static object GetFileDialogFileName(object dialog)
        {
            return ((FileDialog)dialog).FileName;
        }

        internal static object GetFileExtension(object path)
        {
            // The extension keeps its leading dot, so "talk.docx" gives ".docx"; passing that
            // through ToUpperString gives ".DOCX" for a case-insensitive comparison with an
            // uppercase literal.
            return Path.GetExtension((string)path);
        }

        internal static object ToUpperString(object text)
        {
            // ToUpper uses the current culture's casing rules.
            return ((string)text).ToUpper();
        }

        internal static bool AreStringsNotEqual(object first, object second)
        {
            return (string)first != (string)second;
        }

        internal static object GetFileNameWithoutExtension(object path)
        {
            // "C:\talks\intro.txt" yields "intro".
            return Path.GetFileNameWithoutExtension((string)path);
        }

        internal static object ConcatFourStrings(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static void HideControl(object control)
        {
            ((Control)control).Hide();
        }

        internal static void ShowControl(object control)
        {
            ((Control)control).Show();
        }

        internal static void SetTrackBarValue(object trackBar, int value)
        {
            ((TrackBar)trackBar).Value = value;
        }

        internal static void StartCapShow(object capShow)
        {
            ((AxCapShow)capShow).Start();
        }

        internal static void SetTimerEnabled(object timer, bool enabled)
        {
            ((System.Windows.Forms.Timer)timer).Enabled = enabled;
        }

        internal static void SetFormWindowState(object form, FormWindowState state)
        {
            ((Form)form).WindowState = state;
        }

        internal static object GetHomepageResource()
        {
            return Speech_Teleprompter.Properties.Resources.Homepage;
        }

        internal static object StartProcess(object fileName)
        {
            // Process.Start returns null when no new process is created, for example when an
            // existing process handles the file or URL.
            return Process.Start((string)fileName);
        }

        internal static void SetWordApplicationVisible(object application, bool visible)
        {
            ((Word._Application)application).Visible = visible;
        }

        internal static object GetWordDocuments(object application)
        {
            // Returns the live Documents collection of the running Word instance, not a snapshot.
            return ((Word._Application)application).Documents;
        }

        internal static object GetDefaultEncoding()
        {
            // Encoding.Default is the platform default, which may differ from UTF-8, so bytes
            // decoded with it and with GetUtf8Encoding can give different text.
            return Encoding.Default;
        }

        internal static object GetStringFromBytes(object encoding, object bytes, int index, int count)
        {
            // Decodes only the bytes from index up to index + count, so a partially filled read
            // buffer can be decoded using the count that ReadStream returned.
            return ((Encoding)encoding).GetString((byte[])bytes, index, count);
        }

        internal static object ReplaceWithRegex(object regex, object input, object replacement)
        {
            // Regex.Replace substitutes every match, and "$" sequences in the replacement are
            // treated as group references.
            return ((Regex)regex).Replace((string)input, (string)replacement);
        }

        internal static void WriteStream(object stream, object buffer, int offset, int count)
        {
            ((Stream)stream).Write((byte[])buffer, offset, count);
        }

        internal static void ClearCapShow(object capShow)
        {
            ((AxCapShow)capShow).Clear();
        }

        internal static void EndCapShow(object capShow)
        {
            ((AxCapShow)capShow).End();
        }

        internal static Color ParseHtmlColor(object htmlColor)
        {
            // Accepts forms such as "#FF0000" or a known color name like "Red"; an unrecognized
            // string throws.
            return ColorTranslator.FromHtml((string)htmlColor);
        }

        internal static void SetControlBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        internal static Color GetControlBackColor(object control)
        {
            return ((Control)control).BackColor;
        }

        internal static uint ConvertToUInt32(int value)
        {
            // Convert.ToUInt32 throws OverflowException for negative input, so -1 fails while 255
            // returns 255.
            return Convert.ToUInt32(value);
        }

        internal static void SetCapShowBackgroundColor(object capShow, uint color)
        {
            ((AxCapShow)capShow).SetBackgroundColor(color);
        }

        internal static void SetCapShowFontColor(object capShow, uint color)
        {
            ((AxCapShow)capShow).SetFontColor(color);
        }

        internal static void SetCapShowFontName(object capShow, object fontName)
        {
            ((AxCapShow)capShow).FontName = (string)fontName;
        }

        internal static short ConvertToInt16(object text)
        {
            // Convert.ToInt16 returns 0 for null, throws FormatException for non-numeric text and
            // OverflowException outside -32768 to 32767, so "12" gives 12.
            return Convert.ToInt16((string)text);
        }
    }
}
