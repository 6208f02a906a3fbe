// Stand-in for Microsoft.Office.Interop.Word: Word is a host program and no registry serves its interop.
// Only what MainForm uses. SaveAs with wdFormatText writes the paragraph text of a .docx package;
// any other format is not read.
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml;

namespace Microsoft.Office.Interop.Word
{
    public enum WdSaveFormat
    {
        wdFormatText = 2
    }

    public interface _Application
    {
        bool Visible { get; set; }
        Documents Documents { get; }
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class ApplicationClass : _Application
    {
        public bool Visible { get; set; }
        public Documents Documents { get; } = new Documents();
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { }
    }

    public class Documents
    {
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            // Open ignores every argument but FileName and reads nothing until SaveAs, unlike
            // Word, which opens and loads the document at once.
            return new Document((string)FileName);
        }
    }

    public interface _Document
    {
        void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks);
        void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class Document : _Document
    {
        private const string WordNamespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        private readonly string fileName;

        public Document(string fileName)
        {
            this.fileName = fileName;
        }

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            // Any format but text, or a file that is not .docx, throws here, unlike Word, which
            // saves in many formats and opens .doc files too.
            if (!(FileFormat is WdSaveFormat) || (WdSaveFormat)FileFormat != WdSaveFormat.wdFormatText
                || !string.Equals(Path.GetExtension(fileName), ".docx", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Only a .docx document saved as text is supported: " + fileName);
            var document = new XmlDocument();
            using (var package = ZipFile.OpenRead(fileName))
            using (var stream = package.GetEntry("word/document.xml").Open())
                document.Load(stream);
            var names = new XmlNamespaceManager(document.NameTable);
            names.AddNamespace("w", WordNamespace);
            var text = new StringBuilder();
            foreach (XmlNode paragraph in document.SelectNodes("//w:body//w:p", names))
            {
                foreach (XmlNode run in paragraph.SelectNodes(".//w:t", names))
                    text.Append(run.InnerText);
                text.AppendLine();
            }
            // The Encoding argument is ignored and the system default code page is always used,
            // whereas Word honours it for text output.
            File.WriteAllText((string)FileName, text.ToString(), System.Text.Encoding.Default);
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { }
    }
}
