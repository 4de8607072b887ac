/*
 * Stamps a barcode into a Word document's page header and saves the result as PDF; change wraps
 * the code, calls InsertCodeBar to load and modify the document, then saves it.
 */
namespace NORTAVEL.UIHelper
{
    using System.Runtime.CompilerServices;
    using Aspose.Words;
    using Aspose.Words.Drawing;

    public static class Word2Pdf
    {
        public static void change(string WordFilePath, string PdfFilePatch, string FileName, string Bdbm)
        {  
            // The asterisks are the start and stop characters that Code 39 barcode fonts need to
            // form a scannable symbol.
            string Codes = "*" + Bdbm + "*";
            Document DocumentInfo = InsertCodeBar(WordFilePath, Codes);
            string PdfFileName = string.Format("{0}", FileName);
            DocumentInfo.Save(PdfFileName, SaveFormat.Pdf);
        }

        public static Document InsertCodeBar(string docfile,string code)
        {
            Document dc = new Document(docfile);
            DocumentBuilder doc = new DocumentBuilder(dc);
            Section sect = doc.CurrentSection;
            PageSetup page = sect.PageSetup;
            // Turned off so the primary header, and with it the barcode, also appears on the first
            // page.
            page.DifferentFirstPageHeaderFooter = false;
            page.HeaderDistance = 20d;
            doc.MoveToHeaderFooter(HeaderFooterType.HeaderPrimary);
            doc.ParagraphFormat.Alignment = ParagraphAlignment.Right;
            doc.Font.Name = "3 of 9 Barcode";
            doc.Font.Size = 20d;
            doc.Write(code);
            return dc;
        }

        public static void WriteLog(string WrongText)
        {
        }
    }
}
