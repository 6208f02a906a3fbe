/*
 * Two kinds of work share this part of the form: static helpers that reshape text, and menu
 * handlers that re-encode the open document. The text helpers split text into lines or segments,
 * optionally drop white-space-only ones, trim each, and join them with prefix and suffix pieces
 * from LookupByIndex. Each transcoding handler reads CommonFile_Original_Path and
 * CommonDirectory_Cache. It copies the original into the cache as WaitTranscoding, decodes that
 * copy with one encoding and writes it to CommonFile_Last_Path with another. It then points
 * CommonFile_Current_Path at the result before calling Play, so playback uses the converted file.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Speech_Teleprompter
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Reads the file's lines, trims each, and adds the 3168 piece in front when SegmentIndent
        /// is set. It ends each line with the 3184 piece when blank lines were removed, or with
        /// 3176 otherwise, then trims trailing white-space from the whole result.
        /// </summary>
        public static string AddBlankLinesBetweenSegmentsFromFile //在文件的段落之间添加空行
            (string FileName, bool isRemoveBlankLinesInAdvance, bool SegmentIndent)
        {
            var arrStr = File.ReadAllLines(FileName); //处理文件行
            // Lines whose trimmed length is zero, meaning empty or all white-space, are dropped
            // before joining.
            if (isRemoveBlankLinesInAdvance)
                arrStr =
                    (from c in arrStr
                        where c.Trim().Length != 0
                        select c).ToArray(); //移除空行，创建数组

            // Pieces are appended to this empty start, so a file with no lines left gives "".
            string aim = ""; //起始
            // Worked example with removal on and indent off: lines "  a", "", "b " filter to "
            // a", "b ", giving "a" + piece3184 + "b" + piece3184 before the final TrimEnd.
            for (var i = 0; i < arrStr.Length; i++)
            {
                if (SegmentIndent) //缩进
                {
                    if (isRemoveBlankLinesInAdvance)
                        aim = aim + LookupByIndex(3168) + arrStr[i].Trim() + LookupByIndex(3184);
                    else
                        aim = aim + LookupByIndex(3168) + arrStr[i].Trim() + LookupByIndex(3176);
                }
                else if (isRemoveBlankLinesInAdvance)
                {
                    aim = aim + arrStr[i].Trim() + LookupByIndex(3184);
                }
                else
                {
                    aim = aim + arrStr[i].Trim() + LookupByIndex(3176);
                }
            }

            // TrimEnd only removes white-space characters at the very end, so a last suffix made
            // of other characters stays.
            return aim.TrimEnd();
        }

        /// <summary>
        /// Works like the file version, but the segments come from Regex.Split of SourceString. The
        /// 3176 string is used as a case-insensitive regex pattern, and each matched separator is
        /// then replaced by the chosen suffix.
        /// </summary>
        public static string AddBlankLinesBetweenSegmentsFromString //在字符串的段落之间添加空行
            (string SourceString, bool isRemoveBlankLinesInAdvance, bool SegmentIndent)
        {
            // An empty SourceString splits into one empty segment. With removal on it is filtered
            // out and the result is "".
            var arrStr = Regex.Split(SourceString, (string)LookupByIndex(3176), RegexOptions.IgnoreCase);
            if (isRemoveBlankLinesInAdvance)
                arrStr =
                    (from c in arrStr
                        where c.Trim().Length != 0
                        select c).ToArray(); //移除空行，创建数组

            string aim = "";
            for (var i = 0; i < arrStr.Length; i++)
            {
                if (SegmentIndent) //缩进
                {
                    if (isRemoveBlankLinesInAdvance)
                        aim = aim + LookupByIndex(3168) + arrStr[i].Trim() + LookupByIndex(3184);
                    else
                        aim = aim + LookupByIndex(3168) + arrStr[i].Trim() + LookupByIndex(3176);
                }
                else if (isRemoveBlankLinesInAdvance)
                {
                    aim = aim + arrStr[i].Trim() + LookupByIndex(3184);
                }
                else
                {
                    aim = aim + arrStr[i].Trim() + LookupByIndex(3176);
                }
            }

            return aim.TrimEnd();
        }

        public static string RemoveAllBlankLines(string SourceString) //移除所有空行
        {
            // Each match of the 3196 pattern is replaced by the 3176 string. Text with no match
            // comes back unchanged.
            SourceString = Regex.Replace(SourceString, (string)LookupByIndex(3196), (string)LookupByIndex(3176));
            return SourceString;
        }

        public static string AddBlankLineBeforePassage(string SourceString, int BlankLines) //前端添加空行
        {
            // Starting from null works because C# string concatenation treats null as empty. With
            // BlankLines zero or negative the loop never runs, and the input is returned as it is.
            string j = null;
            // Example: BlankLines = 2 puts two copies of the 3176 piece in front of SourceString.
            for (var i = 0; i < BlankLines; i++) //起始
                j = j + LookupByIndex(3176);
            return j + SourceString;
        }


        #region//默认转码

        private void button_TransCode_Click(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates, so the menu opens 40 pixels left of and 10
            // pixels above the cursor.
            contextMenuStrip2.Show(MousePosition.X - 40, MousePosition.Y - 10);
        }

        #endregion

        protected override void OnMouseUp(MouseEventArgs e) //右键菜单
        {
            // Calling the base first keeps any other MouseUp subscribers running before the menu
            // check.
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Right)
                contextMenuStrip1.Show(this, e.Location);
        }

        private void aNSI转UTF8ToolStripMenuItem_Click(object sender, EventArgs e) //转UTF8
        {
            // Without an original document there is nothing to convert, so the handler stops
            // before touching the cache.
            if (CommonFile_Original_Path == null)
                return;
            if (CommonFile_Original_Path == "")
                return;
            // The cache copy and the output share the cache directory, prefix and base name, and
            // differ only by suffix. Running any converter again overwrites both files.
            WaitTranscoding = CommonDirectory_Cache + LookupByIndex(2464) +
                              Path.GetFileNameWithoutExtension(CommonFile_Original_Path) +
                              LookupByIndex(2470); //构建当前待转码文档
            CommonFile_Last_Path = CommonDirectory_Cache + LookupByIndex(2464) +
                                   Path.GetFileNameWithoutExtension(CommonFile_Original_Path) +
                                   LookupByIndex(3214); //更改当前播报文档
            // Overwrite is true, so a stale copy from an earlier run is replaced. The original
            // file itself is never written.
            File.Copy(CommonFile_Original_Path, WaitTranscoding, true); //缓存原文档
            // ReadAllText still honours a byte order mark in the copy over the encoding given.
            // Writing with Encoding.UTF8 puts a UTF-8 byte order mark at the start of the output.
            File.WriteAllText(CommonFile_Last_Path, File.ReadAllText(WaitTranscoding, Encoding.Default),
                Encoding.UTF8); //转码
            // The path is switched only after the write succeeds. An exception in the copy or
            // write leaves the current document unchanged.
            CommonFile_Current_Path = CommonFile_Last_Path;
            Play();
        }

        #region UTF编码方面的

        private void uTF8转ANSIToolStripMenuItem_Click(object sender, EventArgs e) //转ANSI
        {
            if (CommonFile_Original_Path == null)
                return;
            if (CommonFile_Original_Path == "")
                return;
            WaitTranscoding = CommonDirectory_Cache + LookupByIndex(2464) +
                              Path.GetFileNameWithoutExtension(CommonFile_Original_Path) +
                              LookupByIndex(2470); //构建当前待转码文档
            CommonFile_Last_Path = CommonDirectory_Cache + LookupByIndex(2464) +
                                   Path.GetFileNameWithoutExtension(CommonFile_Original_Path) +
                                   LookupByIndex(3214); //更改当前播报文档
            File.Copy(CommonFile_Original_Path, WaitTranscoding, true); //缓存原文档
            // Reverse of the handler above: the copy is decoded as UTF-8 and written with
            // Encoding.Default.
            File.WriteAllText(CommonFile_Last_Path, File.ReadAllText(WaitTranscoding, Encoding.UTF8),
                Encoding.Default); //转码
            CommonFile_Current_Path = CommonFile_Last_Path;
            Play();
        }

        private void unicodeLE转ANSIToolStripMenuItem_Click(object sender, EventArgs e) //UL2ANSI-按用户要求的方式更改当前播放文档的编码格式的脚本
        {
            if (CommonFile_Original_Path == null)
                return;
            if (CommonFile_Original_Path == "")
                return;
            WaitTranscoding = CommonDirectory_Cache + LookupByIndex(2464) +
                              Path.GetFileNameWithoutExtension(CommonFile_Original_Path) +
                              LookupByIndex(2470); //构建当前待转码文档
            CommonFile_Last_Path = CommonDirectory_Cache + LookupByIndex(2464) +
                                   Path.GetFileNameWithoutExtension(CommonFile_Original_Path) +
                                   LookupByIndex(3214); //更改当前播报文档
            File.Copy(CommonFile_Original_Path, WaitTranscoding, true); //缓存原文档
            // Encoding.Unicode is UTF-16 little-endian, so the source is decoded as LE before
            // being written with Encoding.Default.
            File.WriteAllText(CommonFile_Last_Path, File.ReadAllText(WaitTranscoding, Encoding.Unicode),
                Encoding.Default); //转码
            CommonFile_Current_Path = CommonFile_Last_Path;
            Play();
        }

        #region//字符串和Unicode码的相互转换

        /// <summary>
        /// Each char is encoded to its two UTF-16 little-endian bytes and formatted high byte
        /// first. For 'A', bytes are {0x41, 0x00}, so the format receives 0x00 then 0x41.
        /// </summary>
        public static string StringToUnicode(string s)
        {
            var arrChar = s.ToCharArray();

            var strUnicode = new StringBuilder();
            for (var i = 0; i < arrChar.Length; i++)
            {
                var txBy = Encoding.Unicode.GetBytes(arrChar[i]
                    .ToString());

                strUnicode.Append(string.Format((string)LookupByIndex(3234), txBy[1],
                    txBy[0]));
            }

            return strUnicode.ToString();
        }

        /// <summary>
        /// Reads the text in fixed six-character groups, skips the first two characters of each,
        /// and parses the last four as hex, high byte then low. Characters past the last full group
        /// are ignored.
        /// </summary>
        public static string UnicodeToString(string srcText)
        {
            var dst = "";

            var src = srcText;

            var len = srcText.Length / 6;

            for (var i = 0; i <= len - 1; i++)
            {
                // Example: a group ending in "4E2D" gives bytes[1] = 0x4E and bytes[0] = 0x2D,
                // which decode as little-endian to U+4E2D. Non-hex digits make byte.Parse throw
                // FormatException.
                var str = src.Substring(0, 6).Substring(2);

                src = src.Substring(6);
                var bytes = new byte[2];

                bytes[1] = byte.Parse(str.Substring(0, 2), NumberStyles.HexNumber);

                bytes[0] = byte.Parse(str.Substring(2, 2), NumberStyles.HexNumber);

                dst += Encoding.Unicode.GetString(bytes);
            }


            return dst;
        }

        #endregion

        private void unicodeLE转UTF8ToolStripMenuItem_Click(object sender, EventArgs e) //LU2URF8
        {
            if (CommonFile_Original_Path == null)
                return;
            if (CommonFile_Original_Path == "")
                return;
            WaitTranscoding = CommonDirectory_Cache + LookupByIndex(2464) +
                              Path.GetFileNameWithoutExtension(CommonFile_Original_Path) +
                              LookupByIndex(2470); //构建当前待转码文档
            CommonFile_Last_Path = CommonDirectory_Cache + LookupByIndex(2464) +
                                   Path.GetFileNameWithoutExtension(CommonFile_Original_Path) +
                                   LookupByIndex(3214); //更改当前播报文档
            File.Copy(CommonFile_Original_Path, WaitTranscoding, true); //缓存原文档
            // Decodes the copy as UTF-16 little-endian and writes UTF-8, with its byte order mark,
            // to the same output path the other converters use.
            File.WriteAllText(CommonFile_Last_Path, File.ReadAllText(WaitTranscoding, Encoding.Unicode),
                Encoding.UTF8); //转码
            CommonFile_Current_Path = CommonFile_Last_Path;
            Play();
        }

        #endregion

        private void unicodeBE转ANSItoolStripMenuItem_Click(object sender, EventArgs e) //Unicode转ANSI
        {
            if (CommonFile_Original_Path == null)
                return;
            if (CommonFile_Original_Path == "")
                return;
            WaitTranscoding = CommonDirectory_Cache + LookupByIndex(2464) +
                              Path.GetFileNameWithoutExtension(CommonFile_Original_Path) +
                              LookupByIndex(2470); //构建当前待转码文档
            CommonFile_Last_Path = CommonDirectory_Cache + LookupByIndex(2464) +
                                   Path.GetFileNameWithoutExtension(CommonFile_Original_Path) +
                                   LookupByIndex(3214); //更改当前播报文档
            File.Copy(CommonFile_Original_Path, WaitTranscoding, true); //缓存原文档
            // BigEndianUnicode decodes the copy as UTF-16 big-endian, the byte order opposite to
            // the LE handlers above.
            File.WriteAllText(CommonFile_Last_Path, File.ReadAllText(WaitTranscoding, Encoding.BigEndianUnicode),
                Encoding.Default); //转码
            CommonFile_Current_Path = CommonFile_Last_Path;
            Play();
        }
    }
}
