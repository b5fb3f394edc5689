/*
 * Builds the cells, header rows, value lines and images for a PDF report of a ventilation unit,
 * using iTextSharp, as part of the partial class Bericht. The Zelle_* helpers each return one
 * configured PdfPCell for callers to add to a table. The Add* methods read the chosen base unit
 * and its air-duct layout from the shared Tellarex.geraetedaten, then append rows to the given
 * table or add the table to the document. SystemskizzeMoeglich tests the same four outdoor-air and
 * exhaust-air combinations for which AddSystemskizzenBild picks a sketch.
 * entferneLeerseiten_Stamper runs last on a finished temporary file: it drops pages with short
 * content streams, stamps page footers onto the rest, writes the final file and deletes the
 * temporary one.
 */
using System;
using System.Collections.Generic;
using TELLAREX.Auslegungsdaten;
using TELLAREX.Lüftungsgerät;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.IO;

namespace TELLAREX
{
    public partial class Bericht
    {
        #region Zelle
        /// <summary>
        /// Fügt eine Zelle, rechts gestimmt, in die beiden vorhandenen Tabellen ein
        /// </summary>
        /// <param name="text"> der in die Zelle zu schreibende Text</param>
        /// <param name="schrift">die zu verwendende Schriftart</param>
        /// <param name="rahmen">Zeigt die Rahmen der Tabelle an </param>
        /// <returns></returns>
        private iTextSharp.text.pdf.PdfPCell Zelle_AlignRechts(string text, Font schrift, int rahmen)
        {
            // Builds a single-row cell whose text sits right-aligned and vertically centred, and
            // returns it to the caller without adding it to any table. rahmen is the iTextSharp
            // border bitmask, so PdfPCell.NO_BORDER (0) hides every edge and RECTANGLE draws all
            // four.
            iTextSharp.text.pdf.PdfPCell zelle = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Paragraph(text, schrift));
            zelle.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
            zelle.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
            zelle.Border = rahmen;
            // Padding of 2 points on every side matches the other text-cell helpers, so the rows
            // line up when their cells are mixed in one table.
            zelle.Padding = 2f;

            return zelle;
        }

        /// <summary>
        /// Die Zelle erstreckt sich über 2 Zeilen
        /// </summary>
        /// <param name="text"></param>
        /// <param name="schrift"></param>
        /// <param name="rahmen"></param>
        /// <param name="minHoehe"></param>
        /// <returns></returns>
        private iTextSharp.text.pdf.PdfPCell Zelle_AlignRechts_RowSpan2(string text, Font schrift, int rahmen, float minHoehe = 0f)
        {
            // Right-aligned variant that fills two table rows. The caller must add the cell for
            // the row below one column fewer in this position, because PdfPTable skips slots that
            // an earlier rowspan already fills.
            iTextSharp.text.pdf.PdfPCell zelle = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Paragraph(text, schrift));
            zelle.Rowspan = 2;
            zelle.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
            zelle.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
            zelle.Border = rahmen;
            zelle.Padding = 2f;
            // A minimum height is set only for positive values. With the default 0 the cell grows
            // just as far as its text and padding need.
            if (minHoehe > 0f)
                zelle.MinimumHeight = minHoehe;

            return zelle;
        }

        /// <summary>
        /// Fügt eine Zelle, links gestimmt, in die beiden vorhandenen Tabellen ein
        /// </summary>
        /// <param name="text">Der in die Zelle zu schreibende Text</param>
        /// <param name="schrift">Die Schriftart, die beim Schreiben zu verwenden ist</param>
        /// <param name="rahmen">Zeigt die Rahmen der Tabelle an </param>
        /// <returns></returns>
        private iTextSharp.text.pdf.PdfPCell Zelle_AlignLinks(string text, Font schrift, int rahmen)
        {
            // Left-aligned counterpart of Zelle_AlignRechts with the same middle alignment,
            // padding and border handling. The Ventilatorstufen and Luftzustand lines below use
            // it.
            iTextSharp.text.pdf.PdfPCell zelle = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Paragraph(text, schrift));
            zelle.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            zelle.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
            zelle.Border = rahmen; 
            zelle.Padding = 2f;

            return zelle;
        }

        /// <summary>
        /// Die Zelle erstreckt sich über 2 Zeilen
        /// </summary>
        /// <param name="text"></param>
        /// <param name="schrift"></param>
        /// <param name="rahmen"></param>
        /// <param name="minHoehe"></param>
        /// <returns></returns>
        private iTextSharp.text.pdf.PdfPCell Zelle_AlignLinks_RowSpan2(string text, Font schrift, int rahmen, float minHoehe = 0f)
        {
            // Left-aligned two-row cell. The rowspan and optional minimum-height rules are the
            // same as in Zelle_AlignRechts_RowSpan2.
            iTextSharp.text.pdf.PdfPCell zelle = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Paragraph(text, schrift));
            zelle.Rowspan = 2;
            zelle.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
            zelle.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
            zelle.Border = rahmen;
            zelle.Padding = 2f;
            if (minHoehe > 0f)
                zelle.MinimumHeight = minHoehe;

            return zelle;
        }


        /// <summary>
        /// Fügt eine Zelle, zentriert, als TabellenKopf in die beiden vorhandenen Tabellen ein
        /// Hintergrundfarbe: Wolf-rot 
        /// Text: weiß
        /// </summary>
        /// <param name="text">Der in die Zelle zu schreibende Text</param>
        /// <param name="schrift">Die Schriftart, die beim Schreiben zu verwenden ist</param>
        /// <returns></returns>
        private iTextSharp.text.pdf.PdfPCell Zelle_TabellenKopf(string text, Font schrift)
        {
            // Header cell: centred text, a full rectangle border and the red background from
            // Color_WolfRot. The caller chooses the font, normally a white one, so the text stays
            // readable on the red. No padding is set, so the iTextSharp default applies.
            iTextSharp.text.pdf.PdfPCell zelle = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Paragraph(text, schrift));
            zelle.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
            zelle.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
            zelle.Border = iTextSharp.text.pdf.PdfPCell.RECTANGLE;
            zelle.BackgroundColor = Color_WolfRot;


            return zelle;
        }

        /// <summary>
        /// Marker cell that holds only "!". With the default anzRowspan of 1 it fills one row.
        /// Larger values let it stand beside several rows, and the caller then leaves out this
        /// column in the rows that follow.
        /// </summary>
        private iTextSharp.text.pdf.PdfPCell Zelle_Achtung(Font schrift, int rahmen, int anzRowspan = 1) 
        {
            iTextSharp.text.pdf.PdfPCell zelle = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Paragraph("!", schrift));
            zelle.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
            // The text is bottom-aligned and has 20 points of bottom padding, so the mark sits a
            // fixed distance above the lower edge, not in the middle of a tall spanned cell.
            zelle.VerticalAlignment = Element.ALIGN_BOTTOM;
            zelle.Border = rahmen;
            zelle.PaddingBottom = 20f;
            zelle.Rowspan = anzRowspan;


            return zelle;
        }


        #endregion Zelle

        #region private methoden


        private void AddSpezielleDrosselscheibenKopfZeilen(PdfPTable tabelle)
        {
            // Writes the multi-row red header of the throttle-disc table. Cell order matters:
            // PdfPTable fills each row left to right and skips positions that earlier rowspan
            // cells already occupy. Any column added or removed here must match the column count
            // of the table the caller created.
            int iSchriftGroesse = 10;
            //Kopfzeile Tabelle drossel und leistung
            foreach (string t in new string[]{WoUeb.gibText(438,"Nr."),"",
                                        WoUeb.gibText(439,"Raumtyp") + "\r\n\"" + WoUeb.gibText(440,"Raumbez.") + "\"",
                                        WoUeb.gibText(512,"VNr."),
                                        "m³/h",
                                        WoUeb.gibText(724,"Winkel- adapter")})
            {
                // Each of these six labels spans two rows, so they sit to the left of both the
                // Schlauchsysteme row and the sub-header row below it. The empty string still
                // takes up one header column.
                PdfPCell headerCell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Paragraph(t, weisseSchrift(iSchriftGroesse)));
                // spalte zwischen Und Projekt soll 2x Zeilen breit sein
                headerCell.Rowspan = 2;
                headerCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
                headerCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                headerCell.Border = iTextSharp.text.pdf.PdfPCell.RECTANGLE;
                headerCell.BackgroundColor = Color_WolfRot;
                tabelle.AddCell(headerCell); 
            }

            // rotes feld "Schlauchsysteme" über 5 Spalten
            PdfPCell cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Paragraph(WoUeb.gibText(461,"Schlauchsysteme"), weisseSchrift(iSchriftGroesse)));
            // One cell spans five columns and groups the hose-system columns that are filled in
            // next beneath it.
            cell.Colspan = 5;
            cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
            cell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
            cell.Border = iTextSharp.text.pdf.PdfPCell.RECTANGLE;
            cell.BackgroundColor = Color_WolfRot;
            tabelle.AddCell(cell);

            //Kopfzeile Tabelle drossel und leistung
            foreach (string t in new string[]{WoUeb.gibText(523,"Anschluss- teile"),
                                        WoUeb.gibText(524,"Drossel- scheibe"),
                                        WoUeb.gibText(999999,"VEasy")})
            {
                // These three labels also span two rows and start in the row under
                // Schlauchsysteme, because the first six columns there are already taken by the
                // earlier rowspans.
                PdfPCell headerCell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Paragraph(t, weisseSchrift(iSchriftGroesse)));
                // spalte zwischen Und Projekt soll 2x Zeilen breit sein
                headerCell.Rowspan = 2;
                headerCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
                headerCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                headerCell.Border = iTextSharp.text.pdf.PdfPCell.RECTANGLE;
                headerCell.BackgroundColor = Color_WolfRot;
                tabelle.AddCell(headerCell);
            }

            //SCHLAUCH
            cell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Paragraph(WoUeb.gibText(725,"Schlauch"), weisseSchrift(iSchriftGroesse)));
            // Schlauch spans two columns in the same row as the three labels above. The single-row
            // cells added next fill the row below.
            cell.Colspan = 2;
            cell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
            cell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
            cell.Border = iTextSharp.text.pdf.PdfPCell.RECTANGLE;
            cell.BackgroundColor = Color_WolfRot;
            tabelle.AddCell(cell);

            //Zeiter Zeile der Kopfzeile Tabelle drossel und leistung
            foreach (string s in new string[]{WoUeb.gibText(441,"Länge") + " [m]",
                                        // waagrechte länge
                                        WoUeb.gibText(726,"waage."),
                                        WoUeb.gibText(727,"senk.")})
            {
                // The last header cells are single-row and have no rowspan. They fill the
                // positions that are still free once the earlier two-row cells are placed.
                PdfPCell headerCell = new iTextSharp.text.pdf.PdfPCell(new iTextSharp.text.Paragraph(s, weisseSchrift(iSchriftGroesse)));
                headerCell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
                headerCell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
                headerCell.Border = iTextSharp.text.pdf.PdfPCell.RECTANGLE;
                headerCell.BackgroundColor = Color_WolfRot;
                tabelle.AddCell(headerCell);
            }
        }

        /// <summary>
        /// fügt die Ventilatorstufen ein
        /// </summary>
        /// <param name="ventiTabelle"></param>
        /// <param name="stufe"></param>
        private void AddVentilatorStufen(PdfPTable ventiTabelle, int stufe)
        {
            // aktuelle Werer aus Data übernehmen
            List<float> listVentileistung = Projekt.getVentilatorleistung_Volumenbezogen(Tellarex.geraetedaten.grundgeraet, Tellarex.gebaeudedaten);
            
            // Fetches the volume-related fan power list for the current unit and building, then
            // writes one line for the requested stage. Stage n reads list index n-1, so stage 3
            // formats listVentileistung[2] with two decimals. Values outside 1 to 4 add no cell,
            // and the list must hold at least as many entries as the stage number.
            if (stufe == 1)
                ventiTabelle.AddCell(Zelle_AlignLinks(string.Format(Konstante.FORMATINFO, WoUeb.gibText(503,"Ventilatorstufe {0}"), 1) + ": " + GeneralMethods.gibNummerAls2DecimalString(listVentileistung[0]) + " W / (m³/h)", schwarzeSchrift(10), dokumentTabellenRaenderSichtbar));
            if (stufe == 2)
                ventiTabelle.AddCell(Zelle_AlignLinks(string.Format(Konstante.FORMATINFO, WoUeb.gibText(503,"Ventilatorstufe {0}"), 2) + ": " + GeneralMethods.gibNummerAls2DecimalString(listVentileistung[1]) + " W / (m³/h)", schwarzeSchrift(10), dokumentTabellenRaenderSichtbar));
            if (stufe == 3)
                ventiTabelle.AddCell(Zelle_AlignLinks(string.Format(Konstante.FORMATINFO, WoUeb.gibText(503,"Ventilatorstufe {0}"), 3) + ": " + GeneralMethods.gibNummerAls2DecimalString(listVentileistung[2]) + " W / (m³/h)", schwarzeSchrift(10), dokumentTabellenRaenderSichtbar));
            if (stufe == 4)
                ventiTabelle.AddCell(Zelle_AlignLinks(string.Format(Konstante.FORMATINFO, WoUeb.gibText(503,"Ventilatorstufe {0}"), 4) + ": " + GeneralMethods.gibNummerAls2DecimalString(listVentileistung[3]) + " W / (m³/h)", schwarzeSchrift(10), dokumentTabellenRaenderSichtbar));

        }

        /// <summary>
        /// fügt den Wärmetauscher ein
        /// </summary>
        /// <param name="waermetauscherTabelle"></param>
        /// <param name="zustand"></param>
        private void AddWaermetauscherStufen(PdfPTable waermetauscherTabelle, int zustand)
        {
            //aktuelle Werer aus Data übernehmen
            List<WaermebereitstellungsGrad> listWaermebereitstellungsgrad = new List<WaermebereitstellungsGrad>();
            // Collects three heat-recovery entries for the current base unit, in the order
            // Luftzustand 1, 2, 3. For example, TELLAREX_300_Excellent yields Exc_050, Exc_175 and
            // Exc_300. Enthalpie variants share their base model's entries.
            // TELLAREX_F_200_Excellent gets three undef entries. Units without a case leave the
            // list empty.
            switch (Tellarex.geraetedaten.grundgeraet)
            {
                case Grundgeraet.TELLAREX_180_Excellent:
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_180_Exc_050);
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_180_Exc_115);
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_180_Exc_180);
                    break;
                case Grundgeraet.TELLAREX_300_Excellent:
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_300_Exc_050);
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_300_Exc_175);
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_300_Exc_300);
                    break;
                case Grundgeraet.TELLAREX_400_Excellent:
                case Grundgeraet.TELLAREX_400_Excellent_Enthalpie:
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_400_Exc_050);
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_400_Exc_225);
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_400_Exc_400);
                    break;
                case Grundgeraet.TELLAREX_F_150_Excellent:
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_F_150_Exc_050);
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_F_150_Exc_105);
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_F_150_Exc_150);
                    break;
                case Grundgeraet.TELLAREX_F_200_Excellent:
                    // undef entries still keep the list at three elements, so the index access
                    // below finds an entry for this unit.
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.undef);
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.undef);
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.undef);
                    break;
                case Grundgeraet.TELLAREX_F_300_Excellent:
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_F_300_Exc_050);
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_F_300_Exc_175);
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_F_300_Exc_300);
                    break;
                case Grundgeraet.TELLAREX_T_300_Excellent:
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_T_300_Exc_050);
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_T_300_Exc_210);
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_T_300_Exc_300);
                    break;
                case Grundgeraet.TELLAREX_2_225:
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_2_225_050);
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_2_225_150);
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_2_225_225);
                    break;
                case Grundgeraet.TELLAREX_2_325:
                case Grundgeraet.TELLAREX_2_325_Enthalpie:
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_2_325_050);
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_2_325_225);
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_2_325_325);
                    break;
                case Grundgeraet.TELLAREX_2_400:
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_2_400_050);
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_2_400_280);
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_2_400_400);
                    break;
                case Grundgeraet.TELLAREX_2_450:
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_2_450_075);
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_2_450_315);
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_2_450_450);
                    break;
                case Grundgeraet.TELLAREX_2_600:
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_2_600_100);
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_2_600_420);
                    listWaermebereitstellungsgrad.Add(WaermebereitstellungsGrad.TELLAREX_2_600_600);
                    break;
            }
            // For zustand 1 to 3 the entry at index zustand-1 supplies both the translated text
            // shown in the {1} placeholder and the percentage. With an empty list, which happens
            // for any unit without a case above, this index access throws.
            if (zustand >= 1 && zustand <= 3)
                waermetauscherTabelle.AddCell(Zelle_AlignLinks(string.Format(Konstante.FORMATINFO, WoUeb.gibText(508,"Luftzustand {0} ({1} m³/h)"), zustand, EnumHelper.GetUebersetzungsText(listWaermebereitstellungsgrad[zustand-1])) + ": "
                                                                    + EnumHelper.GetWermeBereitstellungsGrad(listWaermebereitstellungsgrad[zustand - 1]) + " %", schwarzeSchrift(10), dokumentTabellenRaenderSichtbar));
            // zustand 99 is a separate request that adds the note about the measuring conditions
            // and the test basis, not a value line. Any value other than 1 to 3 and 99 adds
            // nothing.
            if (zustand == 99)
            {
                    PdfPCell zelle = new iTextSharp.text.pdf.PdfPCell(
                        new iTextSharp.text.Paragraph(WoUeb.gibText(509,"Hinweis") + ":\r\n" +
                            string.Format(Konstante.FORMATINFO, WoUeb.gibText(907,"Wärmebereitstellungsgrad gemessen bei einer Ablufttemperatur von {0} °C."), 20) + "\r\n" +
                            string.Format(Konstante.FORMATINFO, WoUeb.gibText(908,"Prüfgrundlage: {0}"), "DIN EN 13141-7: 2011-01"), 
                            schwarzeSchrift(10)));
                // This cell is built directly, not through Zelle_AlignLinks, so it has no middle
                // alignment and no 2-point padding.
                zelle.Border = dokumentTabellenRaenderSichtbar;
                zelle.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                waermetauscherTabelle.AddCell(zelle);
            }

        }


        /// <summary>
        /// fügt die Kennlinien der Ventilatoren ein
        /// </summary>
        /// <param name="tabelle"></param>
        /// <param name="doc"></param>
        private void AddVentiBild(PdfPTable tabelle, Document doc)
        {
            // Dauerlösung
            Image ventiKennlinienBild = null;

            // Chooses the fan-curve image for the current base unit. Enthalpie variants reuse
            // their base model's image. Units without a case, and units whose file does not exist
            // under ARBEITSVERZEICHNIS\Image, leave ventiKennlinienBild null.
            switch (Tellarex.geraetedaten.grundgeraet)
            {
                case Grundgeraet.TELLAREX_180_Excellent:
                    if (File.Exists(Konstante.ARBEITSVERZEICHNIS + @"Image\Ventilatorkennlinie_TELLAREX180Excellent.jpg"))
                        ventiKennlinienBild = Image.GetInstance(Konstante.ARBEITSVERZEICHNIS + @"Image\Ventilatorkennlinie_TELLAREX180Excellent.jpg");
                    break;
                case Grundgeraet.TELLAREX_F_150_Excellent:
                    if (File.Exists(Konstante.ARBEITSVERZEICHNIS + @"Image\Ventilatorkennlinie_TELLAREX_F_150Excellent.jpg"))
                        ventiKennlinienBild = Image.GetInstance(Konstante.ARBEITSVERZEICHNIS + @"Image\Ventilatorkennlinie_TELLAREX_F_150Excellent.jpg");
                    break;
                case Grundgeraet.TELLAREX_F_300_Excellent:
                    if (File.Exists(Konstante.ARBEITSVERZEICHNIS + @"Image\Ventilatorkennlinie_TELLAREX_F_300Excellent.jpg"))
                        ventiKennlinienBild = Image.GetInstance(Konstante.ARBEITSVERZEICHNIS + @"Image\Ventilatorkennlinie_TELLAREX_F_300Excellent.jpg");
                    break;
                case Grundgeraet.TELLAREX_300_Excellent:
                    if (File.Exists(Konstante.ARBEITSVERZEICHNIS + @"Image\Ventilatorkennlinie_TELLAREX300Excellent.jpg"))
                        ventiKennlinienBild = Image.GetInstance(Konstante.ARBEITSVERZEICHNIS + @"Image\Ventilatorkennlinie_TELLAREX300Excellent.jpg");
                    break;
                case Grundgeraet.TELLAREX_T_300_Excellent:
                    if (File.Exists(Konstante.ARBEITSVERZEICHNIS + @"Image\Ventilatorkennlinie_TELLAREX_T_300Excellent.jpg"))
                        ventiKennlinienBild = Image.GetInstance(Konstante.ARBEITSVERZEICHNIS + @"Image\Ventilatorkennlinie_TELLAREX_T_300Excellent.jpg");
                    break;
                case Grundgeraet.TELLAREX_400_Excellent:
                case Grundgeraet.TELLAREX_400_Excellent_Enthalpie:
                    if (File.Exists(Konstante.ARBEITSVERZEICHNIS + @"Image\Ventilatorkennlinie_TELLAREX400Excellent.jpg"))
                        ventiKennlinienBild = Image.GetInstance(Konstante.ARBEITSVERZEICHNIS + @"Image\Ventilatorkennlinie_TELLAREX400Excellent.jpg");
                    break;
                case Grundgeraet.TELLAREX_2_325:
                case Grundgeraet.TELLAREX_2_325_Enthalpie:
                    if (File.Exists(Konstante.ARBEITSVERZEICHNIS + @"Image\Ventilatorkennlinie_TELLAREX325.jpg"))
                        ventiKennlinienBild = Image.GetInstance(Konstante.ARBEITSVERZEICHNIS + @"Image\Ventilatorkennlinie_TELLAREX325.jpg");
                    break;
                case Grundgeraet.TELLAREX_2_400:
                    if (File.Exists(Konstante.ARBEITSVERZEICHNIS + @"Image\Ventilatorkennlinie_TELLAREX400.jpg"))
                        ventiKennlinienBild = Image.GetInstance(Konstante.ARBEITSVERZEICHNIS + @"Image\Ventilatorkennlinie_TELLAREX400.jpg");
                    break;
            }
            // Only when an image was loaded does the method add the picture and its caption as two
            // cells and then add the whole table to the document. Otherwise neither the table nor
            // anything else is written.
            if (ventiKennlinienBild != null)
            {
                tabelle.AddCell(ventiKennlinienBild);
                tabelle.AddCell(Zelle_AlignMitte(WoUeb.gibText(729,"Die in den Kreisen gezeigten Zahlen stellen jeweils die Leistung (in Watt) je Ventilator dar."), schwarzeSchrift(10), dokumentTabellenRaenderSichtbar, 0f));
                doc.Add(tabelle);
            }
        }

        /// <summary>
        /// prüft ob eine Skizze eingefügt werden soll
        /// </summary>
        private Boolean SystemskizzeMoeglich()
        {
            // A dual grille rules out every sketch. Otherwise the result is true only for four
            // combinations: wall/wall, roof/wall, wall/roof and roof/roof, where roof means
            // Spitzdach or Flachdach. These are the same four combinations for which
            // AddSystemskizzenBild selects an image.
            if (Tellarex.geraetedaten.doppelgitterVerwenden) 
                return false;
            
            // Outdoor air and exhaust air both through a wall.
            if (Tellarex.geraetedaten.außenluft.art.Equals(Durchbruch.Wand))
            {
                if (Tellarex.geraetedaten.fortluft.art.Equals(Durchbruch.Wand))
                    return true;
            }
            
            // Outdoor air through either roof type while exhaust air leaves through a wall.
            if (Tellarex.geraetedaten.außenluft.art.Equals(Durchbruch.Spitzdach) || Tellarex.geraetedaten.außenluft.art.Equals(Durchbruch.Flachdach))
            {
                if (Tellarex.geraetedaten.fortluft.art.Equals(Durchbruch.Wand))
                    return true;
            }

            // Exhaust air through either roof type while outdoor air enters through a wall.
            if (Tellarex.geraetedaten.fortluft.art.Equals(Durchbruch.Spitzdach) || Tellarex.geraetedaten.fortluft.art.Equals(Durchbruch.Flachdach))
            {
                if (Tellarex.geraetedaten.außenluft.art.Equals(Durchbruch.Wand))
                    return true;
            }

            // Both openings go through a roof, in any mix of Spitzdach and Flachdach.
            if (Tellarex.geraetedaten.außenluft.art.Equals(Durchbruch.Spitzdach) || Tellarex.geraetedaten.außenluft.art.Equals(Durchbruch.Flachdach))
            {
                if (Tellarex.geraetedaten.fortluft.art.Equals(Durchbruch.Spitzdach) || Tellarex.geraetedaten.fortluft.art.Equals(Durchbruch.Flachdach))
                    return true;
            }

            // Any other combination of opening types, for example one that includes neither a wall
            // nor a roof type, has no sketch.
            return false;
        }

        /// <summary>
        /// fügt die Systemskizzen ein
        /// </summary>
        /// <param name="tabelle"></param>
        /// <param name="doc"></param>
        private void AddSystemskizzenBild(PdfPTable tabelle, Document doc)
        {
            // Dauerlösung
            Image systemkizzesBild = null;

            // With a dual grille nothing is added, and neither is the table. The branches below
            // match the true cases of SystemskizzeMoeglich one to one, so that method can decide
            // in advance whether a sketch will appear.
            if (!Tellarex.geraetedaten.doppelgitterVerwenden)
            {
                // Wall/wall uses V1. For example, außenluft Flachdach with fortluft Wand falls
                // through to the next branch and uses V3.
                if (Tellarex.geraetedaten.außenluft.art.Equals(Durchbruch.Wand)
                    && Tellarex.geraetedaten.fortluft.art.Equals(Durchbruch.Wand))
                {
                    // Image.GetInstance is called without a File.Exists test here, so the sketch
                    // files must be present whenever one of these branches runs.
                    systemkizzesBild = Image.GetInstance(Konstante.ARBEITSVERZEICHNIS + @"Image\TELLAREX-Software-Skizzen-V1.JPG");
                }
                else if ((Tellarex.geraetedaten.außenluft.art.Equals(Durchbruch.Spitzdach) || Tellarex.geraetedaten.außenluft.art.Equals(Durchbruch.Flachdach))
                    && Tellarex.geraetedaten.fortluft.art.Equals(Durchbruch.Wand))
                {
                    systemkizzesBild = Image.GetInstance(Konstante.ARBEITSVERZEICHNIS + @"Image\TELLAREX-Software-Skizzen-V3.JPG");
                }
                else if ((Tellarex.geraetedaten.fortluft.art.Equals(Durchbruch.Spitzdach) || Tellarex.geraetedaten.fortluft.art.Equals(Durchbruch.Flachdach))
                    && Tellarex.geraetedaten.außenluft.art.Equals(Durchbruch.Wand))
                {
                    systemkizzesBild = Image.GetInstance(Konstante.ARBEITSVERZEICHNIS + @"Image\TELLAREX-Software-Skizzen-V4.JPG");
                }
                else if ((Tellarex.geraetedaten.außenluft.art.Equals(Durchbruch.Spitzdach) || Tellarex.geraetedaten.außenluft.art.Equals(Durchbruch.Flachdach))
                    && (Tellarex.geraetedaten.fortluft.art.Equals(Durchbruch.Spitzdach) || Tellarex.geraetedaten.fortluft.art.Equals(Durchbruch.Flachdach)))
                {
                    systemkizzesBild = Image.GetInstance(Konstante.ARBEITSVERZEICHNIS + @"Image\TELLAREX-Software-Skizzen-V6.JPG");
                }
                
                // The table goes into the document only when one of the four branches chose an
                // image. Other combinations add nothing.
                if (systemkizzesBild != null)
                {
                    tabelle.AddCell(systemkizzesBild);
                    doc.Add(tabelle);
                }
            }
        }


        //Die Seiten zählen
        private void entferneLeerseiten_Stamper(string pfadTmpPDF, string pfadFinalPDF)
        {
                // anzSeiten counts the pages that are kept and later serves as the total shown in
                // the "i | total" footer.
                int anzSeiten = 0;

                // The reader is used both to read page content and, after SelectPages, to supply
                // the kept pages to the stamper. The RandomAccessFileOrArray on the same file is
                // needed by GetPageContent.
                PdfReader reader = new PdfReader(pfadTmpPDF);
                RandomAccessFileOrArray raf = new RandomAccessFileOrArray(pfadTmpPDF);

                iTextSharp.text.Document doc = new iTextSharp.text.Document(reader.GetPageSizeWithRotation(1));
                doc.Open();

                //Herausfiltern eventuell vorhandener Leerseiten anhand der Seitenbytes
                String pageSelection = "";
                // Pages are numbered from 1. Each content stream is copied into a MemoryStream
                // only so its byte length can be compared.
                for (int a = 1; a <= reader.NumberOfPages; a++)
                {
                    Byte[] bytes = reader.GetPageContent(a, raf);
                    MemoryStream ms = new MemoryStream();
                    ms.Write(bytes, 0, bytes.Length);
                    // Only pages whose content is longer than 219 bytes are kept. For example,
                    // with five pages where page 3 is not longer, pageSelection becomes "1,2,4,5,"
                    // and anzSeiten becomes 4.
                    if (ms.Length > 219L)
                    {
                        //Falls Seite "größer" als 0, ist es keine Leerseite und wird in den String geschrieben
                        pageSelection += a + ",";
                        anzSeiten++;
                    }
                    ms.Close();
                }

                //String zersplittern und entfernen der letzten Komma
                pageSelection = pageSelection.Substring(0, pageSelection.Length - 1);

                doc.Close();
                raf.Close();



                // After this call the reader presents only the kept pages, renumbered from 1.
                // Stamper page numbers and reader.NumberOfPages therefore refer to the filtered
                // document, whose page count equals anzSeiten.
                reader.SelectPages(pageSelection);

                // The stamper of the served iTextSharp port leaves its output stream open, so it is
                // closed here after the stamper.
                FileStream ausgabe = System.IO.File.Create(pfadFinalPDF);
                // The stamper copies the selected pages into ausgabe and lets content be drawn
                // over them page by page.
                PdfStamper stamper = new PdfStamper(reader, ausgabe);


                // A single-page result gets no footer. Otherwise each page from 2 to anzSeiten
                // gets one, and the first page never does.
                if (reader.NumberOfPages > 1) // mehere Seiten
                {
                    for (int i = 2; i <= anzSeiten; i++) // ab zweiter Seite Seitenzahlen drucken
                    {
                        // Two-column footer table: project name and number on the left, page
                        // number and total on the right.
                        PdfPTable footerTable = new iTextSharp.text.pdf.PdfPTable(2);
                        // Hier wird der Fußtext eingefuegt
                        Phrase footerZelleLinks = new Paragraph();
                        footerZelleLinks.Add(new Phrase(WoUeb.gibText(375,"Projekt") + ": " + Tellarex.projektdaten.projektName + "\n", schwarzeSchrift(10)));
                        footerZelleLinks.Add(new Phrase(WoUeb.gibText(395,"Projektnummer") + ": " + Tellarex.projektdaten.projektNummer, schwarzeSchrift(10)));
                        PdfPCell zelle = new PdfPCell(footerZelleLinks);
                        zelle.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
                        zelle.VerticalAlignment = iTextSharp.text.Element.ALIGN_BOTTOM;
                        zelle.Border = iTextSharp.text.pdf.PdfPCell.NO_BORDER;
                        // setze Footer Rechten Zelle

                        Phrase footerZelleRechts_Anzahl_von_Seiten = new Paragraph();
                        // Builds the right-hand text as black page number, red separator, black
                        // total. In the example above, the third kept page shows "3 | 4".
                        footerZelleRechts_Anzahl_von_Seiten.Add(new Phrase(i.ToString(), schwarzeSchrift(10)));
                        footerZelleRechts_Anzahl_von_Seiten.Add(new Phrase(" | ", roteSchrift(10)));
                        footerZelleRechts_Anzahl_von_Seiten.Add(new Phrase(anzSeiten.ToString(), schwarzeSchrift(10)));


                        PdfPCell zelle3Right = new PdfPCell(footerZelleRechts_Anzahl_von_Seiten);
                        zelle3Right.HorizontalAlignment = iTextSharp.text.Element.ALIGN_RIGHT;
                        zelle3Right.VerticalAlignment = iTextSharp.text.Element.ALIGN_BOTTOM;
                        zelle3Right.Border = iTextSharp.text.pdf.PdfPCell.NO_BORDER;

                        footerTable.AddCell(zelle);
                        footerTable.AddCell(zelle3Right);

                        // The table is drawn 47 points from each side edge, and its top edge is 55
                        // points above the bottom of the page. It is drawn into GetOverContent(i),
                        // so it lies above the existing page content.
                        int left = 47; //linker Seitenrand
                        footerTable.TotalWidth = page.Width - left - left;
                        footerTable.WriteSelectedRows(0, -1, left, 55, stamper.GetOverContent(i));
                    }
                }

                // The stamper must be closed first so that it finishes writing the final file.
                // Only then are the output stream and the reader closed, and the temporary file
                // can be deleted after that.
                stamper.Close();
                ausgabe.Close();
                reader.Close();

                // The temporary input file is removed only after everything has been written. The
                // final PDF at pfadFinalPDF is then the only remaining output.
                if (System.IO.File.Exists(pfadTmpPDF))
                {
                    File.Delete(pfadTmpPDF);
                }

        }
        #endregion

    }
}
