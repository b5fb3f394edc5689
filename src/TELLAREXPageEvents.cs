/*
 * Draws a running header on each PDF page when iTextSharp raises its end-of-page event. It picks a
 * base font from the UI language in Konstante.UISprache, builds a two-column borderless table with
 * a translated slogan and an embedded logo, and writes it above the top margin. Passing neutral as
 * true leaves the header out. Any failure is shown in a message box and logged through FehlerLog,
 * and page processing still goes on.
 */
using System;
using System.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;
using TELLAREX;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;
using TELLAREX.Lüftungsgerät;
using iTextSharp.text.exceptions;
using TELLAREX.Auslegungsdaten;

namespace TELLAREX
{
    internal class TELLAREXPageEvents : PdfPageEventHelper
    {
        /// <summary>
        /// Supplies the translated slogan through gibText, with a German fallback text.
        /// </summary>
        private QuadaRo WoUeb;
        private TELLAREX.Auslegungsdaten.Projekt tellarex;
        /// <summary>
        /// Font for the header texts; it keeps its value between pages, so it stays null until the
        /// first successful load.
        /// </summary>
        private BaseFont center;
        /// <summary>
        /// When true, OnEndPage draws no header at all.
        /// </summary>
        private bool neutral = false;
        private BaseFont defaultFont;

        public TELLAREXPageEvents(QuadaRo woue, TELLAREX.Auslegungsdaten.Projekt projekt, bool n = false)
        {
            WoUeb = woue;
            tellarex = projekt;
            neutral = n;
        }

        public override void OnEndPage(PdfWriter writer, Document document)
        {
            try
            {                
                // Fonts are chosen again on every page; Hungarian, Greek and Russian need their
                // own encodings, and all other languages get Times Roman with code page 1250.
                switch (Konstante.UISprache)
                {
                    case "hu-HU":
                        defaultFont = BaseFont.CreateFont("Helvetica", "Cp852", BaseFont.EMBEDDED);
                        break;
                    case "el-GR":
                        defaultFont = BaseFont.CreateFont("C:\\WINDOWS\\Fonts\\arial.ttf", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
                        break;
                    case "ru-RU":
                        defaultFont = BaseFont.CreateFont(@"C:\WINDOWS\Fonts\arialuni.ttf", "Identity-H", BaseFont.EMBEDDED);
                        break;
                    default:
                        defaultFont = BaseFont.CreateFont(BaseFont.TIMES_ROMAN, BaseFont.CP1250, BaseFont.EMBEDDED);
                        break;
                }
                // Only Czech, Slovak, Hungarian, Russian and Greek use the language font for the
                // header; every other language uses the Center font from the work folder, and if
                // that file is missing, center keeps its earlier value.
                if (Konstante.UISprache != "ru-RU" && Konstante.UISprache != "hu-HU" &&
                   Konstante.UISprache != "cs-CZ" && Konstante.UISprache != "sk-SK" && Konstante.UISprache != "el-GR")
                {
                    if (System.IO.File.Exists(Konstante.ARBEITSVERZEICHNIS + @"Fonts\Center-Regular.otf"))
                        center = BaseFont.CreateFont(Konstante.ARBEITSVERZEICHNIS + @"Fonts\Center-Regular.otf", BaseFont.CP1252, BaseFont.EMBEDDED);
                }
                else
                {
                    center = defaultFont;
                }
                Rectangle pageSize = document.PageSize;
                Font Times9schwarz = new Font(center, 10, Font.NORMAL, new BaseColor(0, 0, 0));
                Font Times9rot = new Font(center, 10, Font.NORMAL, new BaseColor(255, 0, 0));
                Font fontBetreuer = new Font(center, 20, Font.NORMAL, new BaseColor(128, 128, 128));
                if (!neutral)
                {
                    iTextSharp.text.Image imgLogo = null;
                    using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                    {
                        // The logo resource is saved as JPEG into memory, because iTextSharp
                        // builds its image from a byte array.
                        TELLAREX.Properties.Resources.ixvoria__.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        // ToArray still returns the bytes after the MemoryStream is closed.
                        ms.Close();
                        imgLogo = iTextSharp.text.Image.GetInstance(ms.ToArray());
                    }

                    PdfPTable Kopfzeile = new PdfPTable(2);
                    Kopfzeile.DefaultCell.Border = Rectangle.NO_BORDER;
                    Kopfzeile.TotalWidth = pageSize.Width - document.LeftMargin - document.RightMargin;
                    // A 3:1 split gives the slogan three quarters of the width; with a 595-point
                    // page and 36-point margins that is 392.25 points of 523, leaving 130.75 for
                    // the logo.
                    float[] widtha = new float[]{ 3f, 1f };
                    Kopfzeile.SetWidths(widtha);

                    PdfPCell cellbezeichnung = new PdfPCell(new Phrase(new Paragraph(WoUeb.gibText(345, "VOLL AUF MICH EINGESTELLT."),fontBetreuer)));
                    cellbezeichnung.Border = Rectangle.NO_BORDER;
                    cellbezeichnung.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;
                    cellbezeichnung.VerticalAlignment = Element.ALIGN_BOTTOM;
                    cellbezeichnung.PaddingBottom = 7;
                    Kopfzeile.AddCell(cellbezeichnung);

                    PdfPCell cell11 = new PdfPCell();
                    cell11.Border = Rectangle.NO_BORDER;
                    cell11.HorizontalAlignment = Element.ALIGN_LEFT;
                    cell11.VerticalAlignment = Element.ALIGN_BOTTOM;
                    cell11.AddElement(imgLogo);
                    Kopfzeile.AddCell(cell11);
                    // Rows 0 to -1 means all rows; the table is placed at the left margin, 75
                    // points above the top margin, in the page's direct content.
                    Kopfzeile.WriteSelectedRows(0, -1, document.LeftMargin, document.Top + 75, writer.DirectContent);
                }
            }
            catch (System.Exception ex)
            {
                // The error is reported but not rethrown, so the PDF keeps being written even
                // without a header.
                MessageBox.Show(ex.Message);
                FehlerLog.Fehlerberichten(Konstante.ARBEITSVERZEICHNIS, ex);
            }

            base.OnEndPage(writer, document);
        }
    }
}
