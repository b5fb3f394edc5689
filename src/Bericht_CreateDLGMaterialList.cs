/*
 * Builds parts of a PDF report with iTextSharp. One part is the two rows that one floor adds to a
 * schematic table, showing an extract valve and a supply valve. The other is the material list
 * page, with optional prices, VAT and multiflat totals, and a liability note after it. The
 * material page walks the project's material list and fills each entry's unit price from the price
 * list. It then writes one or two rows per entry, adds an optional commissioning row, appends a
 * totals table and starts a new page. Small helpers that every method shares build fonts, header
 * rows, blank rows, picture cells and aligned text cells. iTextSharp fills a table cell by cell,
 * left to right, so the number and order of AddCell calls must match each table's column count and
 * its row spans.
 */
using System;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace TELLAREX
{
    public partial class Bericht
    {
        /// <summary>
        /// Füllt die Schema-Tabelle, mit den Angaben für: Außenwand, Schlauchsystem, VNr, Luftmenge, Schlauch, Wand, Etagenbezeichnung, mit Wandangaben drunter...
        /// WICHTIG: Reihenfolge der Spalten beachten!!!
        /// </summary>
        private void Schema_AddEtage_ZuAbluftVentil(PdfPTable tabelle, TELLAREX.Auslegungsdaten.Ventil abluft, TELLAREX.Auslegungsdaten.Ventil zuluft, int schriftgroesse, bool mitGrundgeraet, string etagenbezeichnung = null)
        {
            // The arrow cells use their own font size, so they do not follow the caller's
            // schriftgroesse.
            int sp = 9; // Font-Groesse Pfeile

            // 7. VERBINDUNG zur Etage über => Schlauchsystem, Ventiltyp, VNr, Luftmenge, Schlauch, Ventiltyp
            /*
             * AUBENWAND
             */
            tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(schriftgroesse), dokumentTabellenRaenderSichtbar, 10)); // AUßENWAND
            /*
             * SCHLAUCH (alle 4x machen)
             */
            Schema_BaueWandZellen(tabelle, -1);

            // First row, left side: the valve-type column for the extract side. The empty cell
            // added at 139 in the second row lines up under it.
            tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(schriftgroesse), dokumentTabellenRaenderSichtbar, 10)); // Ventiltyp
            PdfPCell vnr;
            PdfPCell luftmenge;
            PdfPCell pfeil;
            String schlauchzusatz;
            // The extract side takes three columns: VNr, airflow and arrow. Each cell spans two
            // rows, so the second row of this floor adds no cells for them. When there is no
            // extract valve, three empty two-row cells keep the column count the same.
            if (abluft != null)
            {
                schlauchzusatz = ertmittleSchlauchzusatzInKurzform(abluft);
                // A room name that is set wins over the translated room type. For example, name
                // "Bad", suffix "OG", nr 4 and hose DN75 give the lines "Bad OG" and "VNr: 4,
                // DN75".
                if (abluft.parent.raumbezeichnung != null && abluft.parent.raumbezeichnung != "")
                    vnr = Zelle_AlignMitte_RowSpan2(abluft.parent.raumbezeichnung + " " + abluft.parent.raumbezeichnungZusatz + "\r\n"
                        + WoUeb.gibText(512, "VNr") + ": " + abluft.nr + schlauchzusatz, schwarzeSchrift(schriftgroesse), mitRahmen, 20);
                else
                    vnr = Zelle_AlignMitte_RowSpan2(TELLAREX.EnumHelper.GetUebersetzungsText(abluft.parent.raumtyp) + "\r\n"
                        + WoUeb.gibText(512, "VNr") + ": " + abluft.nr + schlauchzusatz, schwarzeSchrift(schriftgroesse), mitRahmen,20);

                // Airflow is written as the number, with "m³/h" on a second line inside the same
                // two-row cell.
                luftmenge = Zelle_AlignMitte_RowSpan2(abluft.luftmenge.ToString() + "\r\nm³/h", schwarzeSchrift(schriftgroesse), mitRahmen, 20);

                // The hose count per valve picks the arrow picture: pfeil1Abl for one hose,
                // pfeil2Abl for two. Any other count gives an empty centred cell instead.
                if (abluft.anzahlSchlaeucheProVentil == 1)
                {
                    pfeil = Zelle_AlignLinks("", gelbeSchrift(sp), dokumentTabellenRaenderSichtbar);
                    pfeil.AddElement(pfeil1Abl);
                }
                else if (abluft.anzahlSchlaeucheProVentil == 2)
                {
                    pfeil = Zelle_AlignLinks("", gelbeSchrift(sp), dokumentTabellenRaenderSichtbar);
                    pfeil.AddElement(pfeil2Abl);
                }
                else
                {
                    // This fallback is already a two-row cell. The shared settings at 67 set the
                    // same row span and height for the arrow cells built at 48 and 53.
                    pfeil = Zelle_AlignMitte_RowSpan2("", schwarzeSchrift(schriftgroesse), dokumentTabellenRaenderSichtbar, 20);
                }
            }
            else
            {
                // These placeholders have no border, so the table shows a gap where the missing
                // valve would be.
                vnr = Zelle_AlignMitte_RowSpan2("", schwarzeSchrift(schriftgroesse), dokumentTabellenRaenderSichtbar, 20);
                luftmenge = Zelle_AlignMitte_RowSpan2("", schwarzeSchrift(schriftgroesse), dokumentTabellenRaenderSichtbar, 20);
                pfeil = Zelle_AlignMitte_RowSpan2("", schwarzeSchrift(schriftgroesse), dokumentTabellenRaenderSichtbar, 20);
            }
            // The padding is removed so the two text lines fit the fixed 20-point height. The
            // arrow cell is forced to span both rows so that it matches the VNr and airflow cells
            // next to it.
            vnr.Padding = 0f; luftmenge.Padding = 0f; pfeil.Padding = 0; pfeil.Rowspan = 2; pfeil.FixedHeight = 20f;
            tabelle.AddCell(vnr); tabelle.AddCell(luftmenge); tabelle.AddCell(pfeil);

            // Without a base unit, two extra middle columns are added, one with a right border and
            // one with a left border. The caller's table must have those two columns only in that
            // case. The second row repeats the pair at 141.
            if (!mitGrundgeraet)
            {
                tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(schriftgroesse), rechterRahmen, 10));
                tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(schriftgroesse), linkerRahmen, 10));
            }

            // The supply side mirrors the extract side. It uses red, right-aligned arrows, and its
            // cells are added in reverse order so that the arrows on both sides point to the
            // middle.
            if (zuluft != null)
            {
                schlauchzusatz = ertmittleSchlauchzusatzInKurzform(zuluft);
                if (zuluft.parent.raumbezeichnung != null && zuluft.parent.raumbezeichnung != "")
                    vnr = Zelle_AlignMitte_RowSpan2(zuluft.parent.raumbezeichnung + " " + zuluft.parent.raumbezeichnungZusatz + "\r\n"
                        + WoUeb.gibText(512, "VNr") + ": " + zuluft.nr + schlauchzusatz, schwarzeSchrift(schriftgroesse), mitRahmen, 20);
                else
                    vnr = Zelle_AlignMitte_RowSpan2(TELLAREX.EnumHelper.GetUebersetzungsText(zuluft.parent.raumtyp) + "\r\n"
                        + WoUeb.gibText(512, "VNr") + ": " + zuluft.nr + schlauchzusatz, schwarzeSchrift(schriftgroesse), mitRahmen,20);

                luftmenge = Zelle_AlignMitte_RowSpan2(zuluft.luftmenge.ToString() + "\r\nm³/h", schwarzeSchrift(schriftgroesse), mitRahmen, 20);

                if (zuluft.anzahlSchlaeucheProVentil == 1)
                {
                    pfeil = Zelle_AlignRechts("", roteSchrift(sp), dokumentTabellenRaenderSichtbar);
                    pfeil.AddElement(pfeil1Zul);
                }
                else if (zuluft.anzahlSchlaeucheProVentil == 2)
                {
                    pfeil = Zelle_AlignRechts("", roteSchrift(sp), dokumentTabellenRaenderSichtbar);
                    pfeil.AddElement(pfeil2Zul);
                }
                else
                {
                    pfeil = Zelle_AlignMitte_RowSpan2("", schwarzeSchrift(schriftgroesse), dokumentTabellenRaenderSichtbar, 20);
                }
            }
            else
            {
                vnr = Zelle_AlignMitte_RowSpan2("", schwarzeSchrift(schriftgroesse), dokumentTabellenRaenderSichtbar, 20);
                luftmenge = Zelle_AlignMitte_RowSpan2("", schwarzeSchrift(schriftgroesse), dokumentTabellenRaenderSichtbar, 20);
                pfeil = Zelle_AlignMitte_RowSpan2("", schwarzeSchrift(schriftgroesse), dokumentTabellenRaenderSichtbar, 20);
            }
            vnr.Padding = 0f; luftmenge.Padding = 0f; pfeil.Padding = 0f; pfeil.PaddingLeft = 6; pfeil.Rowspan = 2; pfeil.FixedHeight = 20;
            // The order is arrow, airflow, VNr: the reverse of the extract side at 68. The extra
            // left padding moves the right-aligned arrow away from the border.
            tabelle.AddCell(pfeil); tabelle.AddCell(luftmenge); tabelle.AddCell(vnr);

            // Ventiltyp
            tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(schriftgroesse), dokumentTabellenRaenderSichtbar, 10)); // Ventiltyp

            /*
             * WAND (alle 4x machen)
             */
            Schema_BaueWandZellen(tabelle, -1);

            // A floor name gets a two-row cell, so the second row needs no cell in this column.
            // Without a name, a one-row blank is added here and another one at 154.
            if (etagenbezeichnung != null)
            {
                PdfPCell blank = Zelle_AlignMitte_RowSpan2(etagenbezeichnung, schwarzeSchrift(10), dokumentTabellenRaenderSichtbar, 10); blank.FixedHeight = 20;
                tabelle.AddCell(blank);
            }
            else
            {
                tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(schriftgroesse), dokumentTabellenRaenderSichtbar, 10));
            }

            /**
             * INNENWAND
             */
            tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(schriftgroesse), dokumentTabellenRaenderSichtbar, 10)); // INNENWAND
            /*
             * SCHLAUCH (alle 4x machen)
             */
            Schema_BaueWandZellen(tabelle, -1);

            // Second row, left valve-type column. All six valve cells from the first row still
            // cover their columns, so the next cells added land after them.
            tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(schriftgroesse), dokumentTabellenRaenderSichtbar, 10)); // Ventiltyp

            // These fill the two middle columns in the second row, in the same way as 72–73 in the
            // first row.
            if (!mitGrundgeraet)
            {
                tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(schriftgroesse), rechterRahmen, 10));
                tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(schriftgroesse), linkerRahmen, 10));
            }

            // Fills the right valve-type column in the second row, under the cell added at 113.
            tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(schriftgroesse), dokumentTabellenRaenderSichtbar, 10));

            /*
             * WAND (alle 4x machen)
             */
            Schema_BaueWandZellen(tabelle, -1);

            // Only without a floor name: this closes the last column of the second row. With a
            // floor name, the two-row cell from 122 already covers it.
            if (etagenbezeichnung == null)
            {
                tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(schriftgroesse), dokumentTabellenRaenderSichtbar, 10));
            }
        }

        /// <summary>
        /// Builds the hose suffix that is put after the valve number. For example, primary rund_75
        /// and secondary flach_100 give ", DN75 &gt;&gt; 50x100". If both hoses are undef, the
        /// result is just ", ".
        /// </summary>
        private String ertmittleSchlauchzusatzInKurzform(TELLAREX.Auslegungsdaten.Ventil ventil)
        {
            // The comma and space are always there, so a valve with no hose known still ends with
            // ", ".
            String celltext = ", ";
            if (ventil.primaerSchlauch != TELLAREX.Lüftungsgerät.Schlauchsysteme.undef)
            {
                celltext = celltext + getSchlauchkurzform(ventil.primaerSchlauch);
            }
            // The secondary hose is appended even when the primary one is undef. That case gives
            // ",  >> " followed by the short form.
            if (ventil.sekundaerSchlauch != TELLAREX.Lüftungsgerät.Schlauchsysteme.undef)
            {
                celltext = celltext + " >> " + getSchlauchkurzform(ventil.sekundaerSchlauch);
            }
            return celltext;
        }
        /// <summary>
        /// Maps a hose system to the short label printed in the schematic: round hoses as DN plus
        /// diameter, flat hoses as their cross-section.
        /// </summary>
        private String getSchlauchkurzform (TELLAREX.Lüftungsgerät.Schlauchsysteme schlauch)
        {
            switch (schlauch)
            {
                case Lüftungsgerät.Schlauchsysteme.rund_63:
                    return "DN63";
                case Lüftungsgerät.Schlauchsysteme.rund_75:
                    return "DN75";
                case Lüftungsgerät.Schlauchsysteme.rund_90:
                    return "DN90";
                case Lüftungsgerät.Schlauchsysteme.flach_100:
                    return "50x100";
                case Lüftungsgerät.Schlauchsysteme.flach_140:
                    return "50x140";
                // undef and any value not listed give an empty string. The caller then prints
                // nothing for that hose.
                default:
                    return "";
            }
        }

        /// <summary>
        /// Scales one unit's quantity by the project's multiflat factor. For example, quantity 3
        /// with multiflat 4 gives 12.
        /// </summary>
        private int berechneMultiflatMenge(int menge)
        {
            return (menge * Tellarex.geaendertesMaterial.multiflat);
        }

        /// <summary>
        /// Writes the material list page: a title, the item table, an optional commissioning row,
        /// then, with prices only, a totals table, and finally the liability note and a page break.
        /// With prices the item table has 7 columns, without prices 5 columns. Every row below adds
        /// exactly that many cells, with row spans counted.
        /// </summary>
        private void CreateMaterialblatt(Document doc, bool mitPreisen)
        {
            Single[] spaltenbreiten;
            string[] kopftexte;

            PdfPTable tabelle_Matrialliste;

            Double gesamtpreisfuerPosition;
            Double gesamtpreisfuerMultiflatPosition;
            Double gesamtpreis = 0.0;
            Double gesamtpreisMF = 0.0;
            int positionsnr = 1;

            // Überschrift für Materialblatt
            PdfPTable tabelleTitel = new PdfPTable(1);
            // The title is a separate one-column table, so the item table can have its own column
            // widths.
            tabelleTitel.WidthPercentage = 100;
            tabelleTitel.SpacingAfter = 25f;
            PdfPCell c5 = Zelle_AlignLinks(WoUeb.gibText(354, "Materialliste") + ":", schwarzeUeberSchrift(15, true), dokumentTabellenRaenderSichtbar);
            tabelleTitel.AddCell(c5);
            doc.Add(tabelleTitel);

            // Main-Tabelle für Inhalt
            if (mitPreisen)
            {
                // With prices: position, article number, picture, description, unit price,
                // quantity and line total. The header has 7 texts, one for each column. The third
                // text is empty because that column holds the pictures.
                tabelle_Matrialliste = new PdfPTable(7);
                tabelle_Matrialliste.WidthPercentage = 100;
                spaltenbreiten = new Single[7] { 3f, 5f, 5f, 14f, 5f, 4f, 5f };
                tabelle_Matrialliste.SetWidths(spaltenbreiten);

                // One row of blank cells comes before the header to give space below the title.
                AddLeerZeilen(tabelle_Matrialliste, 1);

                /**
                 * Materialliste-Überschriften
                 */
                kopftexte = new string[] { WoUeb.gibText(527, "Pos.Nr."),
                    WoUeb.gibText(529, "Art.Nr.") +"\r\n- "+Konstante.ArtikelPoolVomProjekt+" -","",
                    WoUeb.gibText(530, "Bezeichnung"),
                    WoUeb.gibText(531, "Einzelpreis") +"\r\n"+Konstante.AktPreisliste+"\r\n- "+WoPl.gibEinheit()+" -",
                                       WoUeb.gibText(533, "Menge") +"\r\n\r\nMultiflat",
                    WoUeb.gibText(532, "Gesamtpreis") +"\r\n"+Konstante.AktPreisliste+"\r\n- "+WoPl.gibEinheit()+" -"  };
                // The header cells are added after the blank row, so they form the second row of
                // the table.
                AddTabellenKopfZeile(tabelle_Matrialliste, kopftexte);
            }
            else
            {
                // Without prices, the unit-price and line-total columns are left out. Widths and
                // header texts go down to 5 to match.
                tabelle_Matrialliste = new PdfPTable(5);
                tabelle_Matrialliste.WidthPercentage = 100;
                spaltenbreiten = new Single[5] { 3f, 5f, 5f, 14f, 3 };
                tabelle_Matrialliste.SetWidths(spaltenbreiten);

                // Only this branch sets spacing below the item table. With prices, the totals
                // table that follows sets its own spacing.
                tabelle_Matrialliste.SpacingAfter = 25f;

                AddLeerZeilen(tabelle_Matrialliste, 1);
                /**
                 * Materialliste-Überschriften
                 */
                kopftexte = new string[] { WoUeb.gibText(527, "Pos.Nr."),
                    WoUeb.gibText(529, "Art.Nr.") +"\r\n- "+Konstante.ArtikelPoolVomProjekt+" -","",
                    WoUeb.gibText(530, "Bezeichnung"),
                                       WoUeb.gibText(533, "Menge") +"\r\n\r\nMultiflat"};
                AddTabellenKopfZeile(tabelle_Matrialliste, kopftexte);
            }

            /*
             * Materialliste-Eintrage
             */
            positionsnr = 1;
            // Each material is priced, filtered and written as one or two rows. positionsnr goes
            // up only for entries that are printed, so the numbers have no gaps.
            foreach (TELLAREX.Auslegungsdaten.MaterialDetail material in Tellarex.materialliste.materialien)
            {
                TELLAREX.Lüftungsgerät.ZuordnungMatNrPreis gefunden;
                // When the article number has a price entry, the current price-list price replaces
                // the entry's Einzelpreis. Otherwise the price already stored on the material is
                // used. The change stays on the shared material object.
                gefunden = jsonLG.sucheMaterialPreisZuordnung(material.Artnr);
                if (gefunden != null)
                {
                    Single preis;
                    int pid = gefunden.pid;
                    String preisangabe = WoPl.gibPreis(pid);

                    preis = WoPl.preisAnpassen(preisangabe);
                    // This runs for every entry, including the ones the filter at 286 skips later.
                    material.Einzelpreis = preis;
                }

                int schriftgroesse = 10;

                gesamtpreisfuerPosition = 0.0;
                gesamtpreisfuerMultiflatPosition = 0.0;

                // A positive Anzahl_Variabel wins. Anzahl is used only when Anzahl_Variabel is
                // exactly -1. For example, Anzahl 5 with Anzahl_Variabel -1 gives 5, while Anzahl
                // 5 with Anzahl_Variabel 0 gives 0 and the entry is skipped.
                int menge = 0;
                if (material.Anzahl_Variabel > 0) { menge = material.Anzahl_Variabel; }
                else if (material.Anzahl > 0 && material.Anzahl_Variabel == -1) { menge = material.Anzahl; }

                // Entries with quantity 0 are left out. So are article numbers that have an
                // underscore after the first character. Numbers with no underscore (IndexOf -1) or
                // with one at the very start (0) pass.
                if (menge > 0 && material.Artnr.IndexOf("_") <= 0)
                {
                    // With one unit an entry takes one row: iTextSharp.LGPLv2.Core drops the cell that
                    // follows a row covered wholly by row spans, and it leaves the picture out of the
                    // height of a spanned row.
                    bool zweiZeilen = berechneMultiflatMenge(menge) > menge;
                    /*
                     * Spalte 1
                     */
                    PdfPCell cell1 = Zelle_AlignRechts(positionsnr.ToString(), schwarzeSchrift(schriftgroesse), mitRahmen); cell1.Rowspan = zweiZeilen ? 2 : 1; cell1.PaddingRight = 2;
                    // The position number is taken before the increment, so the first printed
                    // entry shows 1.
                    tabelle_Matrialliste.AddCell(cell1);
                    positionsnr++;
                    /*
                     * Spalte 2
                     */
                    tabelle_Matrialliste.AddCell(zweiZeilen ? Zelle_AlignMitte_RowSpan2(material.ArtnrExport, schwarzeSchrift(schriftgroesse), mitRahmen) : Zelle_AlignMitte(material.ArtnrExport, schwarzeSchrift(schriftgroesse), mitRahmen));
                    /*
                     * Spalte 3
                     */
                    tabelle_Matrialliste.AddCell(zweiZeilen ? Zelle_ArtikelBild_RowSpan2(material.Artnr, mitRahmen) : Zelle_ArtikelBild(material.Artnr, mitRahmen));
                    /*
                     * Spalte 4
                     */
                    tabelle_Matrialliste.AddCell(zweiZeilen ? Zelle_AlignLinks_RowSpan2(material.uebersetzteBezeichnung, schwarzeSchrift(schriftgroesse), mitRahmen) : Zelle_AlignLinks(material.uebersetzteBezeichnung, schwarzeSchrift(schriftgroesse), mitRahmen));

                    if (mitPreisen)
                    {
                        /*
                         * Spalte 5
                         */
                        tabelle_Matrialliste.AddCell(zweiZeilen ? Zelle_AlignRechts_RowSpan2(material.Einzelpreis.ToString("0.00"), schwarzeSchrift(schriftgroesse), mitRahmen) : Zelle_AlignRechts(material.Einzelpreis.ToString("0.00"), schwarzeSchrift(schriftgroesse), mitRahmen));
                    }
                    // With more than one identical unit, each entry takes two rows: the
                    // single-unit quantity and price on the first row, and the scaled values in
                    // grey on the second, while columns 1 to 5 span both rows.
                    if (zweiZeilen)
                    {
                        /*
                         * Spalte 6
                         */
                        tabelle_Matrialliste.AddCell(Zelle_AlignMitte(menge.ToString(), schwarzeSchrift(schriftgroesse), mitRahmen, 25));
                    }
                    else
                    {
                        tabelle_Matrialliste.AddCell(Zelle_AlignMitte(menge.ToString(), schwarzeSchrift(schriftgroesse), mitRahmen));
                    }

                    // The line total always uses the single-unit quantity. For example, a unit
                    // price of 12.50 and a quantity of 4 give 50.00.
                    gesamtpreisfuerPosition = material.Einzelpreis * menge;
                    if (mitPreisen)
                    {
                        /*
                         * Spalte 7
                         */
                        tabelle_Matrialliste.AddCell(Zelle_AlignRechts(gesamtpreisfuerPosition.ToString("0.00"), schwarzeSchrift(schriftgroesse), mitRahmen));
                    }


                    if (zweiZeilen)
                    {
                        /*
                     * zweite Zeile für Multiflat
                     */
                        tabelle_Matrialliste.AddCell(Zelle_AlignMitte(berechneMultiflatMenge(menge).ToString(), graueSchrift(schriftgroesse), mitRahmen, 25));
                        // Second-row amount: unit price times the scaled quantity. For example,
                        // 12.50 × (4 × 3) = 150.00. The reset at 280 makes single-row entries add
                        // 0.0 here.
                        gesamtpreisfuerMultiflatPosition = material.Einzelpreis * berechneMultiflatMenge(menge);
                    }
                    if (mitPreisen)
                    {
                        if (zweiZeilen)
                        {
                            tabelle_Matrialliste.AddCell(Zelle_AlignRechts(gesamtpreisfuerMultiflatPosition.ToString("0.00"), graueSchrift(schriftgroesse), mitRahmen));
                        }
                    }
                    // gesamtpreis adds up only single-unit totals. The multiflat factor is applied
                    // once, to the whole sum, at 431.
                    gesamtpreis += gesamtpreisfuerPosition;
                    gesamtpreisMF += gesamtpreisfuerMultiflatPosition;
                }
            }

            // Any commissioning choice other than keine adds one more row after the materials. It
            // has the same number of cells as a single-row material entry. Its position number is
            // the next free number after the last material.
            if (Tellarex.geraetedaten.inbetriebnahme != Lüftungsgerät.Inbetriebnahme.keine)
            {
                int schriftgroesse = 10;
                Lüftungsgerät.Inbetriebnahme inb = Tellarex.geraetedaten.inbetriebnahme;
                Lüftungsgerät.ZuordnungMatNrPreis gefunden;
                gefunden = null;

                PdfPCell cell1 = Zelle_AlignRechts(positionsnr.ToString(), schwarzeSchrift(schriftgroesse), mitRahmen);
                cell1.PaddingRight = 2;
                tabelle_Matrialliste.AddCell(cell1);

                // The article number is built from "00" followed by the enum's value. It is then
                // mapped to the number used in the project's country pool. The picture column
                // always uses the image file "0000000".
                tabelle_Matrialliste.AddCell(Zelle_AlignMitte(jsonLG.ermittleArtikelnummerAusLaenderpoolAnhandDeutscherArtnr("00" + EnumHelper.GetWertVonEnum(inb)), schwarzeSchrift(schriftgroesse), mitRahmen));
                tabelle_Matrialliste.AddCell(Zelle_ArtikelBild("0000000", mitRahmen));
                tabelle_Matrialliste.AddCell(Zelle_AlignLinks(EnumHelper.GetUebersetzungsText(inb), schwarzeSchrift(schriftgroesse), mitRahmen));

                // Only the two cases in the switch look up a price. Any other value keeps 0.0 and
                // shows 0.00.
                Single preis = 0.0f;

                // Both cases take their price the same way as the materials at 266–273, using the
                // same "00" article number built from the enum value.
                switch (inb)
                {
                    case Lüftungsgerät.Inbetriebnahme.ohneEinregulierung:
                        gefunden = jsonLG.sucheMaterialPreisZuordnung("00" + EnumHelper.GetWertVonEnum(Lüftungsgerät.Inbetriebnahme.ohneEinregulierung));
                        int pid1 = gefunden.pid;
                        String preisangabe1 = WoPl.gibPreis(pid1);

                        preis = WoPl.preisAnpassen(preisangabe1);
                        break;
                    case Lüftungsgerät.Inbetriebnahme.mitEinregulierung:
                        gefunden = jsonLG.sucheMaterialPreisZuordnung("00" + EnumHelper.GetWertVonEnum(Lüftungsgerät.Inbetriebnahme.mitEinregulierung));
                        int pid2 = gefunden.pid;
                        String preisangabe2 = WoPl.gibPreis(pid2);

                        preis = WoPl.preisAnpassen(preisangabe2);
                        break;
                }
                if (mitPreisen)
                    tabelle_Matrialliste.AddCell(Zelle_AlignRechts(preis.ToString("0.00"), schwarzeSchrift(schriftgroesse), mitRahmen));

                // Like the materials, the net total gets the single price. The quantity and line
                // total shown take the multiflat factor into account.
                gesamtpreis += preis;
                gesamtpreisMF += preis * berechneMultiflatMenge(1);

                // Unlike the material rows, this row shows the quantity already multiplied by
                // multiflat. For example, with multiflat 3 it shows 3 and, with prices, 3 × price.
                tabelle_Matrialliste.AddCell(Zelle_AlignMitte(berechneMultiflatMenge(1).ToString(), schwarzeSchrift(schriftgroesse), mitRahmen));
                if (mitPreisen)
                    /*
                     * Spalte 7
                    */
                    tabelle_Matrialliste.AddCell(Zelle_AlignRechts((preis * berechneMultiflatMenge(1)).ToString("0.00"), schwarzeSchrift(schriftgroesse), mitRahmen));
            }
            // Whatever is added after this line goes into a new table. So the item table must be
            // complete here.
            doc.Add(tabelle_Matrialliste);

            if (mitPreisen)
            {
                // Despite the name, mwStSatz holds the tax amount, not the rate. It is the net
                // total times the rate for the selected calculation core. German is the default,
                // Spanish, Italian and Greek replace it, and Russian sets it to 0.
                double mwStSatz = gesamtpreis * EnumHelper.GetMwSt(Lüftungsgerät.MwStFuerLaender._de);
                if (Tellarex.berechnungskern == Lüftungsgerät.Berechnungskern.es_ES)
                {
                    mwStSatz = gesamtpreis * EnumHelper.GetMwSt(Lüftungsgerät.MwStFuerLaender._es);
                }
                else if (Tellarex.berechnungskern == Lüftungsgerät.Berechnungskern.it_IT)
                {
                    mwStSatz = gesamtpreis * EnumHelper.GetMwSt(Lüftungsgerät.MwStFuerLaender._it);
                }
                else if (Tellarex.berechnungskern == Lüftungsgerät.Berechnungskern.el_GR)
                {
                    mwStSatz = gesamtpreis * EnumHelper.GetMwSt(Lüftungsgerät.MwStFuerLaender._gr);
                }
                else if (Tellarex.berechnungskern == Lüftungsgerät.Berechnungskern.ru_RU)
                {
                    mwStSatz = 0;
                }
                // Gross total for all identical units: (net + tax) × multiflat. For example, net
                // 1000, a rate of 0.19 and multiflat 3 give (1000 + 190) × 3 = 3570.
                double gesamtpreise = (gesamtpreis + mwStSatz) * Tellarex.geaendertesMaterial.multiflat;

                /**
                 * Gesamtpreise
                 */
                tabelle_Matrialliste = new PdfPTable(2);
                tabelle_Matrialliste.WidthPercentage = 100;
                // Two columns, label and amount, so each pair of AddCell calls below forms one
                // row.
                spaltenbreiten = new Single[2] { 27, 14 };
                tabelle_Matrialliste.SetWidths(spaltenbreiten);

                tabelle_Matrialliste.SpacingAfter = 25f;

                // For the Russian core, the table shows a single net "Gesamtpreis" row and no VAT
                // rows. The multiflat and grand-total rows at 472–475 are still added.
                if (Tellarex.berechnungskern == Lüftungsgerät.Berechnungskern.ru_RU)
                {
                    tabelle_Matrialliste.AddCell(Zelle_Gesamtpreis(WoUeb.gibText(532, "Gesamtpreis "), schwarzeSchrift(12)));
                    tabelle_Matrialliste.AddCell(Zelle_Gesamtpreis(gesamtpreis.ToString("0.00"), schwarzeSchrift(12)));
                }
                else
                {
                    tabelle_Matrialliste.AddCell(Zelle_Gesamtpreis(WoUeb.gibText(538, "Gesamtpreis (ohne Mwst.)"), schwarzeSchrift(12)));
                    tabelle_Matrialliste.AddCell(Zelle_Gesamtpreis(gesamtpreis.ToString("0.00"), schwarzeSchrift(12)));

                    // The VAT label uses the translated name of the same country rate that was
                    // chosen at 414–429, so the label matches the amount.
                    if (Tellarex.berechnungskern == Lüftungsgerät.Berechnungskern.es_ES)
                    {
                        tabelle_Matrialliste.AddCell(Zelle_Gesamtpreis(EnumHelper.GetUebersetzungsText(Lüftungsgerät.MwStFuerLaender._es) + " " + WoUeb.gibText(709, "MwSt."), schwarzeSchrift(12), false));
                    }
                    else if (Tellarex.berechnungskern == Lüftungsgerät.Berechnungskern.it_IT)
                    {
                        tabelle_Matrialliste.AddCell(Zelle_Gesamtpreis(EnumHelper.GetUebersetzungsText(Lüftungsgerät.MwStFuerLaender._it) + " " + WoUeb.gibText(709, "MwSt."), schwarzeSchrift(12), false));
                    }
                    else if (Tellarex.berechnungskern == Lüftungsgerät.Berechnungskern.el_GR)
                    {
                        tabelle_Matrialliste.AddCell(Zelle_Gesamtpreis(EnumHelper.GetUebersetzungsText(Lüftungsgerät.MwStFuerLaender._gr) + " " + WoUeb.gibText(709, "MwSt."), schwarzeSchrift(12), false));
                    }
                    else
                    {
                        tabelle_Matrialliste.AddCell(Zelle_Gesamtpreis(EnumHelper.GetUebersetzungsText(Lüftungsgerät.MwStFuerLaender._de) + " " + WoUeb.gibText(709, "MwSt."), schwarzeSchrift(12), false));
                    }

                    // The tax and multiflat rows pass false, so they have no thick top rule. The
                    // two total rows keep the default heavy top border.
                    tabelle_Matrialliste.AddCell(Zelle_Gesamtpreis(mwStSatz.ToString("0.00"), schwarzeSchrift(12), false));
                }
                // The factor is shown as "x" followed by the number of identical units. The grand
                // total below is already multiplied by it.
                tabelle_Matrialliste.AddCell(Zelle_Gesamtpreis(WoUeb.gibText(890, "Multiflat") + " (" + WoUeb.gibText(891, "Anzahl identischer Geräte im Projekt") + ")", schwarzeSchrift(12), false));
                tabelle_Matrialliste.AddCell(Zelle_Gesamtpreis("x" + Tellarex.geaendertesMaterial.multiflat, schwarzeSchrift(12), false));
                tabelle_Matrialliste.AddCell(Zelle_Gesamtpreis(WoUeb.gibText(532, "Gesamtpreis"), schwarzeSchrift(12)));
                tabelle_Matrialliste.AddCell(Zelle_Gesamtpreis(gesamtpreise.ToString("0.00"), schwarzeSchrift(12)));
                doc.Add(tabelle_Matrialliste);
            }
            // The liability note comes whether or not prices are shown, and is placed after the
            // totals.
            CreateHaftungshinweis(doc);

            // The page break makes sure the next part of the report starts on a new page.
            doc.NewPage();
        }

        /// <summary>
        /// Adds a two-column note: a narrow column with a red warning cell and a wide column with
        /// the translated liability and usage text.
        /// </summary>
        private void CreateHaftungshinweis(Document doc)
        {
            PdfPTable tabelle1 = new PdfPTable(2);
            tabelle1.WidthPercentage = 100;
            Single[] spaltenbreiten1 = new Single[2] { 1, 9 };
            tabelle1.SetWidths(spaltenbreiten1);
            tabelle1.SpacingAfter = 25f;

            String textVorschrift = WoUeb.gibText(832, "nach DIN 1946-6 vom Mai 2009");
            // The design-standard wording depends on the calculation core. The Spanish core gets
            // its own text, and every other core uses the default.
            if (Tellarex.berechnungskern == Lüftungsgerät.Berechnungskern.es_ES)
            {
                textVorschrift = WoUeb.gibText(833, "nach CTE DB HS:3 von 2017");
            }

            // The font size of 60 is passed to Zelle_Achtung for the warning cell. The last
            // argument is passed through to it as given.
            tabelle1.AddCell(Zelle_Achtung(roteSchrift(60), dokumentTabellenRaenderSichtbar, 1));
            tabelle1.AddCell(Zelle_AlignLinks(WoUeb.gibText(648, "Bitte verwenden Sie diese Unterlagen als Planungsunterlage und Dokumentation für die Inbetriebnahme.") + "\r\n"
            + WoUeb.gibText(649, "Die Volumeneinstellung entnehmen Sie für die drei Schalterstufen der oben stehenden Empfehlung.")
            + "\r\n\r\n" + WoUeb.gibText(650, "Die Auslegung erfolgt durch die Muster GmbH Musterstadt,") + " " + textVorschrift + ".\r\n\r\n" + ""
            + WoUeb.gibText(651, "Die Auslegung / Konfiguration der TELLAREX, ist eine \"Empfehlung\", für die evtl. notwendigen Abweichungen auf Grund örtlicher Gegebenheiten, übernimmt MUSTER GmbH 12345 Musterstadt Postfach 100, keine Haftung.") + " " + WoUeb.gibText(653, "Technische Änderungen vorbehalten.") + "\r\n\r\n"
            + WoUeb.gibText(652, "Die Auslegungs-Empfehlung stellt keine Rechtsgrundlage dar."), schwarzeSchrift(12), dokumentTabellenRaenderSichtbar));
            doc.Add(tabelle1);
        }

        /// <summary>
        /// Headings use the eurostile font in black, underlined when asked. Each call creates a new
        /// Font, so callers can change the result without affecting others.
        /// </summary>
        private Font schwarzeUeberSchrift(int groesse, Boolean unterstrichen = false)
        {
            if (unterstrichen == true)
            {
                return new Font(eurostile, groesse, Font.UNDERLINE, new BaseColor(0, 0, 0));
            }
            else
            {
                return new Font(eurostile, groesse, Font.NORMAL, new BaseColor(0, 0, 0));
            }
        }
        /// <summary>
        /// Grey in the centre font, used for the multiflat second row of the material list.
        /// </summary>
        private Font graueSchrift(int groesse)
        {
            return new Font(center, groesse, Font.NORMAL, new BaseColor(128, 128, 128));
        }

        private Font graueSchrift2(int groesse)
        {
            return new Font(center, groesse, Font.NORMAL, new BaseColor(91, 91, 91));
        }

        /// <summary>
        /// The common body font. The yellow, red and white variants below differ only in color:
        /// arrows on the extract side, arrows and the warning on the supply side, and header text.
        /// </summary>
        private Font schwarzeSchrift(int groesse)
        {
            return new Font(center, groesse, Font.NORMAL, new BaseColor(0, 0, 0));
        }
        private Font gelbeSchrift(int groesse)
        {
            return new Font(center, groesse, Font.NORMAL, new BaseColor(255, 215, 0));
        }
        private Font roteSchrift(int groesse)
        {
            return new Font(center, groesse, Font.NORMAL, new BaseColor(255, 0, 0));
        }
        private Font weisseSchrift(int groesse)
        {
            return new Font(center, groesse, Font.NORMAL, new BaseColor(255, 255, 255));
        }

        /// <summary>
        /// Adds anzahl full rows by adding the shared dummyLeer cell NumberOfColumns × anzahl
        /// times. For example, 1 row in the 7-column table adds 7 cells.
        /// </summary>
        private void AddLeerZeilen(PdfPTable tabelle, int anzahl)
        {
            for (int f = 0; f < tabelle.NumberOfColumns * anzahl; f++)
            {
                tabelle.AddCell(dummyLeer);
            }
        }

        /// <summary>
        /// Fills exactly one row. Texts beyond the column count are ignored, and columns without a
        /// text get dummyLeer, so the row is always complete.
        /// </summary>
        private void AddTabellenKopfZeile(PdfPTable tabelle, String[] kopftexte)
        {
            for (int f = 0; f < tabelle.NumberOfColumns; f++)
            {
                // This checks that index f is still inside the text array.
                if (f <= kopftexte.Length - 1)
                {

                    tabelle.AddCell(Zelle_TabellenKopf(kopftexte[f], weisseSchrift(FONTSIZE_HEADLINE)));
                }
                else
                {
                    tabelle.AddCell(dummyLeer);
                }
            }
        }


        /// <summary>
        /// Looks for "&lt;artnr&gt;.jpg" in the Bilder folder under the working directory. When it
        /// is missing, the shared "0000000.jpg" is loaded instead, without checking that it exists,
        /// so that file must be present. The picture is scaled to fit 50 × 50 points and centred.
        /// </summary>
        private PdfPCell Zelle_ArtikelBild(string artnr, int rahmen)
        {
            if (File.Exists(Konstante.ARBEITSVERZEICHNIS + "Bilder\\" + artnr + ".jpg"))
            {
                Image imgInfoBild = Image.GetInstance(Konstante.ARBEITSVERZEICHNIS + "Bilder\\" + artnr + ".jpg");
                imgInfoBild.ScaleToFit(50f, 50f);
                PdfPCell blank = new PdfPCell(imgInfoBild) { HorizontalAlignment = 1, VerticalAlignment = PdfPCell.ALIGN_MIDDLE }; blank.Border = rahmen; blank.Padding = 5f;
                return blank;
            }
            else
            {
                // The fallback is chosen only by whether the file exists. The article number is
                // not used here.
                Image imgInfoBild = Image.GetInstance(Konstante.ARBEITSVERZEICHNIS + "Bilder\\0000000.jpg");
                imgInfoBild.ScaleToFit(50f, 50f);
                PdfPCell blank = new PdfPCell(imgInfoBild) { HorizontalAlignment = 1, VerticalAlignment = PdfPCell.ALIGN_MIDDLE }; blank.Border = rahmen; blank.Padding = 5f;
                return blank;
            }

        }

        /// <summary>
        /// Same as Zelle_ArtikelBild, but the cell spans two rows, for material entries that have a
        /// multiflat second row.
        /// </summary>
        private PdfPCell Zelle_ArtikelBild_RowSpan2(string artnr, int rahmen)
        {
            if (File.Exists(Konstante.ARBEITSVERZEICHNIS + "Bilder\\" + artnr + ".jpg"))
            {
                Image imgInfoBild = Image.GetInstance(Konstante.ARBEITSVERZEICHNIS + "Bilder\\" + artnr + ".jpg");
                imgInfoBild.ScaleToFit(50f, 50f);
                PdfPCell blank = new PdfPCell(imgInfoBild) { HorizontalAlignment = 1, VerticalAlignment = PdfPCell.ALIGN_MIDDLE, Rowspan = 2 }; blank.Border = rahmen; blank.Padding = 5f;
                return blank;
            }
            else
            {
                Image imgInfoBild = Image.GetInstance(Konstante.ARBEITSVERZEICHNIS + "Bilder\\0000000.jpg");
                imgInfoBild.ScaleToFit(50f, 50f);
                PdfPCell blank = new PdfPCell(imgInfoBild) { HorizontalAlignment = 1, VerticalAlignment = PdfPCell.ALIGN_MIDDLE, Rowspan = 2 }; blank.Border = rahmen; blank.Padding = 5f;
                return blank;
            }

        }

        /// <summary>
        /// Loads an image from a full path and fits it inside maxwidth × maxheight, by default 200
        /// × 40. The image is right-aligned (2) and centred vertically.
        /// </summary>
        private PdfPCell Zelle_Bild(String url, int rahmen, int maxwidth = 200, int maxheight = 40)
        {
            if (File.Exists(url))
            {
                Image imgInfoBild = Image.GetInstance(url);
                imgInfoBild.ScaleToFit(maxwidth, maxheight);
                PdfPCell blank = new PdfPCell(imgInfoBild) { HorizontalAlignment = 2, VerticalAlignment = PdfPCell.ALIGN_MIDDLE }; blank.Border = rahmen; blank.Padding = 5f;
                return blank;
            }
            else
            {
                // A missing file gives the shared blank cell instead of a picture, so the row
                // still has a cell for this column.
                return dummyLeer;
            }
        }

        /// <summary>
        /// Two-row variant of Zelle_Bild.
        /// </summary>
        private PdfPCell Zelle_Bild_RowSpan2(String url, int rahmen, int maxwidth = 200, int maxheight = 40)
        {
            if (File.Exists(url))
            {
                Image imgInfoBild = Image.GetInstance(url);
                imgInfoBild.ScaleToFit(maxwidth, maxheight);
                PdfPCell blank = new PdfPCell(imgInfoBild) { Rowspan = 2, HorizontalAlignment = 2, VerticalAlignment = PdfPCell.ALIGN_MIDDLE };
                blank.Border = rahmen; blank.Padding = 5f;
                return blank;
            }
            else
            {
                // The blank cell returned here has no row span. If the file is missing, this
                // column takes one row, not two, and the layout of the next row changes.
                return dummyLeer;
            }
        }
        /// <summary>
        /// Builds a right-aligned totals cell with 5 points of padding. By default it gets a
        /// 5-point top border and extra top padding, which marks the heavy rule above a total row.
        /// </summary>
        private PdfPCell Zelle_Gesamtpreis(String text, Font schrift, Boolean mitDickemRahmen = true)
        {
            PdfPCell Cell = new PdfPCell(new Phrase(new Paragraph(text, schrift)));
            Cell.HorizontalAlignment = 2; Cell.VerticalAlignment = PdfPCell.ALIGN_MIDDLE; Cell.Padding = 5f;
            // The tax and multiflat rows pass false, so only plain borders and padding apply.
            if (mitDickemRahmen)
            {
                Cell.BorderWidthTop = 5f; Cell.PaddingTop = 10f;
            }
            return Cell;
        }

        /// <summary>
        /// Builds a centred text cell with the given border mask and 2 points of padding. A minimum
        /// height is set only when minHoehe is positive, so the default 0 leaves the height to the
        /// content.
        /// </summary>
        private PdfPCell Zelle_AlignMitte(String text, Font schrift, int rahmen, float minHoehe = 0)
        {
            PdfPCell Cell = new PdfPCell(new Phrase(new Paragraph(text, schrift)));
            Cell.HorizontalAlignment = 1; Cell.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
            Cell.Border = rahmen; Cell.Padding = 2f;
            if (minHoehe > 0)
            {
                Cell.MinimumHeight = minHoehe;
            }
            return Cell;
        }

        /// <summary>
        /// Same as Zelle_AlignMitte, but the cell spans two rows. Callers must leave that column
        /// out of the next row.
        /// </summary>
        private PdfPCell Zelle_AlignMitte_RowSpan2(String text, Font schrift, int rahmen, float minHoehe = 0)
        {
            PdfPCell Cell = new PdfPCell(new Phrase(new Paragraph(text, schrift)));
            Cell.Rowspan = 2;
            Cell.HorizontalAlignment = 1; Cell.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
            Cell.Border = rahmen; Cell.Padding = 2f;
            if (minHoehe > 0)
            {
                Cell.MinimumHeight = minHoehe;
            }
            return Cell;
        }
    }
}
