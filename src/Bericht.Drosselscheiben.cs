/*
 * Adds the Drosselscheiben section to an iTextSharp PDF Document in one of two layouts, each built
 * the same way: a heading table, a four-column legend of the abbreviations used, then one table
 * per floor whose gewaehlt flag is set. Each of those tables gets a row, or a pair of rows, for
 * every valve of every zuluft or abluft room. CreateDrosselscheiben writes 11 columns with one row
 * per valve. CreateDrosselscheibenMitWA writes 14 columns with two rows per valve, so a valve with
 * an angle adapter can show its primary and secondary hose runs one above the other. Data comes
 * from the shared Tellarex.gebaeudedaten floors, and labels come from WoUeb.gibText with a German
 * fallback or from EnumHelper translations. Cell order matters throughout, because PdfPTable
 * places cells left to right into its fixed column count, and each method ends with doc.NewPage().
 */
using System;
using System.Drawing.Imaging;
using iTextSharp.text;
using iTextSharp.text.pdf;
using TELLAREX.Lüftungsgerät;

namespace TELLAREX
{
    public partial class Bericht
    {

        /// <summary>
        /// Writes the single-row layout: heading, legend, then per selected floor an 11-column
        /// table listing each valve with its room, air type, air volume, hose system, hose length,
        /// bend counts, valve design and Drosselscheibe key. Nothing is returned; everything goes
        /// straight into doc.
        /// </summary>
        private void CreateDrosselscheiben(Document doc)
        {
            // A one-cell table carries the section title, so it gets the same full width and
            // 25-point gap below as the legend that follows.
            PdfPTable tabScheibenHeader = new PdfPTable(1);
            tabScheibenHeader.WidthPercentage = 100;
            tabScheibenHeader.SpacingAfter = 25f;
            tabScheibenHeader.AddCell(Zelle_AlignLinks(WoUeb.gibText(346, "Drosselscheiben") + ":", schwarzeUeberSchrift(15, true), dokumentTabellenRaenderSichtbar));
            doc.Add(tabScheibenHeader);
            // Legend cells flow left to right, four per row, as two key/explanation pairs, and the
            // 1:4:1:4 widths make each explanation four times as wide as its key. The pairs stay
            // aligned only while every row is filled: 24 cells give six rows here, and adding or
            // dropping a single cell would shift every later pair.
            PdfPTable tabScheiben = new PdfPTable(4);
            tabScheiben.WidthPercentage = 100;
            tabScheiben.SetWidths(new float[] { 1f, 4f, 1f, 4f });
            tabScheiben.SpacingAfter = 25f;
            tabScheiben.AddCell(Zelle_AlignLinks("SUP", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar));
            // For en-GB the translated text is already English, so only it is shown; any other UI
            // language gets the fixed English term followed by the translation, e.g. "= supply air
            // / Zuluft".
            if (Konstante.UISprache == "en-GB")
            {
                tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(567, "Zuluft"), schwarzeSchrift(9), dokumentTabellenRaenderSichtbar));
            }
            else
            {
                tabScheiben.AddCell(Zelle_AlignLinks("= supply air / " + WoUeb.gibText(567, "Zuluft"), schwarzeSchrift(9), dokumentTabellenRaenderSichtbar));
            }
            tabScheiben.AddCell(Zelle_AlignLinks("50x100", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(462, "Flachkanalsystem (50x100 mm)"), schwarzeSchrift(9), dokumentTabellenRaenderSichtbar));

            tabScheiben.AddCell(Zelle_AlignLinks("ETA", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar));
            if (Konstante.UISprache == "en-GB")
            {
                tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(568, "Abluft"), schwarzeSchrift(9), dokumentTabellenRaenderSichtbar));
            }
            else
            {
                tabScheiben.AddCell(Zelle_AlignLinks("= exhaust air / " + WoUeb.gibText(568, "Abluft"), schwarzeSchrift(9), dokumentTabellenRaenderSichtbar));
            }
            tabScheiben.AddCell(Zelle_AlignLinks("50x140", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(463, "Flachkanalsystem (50x140 mm)"), schwarzeSchrift(9), dokumentTabellenRaenderSichtbar));

            tabScheiben.AddCell(Zelle_AlignLinks("TRA", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar));
            if (Konstante.UISprache == "en-GB")
            {
                tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(569, "Übergang"), schwarzeSchrift(9), dokumentTabellenRaenderSichtbar));
            }
            else
            {
                tabScheiben.AddCell(Zelle_AlignLinks("= transition air / " + WoUeb.gibText(569, "Übergang"), schwarzeSchrift(9), dokumentTabellenRaenderSichtbar));
            }

            tabScheiben.AddCell(Zelle_AlignLinks("DN63", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(464, "Rundkanalsystem (DN63)"), schwarzeSchrift(9), dokumentTabellenRaenderSichtbar));
            // The TRA row is already full, so this row has no air-type entry: a blank pair takes
            // its left half before the DN75 pair.
            tabScheiben.AddCell(dummyLeer);
            tabScheiben.AddCell(dummyLeer);
            tabScheiben.AddCell(Zelle_AlignLinks("DN75", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(465, "Rundkanalsystem (DN75)"), schwarzeSchrift(9), dokumentTabellenRaenderSichtbar));

            // The blank pair after X fills the right half of this row, so the removal notation and
            // VNr. share the last row.
            tabScheiben.AddCell(Zelle_AlignLinks("X", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(608, "keine Drosselscheibe"), schwarzeSchrift(9), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(dummyLeer);
            tabScheiben.AddCell(dummyLeer);
            tabScheiben.AddCell(Zelle_AlignLinks("-0, -1 ... -n", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(708, "( n ) Teile entfernen"), schwarzeSchrift(9), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks(WoUeb.gibText(512, "VNr."), schwarzeSchrift(9), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(513, "Ventilnummer"), schwarzeSchrift(9), dokumentTabellenRaenderSichtbar));
            doc.Add(tabScheiben);


            // One table per floor, and only for floors with gewaehlt set; a floor with no zuluft
            // or abluft rooms still gets its title and header row, with no valve rows below.
            foreach (Auslegungsdaten.Etage ebene in Tellarex.gebaeudedaten.etagen)
            {
                if (ebene.gewaehlt == true)
                {


                    // Eleven columns must match the eleven labels in bezeichnungen and the eleven
                    // cells added per valve. The widths are relative: they sum to 87, so the room
                    // column gets 13/87, about 15 % of the page width. KeepTogether asks iText to
                    // move the table to the next page rather than split it.
                    PdfPTable tab = new PdfPTable(11);
                    tab.WidthPercentage = 100;
                    tab.SetWidths(new float[] { 6, 13, 4, 4, 9, 8, 8, 10, 9, 9, 7});
                    tab.SpacingAfter = 10;
                    tab.KeepTogether = true;

                    // The floor title spans every column, so it forms a row of its own above the
                    // headers.
                    PdfPCell CELL_Stockwerk = new PdfPCell(new Phrase(new Paragraph(EnumHelper.GetUebersetzungsText(ebene.stockwerk) + ":", FontFactory.GetFont("Center"))));
                    /* ZELLENBREITE EINSTELLEN */
                    CELL_Stockwerk.Colspan = tab.NumberOfColumns;
                    /* RAMEN BREITE EINSTELLEN */
                    /* DICKE/WIE BREIT IST MEIN RAND */
                    CELL_Stockwerk.Border = dokumentTabellenRaenderSichtbar;
                    /* HINZUFÜGEN DER ZELLE ZUR TABELLE */
                    tab.AddCell(CELL_Stockwerk);
                    AddLeerZeilen(tab, 1);

                    // Header labels in column order. The space after the hyphen in fallbacks such
                    // as "Schlauch- system" gives iText a place to wrap the word in a narrow
                    // column.
                    String[] bezeichnungen = { WoUeb.gibText(438, "Nr."), WoUeb.gibText(439, "Raumtyp") + " & " + WoUeb.gibText(440, "Raumbez."), WoUeb.gibText(706, "Typ"), WoUeb.gibText(512, "VNr."),
                                               WoUeb.gibText(514, "Luftmenge") + " [m³/h]", WoUeb.gibText(518, "Schlauch- system"), WoUeb.gibText(519, "Schlauch- länge") + " [m]", WoUeb.gibText(521, "Bögen waagerecht"), WoUeb.gibText(522, "Bögen senkrecht"),
                                               WoUeb.gibText(523, "Anschluss- teile"), WoUeb.gibText(524, "Drossel- scheibe")};
                    AddTabellenKopfZeile(tab, bezeichnungen);


                    // Each valve of a room gets its own row, and the room number and name are
                    // repeated on every one of them.
                    foreach (Auslegungsdaten.Raum raum in ebene.raeume)
                    {
                        // Only supply-air and exhaust-air rooms are listed; rooms of any other
                        // Lufttyp are skipped with all their valves.
                        if (raum.lufttyp == Lüftungsgerät.Lufttyp.abluft || raum.lufttyp == Lüftungsgerät.Lufttyp.zuluft)
                        {
                            foreach (Auslegungsdaten.Ventil ventil in raum.ventile)
                            {

                                tab.AddCell(Zelle_AlignMitte(raum.nr, schwarzeSchrift(FONTSIZE), mitRahmen));
                                // When a designation is set, the cell shows the translated room
                                // type, a line break and the designation in quotes; when it is
                                // null, only the room type appears.
                                if (raum.raumbezeichnung != null)
                                {
                                    tab.AddCell(Zelle_AlignMitte(EnumHelper.GetUebersetzungsText(raum.raumtyp) + " \r\n\"" + raum.raumbezeichnung + "\"", schwarzeSchrift(FONTSIZE), mitRahmen));
                                }
                                else
                                {
                                    tab.AddCell(Zelle_AlignMitte(EnumHelper.GetUebersetzungsText(raum.raumtyp), schwarzeSchrift(FONTSIZE), mitRahmen));
                                }
                                
                                // Maps the air type to the legend keys: zuluft and uebergangZL to
                                // SUP, abluft to ETA, uebergang to TRA.
                                switch (raum.lufttyp)
                                {
                                    case Lüftungsgerät.Lufttyp.zuluft:
                                    case Lüftungsgerät.Lufttyp.uebergangZL:
                                        tab.AddCell(Zelle_AlignMitte("SUP", schwarzeSchrift(FONTSIZE), mitRahmen));
                                        break;
                                    case Lüftungsgerät.Lufttyp.abluft:
                                        tab.AddCell(Zelle_AlignMitte("ETA", schwarzeSchrift(FONTSIZE), mitRahmen));
                                        break;
                                    case Lüftungsgerät.Lufttyp.uebergang:
                                        tab.AddCell(Zelle_AlignMitte("TRA", schwarzeSchrift(FONTSIZE), mitRahmen));
                                        break;
                                }
                                
                                // Appending an empty string turns the number into the text the
                                // cell needs.
                                tab.AddCell(Zelle_AlignMitte(ventil.nr + "", schwarzeSchrift(FONTSIZE), mitRahmen));
                                tab.AddCell(Zelle_AlignMitte(ventil.luftmenge + "", schwarzeSchrift(FONTSIZE), mitRahmen));

                                // Starts from the project-wide SchlauchID and switches to the
                                // room's own system when that is not undef. Both are compared as
                                // the integer that EnumHelper.GetWertVonEnum gives for a
                                // Schlauchsysteme value.
                                int schlaucheng = Tellarex.schlauchsystem.SchlauchID;
                                if (raum.individuellesSystemFuerVentil != Lüftungsgerät.Schlauchsysteme.undef)
                                {
                                    schlaucheng = EnumHelper.GetWertVonEnum(raum.individuellesSystemFuerVentil);
                                }
                                // Each known system prints the hose count per valve with its size,
                                // e.g. 2 hoses on rund_75 give "2x DN75" and 1 on flach_140 gives
                                // "1x 50x140". Any other value adds a bordered empty cell, so the
                                // row still has eleven cells.
                                if (schlaucheng == EnumHelper.GetWertVonEnum(Schlauchsysteme.rund_75))
                                {
                                    tab.AddCell(Zelle_AlignMitte(ventil.anzahlSchlaeucheProVentil + "x DN75", schwarzeSchrift(FONTSIZE), mitRahmen));
                                }
                                else if (schlaucheng == EnumHelper.GetWertVonEnum(Schlauchsysteme.rund_63))
                                {
                                    tab.AddCell(Zelle_AlignMitte(ventil.anzahlSchlaeucheProVentil + "x DN63", schwarzeSchrift(FONTSIZE), mitRahmen));
                                }
                                else if (schlaucheng == EnumHelper.GetWertVonEnum(Schlauchsysteme.flach_100))
                                {
                                    tab.AddCell(Zelle_AlignMitte(ventil.anzahlSchlaeucheProVentil + "x 50x100", schwarzeSchrift(FONTSIZE), mitRahmen));
                                }
                                else if (schlaucheng == EnumHelper.GetWertVonEnum(Schlauchsysteme.flach_140))
                                {
                                    tab.AddCell(Zelle_AlignMitte(ventil.anzahlSchlaeucheProVentil + "x 50x140", schwarzeSchrift(FONTSIZE), mitRahmen));
                                }
                                else if (schlaucheng == EnumHelper.GetWertVonEnum(Schlauchsysteme.rund_90))
                                {
                                    tab.AddCell(Zelle_AlignMitte(ventil.anzahlSchlaeucheProVentil + "x DN90", schwarzeSchrift(FONTSIZE), mitRahmen));
                                }
                                else
                                {
                                    tab.AddCell(dummyLeerMitRahmen);
                                }

                                tab.AddCell(Zelle_AlignMitte(ventil.schlauchlaenge + "", schwarzeSchrift(FONTSIZE), mitRahmen));
                                tab.AddCell(Zelle_AlignMitte(ventil.anzahlBoegenWaagerecht + "", schwarzeSchrift(FONTSIZE), mitRahmen));
                                tab.AddCell(Zelle_AlignMitte(ventil.anzahlBoegenSenkrecht + "", schwarzeSchrift(FONTSIZE), mitRahmen));
                                // The valve design is stored on the room, so all valves of one
                                // room show the same text in this column.
                                tab.AddCell(Zelle_AlignMitte(EnumHelper.GetUebersetzungsText(raum.ventilausfuehrung), schwarzeSchrift(FONTSIZE), mitRahmen));
                                // The Drosselscheibe value is turned into its report key by
                                // EnumHelper; the legend above explains that notation.
                                tab.AddCell(Zelle_AlignMitte(EnumHelper.GetDrosselscheibenKeyFuerBericht(ventil.drosselscheibe), schwarzeSchrift(FONTSIZE), mitRahmen));

                            }
                        }
                    }

                    doc.Add(tab);
                }
            }
            doc.NewPage();
        }

        /** ***************************************************************
         * DIE DROSSELSCHEIBENMIT W.A. (WINKEL ADAPTER) FUNKTION
         * ANALOG DER DROSSELSCHEIBEN FUNKTION #1.12
         */
        /// <summary>
        /// STANDARDDRUCK DER DROSSELSCHEIBEN -> IN TABELLENFORM
        /// </summary>
        /// <param name="doc">EIN DOEKUMENTS VOM TYPE Document</param>
        private void CreateDrosselscheibenMitWA(Document doc)
        {
            // Text size for the legend only; the valve rows use the class-wide FONTSIZE.
            int FONT_SIZE = 9;

            PdfPTable tabScheibenHeader = new PdfPTable(1);
            tabScheibenHeader.WidthPercentage = 100;
            tabScheibenHeader.SpacingAfter = 25f;
            tabScheibenHeader.AddCell(Zelle_AlignLinks(WoUeb.gibText(346, "Drosselscheiben") + ":", schwarzeUeberSchrift(15, true), dokumentTabellenRaenderSichtbar));
            doc.Add(tabScheibenHeader);
            // Same key/explanation grid as the plain layout, with wider key columns (2:5:2:5) and
            // extra entries for DN90, the bend abbreviations, both angle adapters and the
            // Volumenstromregler notation. Eight full rows of four come first, then a blank row,
            // then two more full rows.
            PdfPTable tabScheiben = new PdfPTable(4);
            tabScheiben.WidthPercentage = 100;
            tabScheiben.SetWidths(new float[] { 2f, 5f, 2f, 5f });
            tabScheiben.SpacingAfter = 25f;
            tabScheiben.AddCell(Zelle_AlignLinks("SUP", schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            if (Konstante.UISprache == "en-GB")
            {
                tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(567, "Zuluft"), schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            }
            else
            {
                tabScheiben.AddCell(Zelle_AlignLinks("= supply air / " + WoUeb.gibText(567, "Zuluft"), schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            }
            // The literal 9 here has the same value as FONT_SIZE.
            tabScheiben.AddCell(Zelle_AlignLinks("50x100", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(462, "Flachkanalsystem (50x100 mm)"), schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));

            tabScheiben.AddCell(Zelle_AlignLinks("ETA", schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            if (Konstante.UISprache == "en-GB")
            {
                tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(568, "Abluft"), schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            }
            else
            {
                tabScheiben.AddCell(Zelle_AlignLinks("= exhaust air / " + WoUeb.gibText(568, "Abluft"), schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            }
            tabScheiben.AddCell(Zelle_AlignLinks("50x140", schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(463, "Flachkanalsystem (50x140 mm)"), schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));

            tabScheiben.AddCell(Zelle_AlignLinks("TRA", schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            if (Konstante.UISprache == "en-GB")
            {
                tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(569, "Übergang"), schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            }
            else
            {
                tabScheiben.AddCell(Zelle_AlignLinks("= transition air / " + WoUeb.gibText(569, "Übergang"), schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            }
            tabScheiben.AddCell(Zelle_AlignLinks("DN63", schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(464, "Rundkanalsystem (DN63)"), schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(dummyLeer);
            tabScheiben.AddCell(dummyLeer);
            tabScheiben.AddCell(Zelle_AlignLinks("DN75", schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(465, "Rundkanalsystem (DN75)"), schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            // Blank pairs keep the grid aligned: DN90 gets a row of its own, and the next row
            // pairs VNr. with an empty right half.
            tabScheiben.AddCell(dummyLeer);
            tabScheiben.AddCell(dummyLeer);
            tabScheiben.AddCell(Zelle_AlignLinks("DN90", schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(903, "Rundkanalsystem (DN90)"), schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks(WoUeb.gibText(512, "VNr."), schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(513, "Ventilnummer"), schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(dummyLeer);
            tabScheiben.AddCell(dummyLeer);
            // The bend abbreviations fill the left halves of these two rows. Each is paired with
            // an angle-adapter key translated from its Winkeladapter value, e.g. _DN75_auf_50x100
            // explained as DN75 <-> 50x100.
            tabScheiben.AddCell(Zelle_AlignLinks(WoUeb.gibText(726, "waage."), schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(521, "Bögen waagerecht"), schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks(EnumHelper.GetUebersetzungsText(Winkeladapter._DN75_auf_50x100), schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(721, "Winkeladapter") + " (DN75 <-> 50x100)", schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks(WoUeb.gibText(727, "senk."), schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(522, "Bögen senkrecht"), schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks(EnumHelper.GetUebersetzungsText(Winkeladapter._DN75_auf_50x140), schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(721, "Winkeladapter") + " (DN75 <-> 50x140)", schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            // Called after the eighth complete row of four, so the X entries below start at the
            // left edge of a row.
            AddLeerZeilen(tabScheiben, 1);

            // X appears twice, for no Drosselscheibe and for no Volumenstromregler; only the
            // column it stands in tells the two apart.
            tabScheiben.AddCell(Zelle_AlignLinks("X", schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(608, "keine Drosselscheibe"), schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks("X", schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(855, "kein Volumenstromregler"), schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks("0, -1 ... -n", schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(708, "( n ) Teile entfernen"), schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks("P.0, P.1 ... P.n", schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));
            tabScheiben.AddCell(Zelle_AlignLinks("= " + WoUeb.gibText(856, "Position ( n ) am Volumenstromregler"), schwarzeSchrift(FONT_SIZE), dokumentTabellenRaenderSichtbar));

            doc.Add(tabScheiben);


            // One table per selected floor. Each valve fills two table rows, so a floor with n
            // listed valves adds 2n rows below the headers.
            foreach (Auslegungsdaten.Etage ebene in Tellarex.gebaeudedaten.etagen)
            {
                if (ebene.gewaehlt == true)
                {
                    // Fourteen columns, with relative widths summing to 79. A RowSpan2 cell covers
                    // both rows of a valve and a plain cell covers one; iText puts each new cell
                    // into the next free slot, so the order below fixes where each value lands.
                    // The widths array must keep fourteen entries.
                    PdfPTable tab = new PdfPTable(14);
                    tab.WidthPercentage = 100;
                    tab.SetWidths(new float[] { 5, 5, 10, 4, 4, 6, 2, 6, 5, 6, 5,9, 7, 5});
                    tab.SpacingAfter = 10;
                    tab.KeepTogether = true;

                    Paragraph stockParagraph;
                    // A Russian UI sets the floor title in schwarzeSchrift(12); every other
                    // language uses the FontFactory font looked up by the name "Center".
                    if (Konstante.UISprache == "ru-RU")
                    {
                        stockParagraph = new Paragraph(EnumHelper.GetUebersetzungsText(ebene.stockwerk) + ":", schwarzeSchrift(12));
                    }
                    else
                    {
                        stockParagraph = new Paragraph(EnumHelper.GetUebersetzungsText(ebene.stockwerk) + ":", FontFactory.GetFont("Center"));
                    }
                    PdfPCell CELL_Stockwerk = new PdfPCell(new Phrase(stockParagraph));
                    /* ZELLENBREITE EINSTELLEN */
                    CELL_Stockwerk.Colspan = tab.NumberOfColumns;
                    /* RAMEN BREITE EINSTELLEN */
                    /* DICKE/WIE BREIT IST MEIN RAND */
                    CELL_Stockwerk.Border = dokumentTabellenRaenderSichtbar;
                    /* HINZUFÜGEN DER ZELLE ZUR TABELLE */
                    tab.AddCell(CELL_Stockwerk);
                    AddLeerZeilen(tab, 1);

                    // The column headers come from this helper and have to line up with the
                    // fourteen columns and the two-row valve layout built below.
                    AddSpezielleDrosselscheibenKopfZeilen(tab);


                    foreach (Auslegungsdaten.Raum raum in ebene.raeume)
                    {
                        if (raum.lufttyp == Lüftungsgerät.Lufttyp.abluft || raum.lufttyp == Lüftungsgerät.Lufttyp.zuluft)
                        {
                            foreach (Auslegungsdaten.Ventil ventil in raum.ventile)
                            {

                                // The first six cells span both rows: room number, air-type cell,
                                // room name, valve number, air volume and angle adapter.
                                tab.AddCell(Zelle_AlignMitte_RowSpan2(raum.nr, schwarzeSchrift(FONTSIZE), mitRahmen));
                                // The helper receives the room and an empty two-row cell, and the
                                // cell it returns fills the second column.
                                tab.AddCell(GeneralMethods.fuegeIconZurLuftartHinzu_Bericht(raum, Zelle_AlignMitte_RowSpan2("", schwarzeSchrift(FONTSIZE), mitRahmen), false));
                                if (raum.raumbezeichnung != null)
                                {
                                    tab.AddCell(Zelle_AlignMitte_RowSpan2(EnumHelper.GetUebersetzungsText(raum.raumtyp) + " \r\n\"" + raum.raumbezeichnung + "\"", schwarzeSchrift(FONTSIZE), mitRahmen));
                                }
                                else
                                {
                                    tab.AddCell(Zelle_AlignMitte_RowSpan2(EnumHelper.GetUebersetzungsText(raum.raumtyp), schwarzeSchrift(FONTSIZE), mitRahmen));
                                }
                                
                                tab.AddCell(Zelle_AlignMitte_RowSpan2(ventil.nr + "", schwarzeSchrift(FONTSIZE), mitRahmen));
                                tab.AddCell(Zelle_AlignMitte_RowSpan2(ventil.luftmenge + "", schwarzeSchrift(FONTSIZE), mitRahmen));
                                tab.AddCell(Zelle_AlignMitte_RowSpan2(EnumHelper.GetUebersetzungsText(ventil.winkeladapter), schwarzeSchrift(FONTSIZE), mitRahmen));

                                // Chooses between two row shapes. With an adapter, the primary
                                // hose run fills the first row of columns 7–11 and the secondary
                                // run fills the second row. Without one, those five cells span
                                // both rows.
                                bool winkeladapterVorhanden = !ventil.istWinkeladapter(Winkeladapter.undef);

                                if (winkeladapterVorhanden)
                                {
                                    // Primary run in one-row cells. The size cells get 17f here,
                                    // half of the 34f given to their two-row counterparts in the
                                    // other branch.
                                    tab.AddCell(Zelle_AlignMitte( ventil.anzahlSchlaeucheProVentil + "",schwarzeSchrift(FONTSIZE), mitRahmen));
                                    switch (ventil.primaerSchlauch)
                                    {
                                        case TELLAREX.Lüftungsgerät.Schlauchsysteme.rund_63:
                                            tab.AddCell(Zelle_AlignMitte("DN63", schwarzeSchrift(FONTSIZE), mitRahmen, 17f));
                                            break;
                                        case TELLAREX.Lüftungsgerät.Schlauchsysteme.rund_75:
                                            tab.AddCell(Zelle_AlignMitte("DN75", schwarzeSchrift(FONTSIZE), mitRahmen, 17f));
                                            break;
                                        case TELLAREX.Lüftungsgerät.Schlauchsysteme.rund_90:
                                            tab.AddCell(Zelle_AlignMitte("DN90", schwarzeSchrift(FONTSIZE), mitRahmen, 17f));
                                            break;
                                        case TELLAREX.Lüftungsgerät.Schlauchsysteme.flach_100:
                                            tab.AddCell(Zelle_AlignMitte("50x100", schwarzeSchrift(FONTSIZE), mitRahmen, 17f));
                                            break;
                                        case TELLAREX.Lüftungsgerät.Schlauchsysteme.flach_140:
                                            tab.AddCell(Zelle_AlignMitte("50x140", schwarzeSchrift(FONTSIZE), mitRahmen, 17f));
                                            break;
                                        // An unknown hose system still adds one cell, so the first
                                        // row keeps its fourteen slots.
                                        default:
                                            tab.AddCell(dummyLeerMitRahmen);
                                            break;
                                    }
                                    tab.AddCell(Zelle_AlignMitte(ventil.schlauchlaenge + "", schwarzeSchrift(FONTSIZE), mitRahmen));
                                    tab.AddCell(Zelle_AlignMitte(ventil.anzahlBoegenWaagerecht + "", schwarzeSchrift(FONTSIZE), mitRahmen));
                                    tab.AddCell(Zelle_AlignMitte(ventil.anzahlBoegenSenkrecht + "", schwarzeSchrift(FONTSIZE), mitRahmen));

                                }
                                else
                                {
                                    // No adapter: count, system, length and both bend counts each
                                    // span both rows. That leaves only column 12 of the second row
                                    // free, for the design label added at the end.
                                    tab.AddCell(Zelle_AlignMitte_RowSpan2(ventil.anzahlSchlaeucheProVentil + "" , schwarzeSchrift(FONTSIZE), mitRahmen));
                                    switch (ventil.primaerSchlauch) 
                                    {
                                        case TELLAREX.Lüftungsgerät.Schlauchsysteme.rund_63:
                                            tab.AddCell(Zelle_AlignMitte_RowSpan2("DN63", schwarzeSchrift(FONTSIZE), mitRahmen, 34f));
                                            break;
                                        case TELLAREX.Lüftungsgerät.Schlauchsysteme.rund_75:
                                            tab.AddCell(Zelle_AlignMitte_RowSpan2("DN75", schwarzeSchrift(FONTSIZE), mitRahmen, 34f));
                                            break;
                                        case TELLAREX.Lüftungsgerät.Schlauchsysteme.rund_90:
                                            tab.AddCell(Zelle_AlignMitte_RowSpan2("DN90", schwarzeSchrift(FONTSIZE), mitRahmen, 34f));
                                            break;
                                        case TELLAREX.Lüftungsgerät.Schlauchsysteme.flach_100:
                                            tab.AddCell(Zelle_AlignMitte_RowSpan2("50x100", schwarzeSchrift(FONTSIZE), mitRahmen, 34f));
                                            break;
                                        case TELLAREX.Lüftungsgerät.Schlauchsysteme.flach_140:
                                            tab.AddCell(Zelle_AlignMitte_RowSpan2("50x140", schwarzeSchrift(FONTSIZE), mitRahmen, 34f));
                                            break;
                                        default:
                                            // The default is an empty two-row cell, because a
                                            // one-row cell here would leave a gap and shift every
                                            // later cell of this valve.
                                            tab.AddCell(Zelle_AlignMitte_RowSpan2("", schwarzeSchrift(FONTSIZE), mitRahmen, 34f));
                                            break;
                                    }

                                    tab.AddCell(Zelle_AlignMitte_RowSpan2(ventil.schlauchlaenge + "", schwarzeSchrift(FONTSIZE), mitRahmen));
                                    tab.AddCell(Zelle_AlignMitte_RowSpan2(ventil.anzahlBoegenWaagerecht + "", schwarzeSchrift(FONTSIZE), mitRahmen));
                                    tab.AddCell(Zelle_AlignMitte_RowSpan2(ventil.anzahlBoegenSenkrecht + "", schwarzeSchrift(FONTSIZE), mitRahmen));
                                    
                                }
                                // Column 12, first row: the translated valve position and
                                // connection angle joined by " - ", drawn as a single row so the
                                // design label can sit beneath it.
                                tab.AddCell(Zelle_AlignMitte(EnumHelper.GetUebersetzungsText(raum.ventilposition) + " - " + EnumHelper.GetUebersetzungsText(raum.ventilanschlusswinkel), schwarzeSchrift(FONTSIZE), mitRahmen, 17f));
                                // The Drosselscheibe and Volumenstromregler keys span both rows
                                // and complete the first row; both go through the same report-key
                                // converter.
                                tab.AddCell(Zelle_AlignMitte_RowSpan2(EnumHelper.GetDrosselscheibenKeyFuerBericht(ventil.drosselscheibe), schwarzeSchrift(FONTSIZE), mitRahmen));
                                tab.AddCell(Zelle_AlignMitte_RowSpan2(EnumHelper.GetDrosselscheibenKeyFuerBericht(ventil.volReglerPosition), schwarzeSchrift(FONTSIZE), mitRahmen));

                                // These cells go in only after the first row is complete, so iText
                                // places the secondary run in the second row, directly under the
                                // primary run in columns 7–11.
                                if (winkeladapterVorhanden)
                                {
                                    // for 'sekundär' system
                                    tab.AddCell(Zelle_AlignMitte(ventil.sekundaerAnzSchlaeucheProVentil + "", schwarzeSchrift(FONTSIZE), mitRahmen));
                                    // Same size mapping as the primary run. The default again adds
                                    // one bordered cell, so the second row stays aligned.
                                    switch (ventil.sekundaerSchlauch)
                                    {
                                        case TELLAREX.Lüftungsgerät.Schlauchsysteme.rund_63:
                                            tab.AddCell(Zelle_AlignMitte("DN63", schwarzeSchrift(FONTSIZE), mitRahmen, 17f));
                                            break;
                                        case TELLAREX.Lüftungsgerät.Schlauchsysteme.rund_75:
                                            tab.AddCell(Zelle_AlignMitte("DN75", schwarzeSchrift(FONTSIZE), mitRahmen, 17f));
                                            break;
                                        case TELLAREX.Lüftungsgerät.Schlauchsysteme.rund_90:
                                            tab.AddCell(Zelle_AlignMitte("DN90", schwarzeSchrift(FONTSIZE), mitRahmen, 17f));
                                            break;
                                        case TELLAREX.Lüftungsgerät.Schlauchsysteme.flach_100:
                                            tab.AddCell(Zelle_AlignMitte("50x100", schwarzeSchrift(FONTSIZE), mitRahmen, 17f));
                                            break;
                                        case TELLAREX.Lüftungsgerät.Schlauchsysteme.flach_140:
                                            tab.AddCell(Zelle_AlignMitte("50x140", schwarzeSchrift(FONTSIZE), mitRahmen, 17f));
                                            break;
                                        default:
                                            tab.AddCell(dummyLeerMitRahmen);
                                            break;
                                    }
                                    tab.AddCell(Zelle_AlignMitte(ventil.sekundaerSchlauchlaenge + "", schwarzeSchrift(FONTSIZE), mitRahmen));
                                    tab.AddCell(Zelle_AlignMitte(ventil.sekundaerAnzBoegenWaagerecht + "", schwarzeSchrift(FONTSIZE), mitRahmen));
                                    tab.AddCell(Zelle_AlignMitte(ventil.sekundaerAnzBoegenSenkrecht + "", schwarzeSchrift(FONTSIZE), mitRahmen));
                                }
                                // The last cell of every valve lands in column 12 of the second
                                // row, under the position text. It shows Uniair, Bodengitter or
                                // Küchenabluft, otherwise a bordered empty cell, so every two-row
                                // block is always completed.
                                if (raum.Ventilausfuehrung_Uniair())
                                {
                                    tab.AddCell(Zelle_AlignMitte(WoUeb.gibText(887, "Uniair"), schwarzeSchrift(FONTSIZE), mitRahmen));
                                }
                                else if (raum.Ventilausfuehrung_Bodengitter())
                                {
                                    tab.AddCell(Zelle_AlignMitte(WoUeb.gibText(888, "Bodengitter"), schwarzeSchrift(FONTSIZE), mitRahmen));
                                }
                                else if (raum.ventilausfuehrung == Lüftungsgerät.Ventilausfuehrung.kuechenabluft)
                                {
                                    tab.AddCell(Zelle_AlignMitte(WoUeb.gibText(889, "Küchen- abluft"), schwarzeSchrift(FONTSIZE), mitRahmen));
                                }
                                else 
                                {
                                    tab.AddCell(dummyLeerMitRahmen);
                                }

                            }
                        }
                    }
                    doc.Add(tab);
                }
            }
            doc.NewPage();
        }


    }
}
