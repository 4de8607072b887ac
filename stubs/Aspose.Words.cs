// Stand-in for Aspose.Words (a paid document library): only the members this program calls. The builder calls are
// kept; opening needs the file to exist and saving needs the real library, so Save refuses.
using System;
using System.IO;

namespace Aspose.Words
{
    public enum SaveFormat
    {
        Pdf,
    }

    public enum HeaderFooterType
    {
        HeaderPrimary,
    }

    public enum ParagraphAlignment
    {
        Left,
        Center,
        Right,
    }

    public class Document
    {
        private readonly Section firstSection = new Section();

        public Document(string fileName)
        {
            if (!File.Exists(fileName))
            {
                throw new FileNotFoundException("文档不存在。", fileName);
            }
        }

        internal Section FirstSection
        {
            get { return firstSection; }
        }

        public void Save(string fileName, SaveFormat saveFormat)
        {
            throw new NotSupportedException("Aspose.Words 不可用，无法保存：" + fileName);
        }
    }

    public class Section
    {
        private readonly PageSetup pageSetup = new PageSetup();

        public PageSetup PageSetup
        {
            get { return pageSetup; }
        }
    }

    public class PageSetup
    {
        public bool DifferentFirstPageHeaderFooter { get; set; }

        public double HeaderDistance { get; set; }
    }

    public class ParagraphFormat
    {
        public ParagraphAlignment Alignment { get; set; }
    }

    public class Font
    {
        public string Name { get; set; }

        public double Size { get; set; }
    }

    public class DocumentBuilder
    {
        private readonly Document document;
        private readonly ParagraphFormat paragraphFormat = new ParagraphFormat();
        private readonly Font font = new Font();

        public DocumentBuilder(Document document)
        {
            this.document = document;
        }

        /// <summary>
        /// This always gives the single section kept here, whereas Aspose.Words returns the section
        /// holding the cursor.
        /// </summary>
        public Section CurrentSection
        {
            get { return document.FirstSection; }
        }

        public ParagraphFormat ParagraphFormat
        {
            get { return paragraphFormat; }
        }

        public Font Font
        {
            get { return font; }
        }

        /// <summary>
        /// This is empty here, whereas Aspose.Words moves the cursor into that header or footer.
        /// </summary>
        public void MoveToHeaderFooter(HeaderFooterType headerFooterType)
        {
        }

        /// <summary>
        /// This discards the text, whereas Aspose.Words inserts it at the cursor.
        /// </summary>
        public void Write(string text)
        {
        }
    }
}

namespace Aspose.Words.Drawing
{
    // The program imports this namespace but uses nothing from it.
    internal static class NamespaceAnchor_Drawing
    {
    }
}
