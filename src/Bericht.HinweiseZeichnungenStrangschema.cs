/*
 * Builds several pages of a PDF report with iTextSharp: one table of door overflow openings per
 * selected floor, a system sketch, project notes, a test report for fans and heat exchanger,
 * drawing pages loaded from files with their legend, and the duct-run schema of the building. Each
 * Create method takes the open Document, adds its tables in reading order and mostly ends with
 * NewPage, so it starts on a fresh page and leaves the next one free. Texts come from
 * WoUeb.gibText, which gets a number and a German text. Data comes from Tellarex.gebaeudedaten,
 * geraetedaten and projektdaten. CreateProjekthinweise briefly swaps the shared font fields
 * defaultFont, FONTSIZE, FONTSIZE_HEADLINE and center, then restores them.
 */
using System;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Windows.Forms;

namespace TELLAREX
{
    public partial class Bericht
    {
        #region CreateUeberstroemdurchlaesse
        /// <summary>
        /// Writes the overflow-opening page: a heading, a warning box, then one table for each
        /// floor whose gewaehlt flag is set. Rooms whose Lufttyp is uebergang or the enum's default
        /// value are skipped. Every door of every other room becomes one row, so a room with two
        /// doors appears twice and a room without doors not at all.
        /// </summary>
        private void CreateUeberstroemdurchlaesse(Document doc)
        {
            // Erstmal aus der Datenbank die entsprechenden 
            // Texte für die Tabellenköpfe holen;
            Paragraph zellenText;
            // -------------------------- Überschrift
            PdfPTable tabelle = new PdfPTable(1);
            // Full width and 25 units of space below separate the heading from the warning box.
            tabelle.WidthPercentage = 100;
            tabelle.SpacingAfter = 25;
            tabelle.AddCell(Zelle_AlignLinks((WoUeb.gibText(357,"Überströmdurchlässe") + ":"), 
                                            schwarzeUeberSchrift(15,true), dokumentTabellenRaenderSichtbar));
            doc.Add(tabelle);
            // -------------------------- Warnhinweise
            PdfPTable tabelleWarnhinweise = new PdfPTable(2);
            tabelleWarnhinweise.WidthPercentage = 100;
            tabelleWarnhinweise.SetWidths(new float[] { 1, 9 });
            tabelleWarnhinweise.SpacingAfter = 25;
            // The warning symbol goes in the narrow first column of the 1:9 table and the two
            // warning sentences go in the wide second one.
            tabelleWarnhinweise.AddCell(Zelle_Achtung(roteSchrift(60),dokumentTabellenRaenderSichtbar,anzRowspan:1) );
            tabelleWarnhinweise.AddCell(Zelle_AlignLinks(WoUeb.gibText(704, "Damit das Lüftungssystem gut funktioniert, ist die Überströmung vom Zuluftraum hin zum Abluftraum sicherzustellen.")
                                                        + "\r\n\r\n" + WoUeb.gibText(705, "Dafür sind die Türblätter zu kürzen oder Überströmelemente einzubauen!"),
                                                        schwarzeSchrift(12), dokumentTabellenRaenderSichtbar));
            doc.Add(tabelleWarnhinweise);
            // Floors are printed in the order of the etagen list. Floors that are not selected
            // produce no table.
            foreach (Auslegungsdaten.Etage e in Tellarex.gebaeudedaten.etagen)
            {
                if (e.gewaehlt)
                {
                    // Nine columns, matching the nine headings below and the nine cells added for
                    // each door.
                    PdfPTable tabellePunktlftech = new PdfPTable(9);
                    tabellePunktlftech.WidthPercentage = 100;
                    tabellePunktlftech.SetWidths(new float[] { 5, 5, 12, 9, 11, 11, 8, 10, 10 });
                    tabellePunktlftech.SpacingAfter = 10;
                    // KeepTogether keeps a floor's table on one page where it fits, instead of
                    // splitting the heading from its rows.
                    tabellePunktlftech.KeepTogether = true;
                    // Stockwerkbezeichnung
                    if (Konstante.UISprache == "ru-RU")
                        zellenText = new Paragraph(EnumHelper.GetUebersetzungsText((Enum)e.stockwerk) + ":", schwarzeSchrift(12));
                    else
                        zellenText = new Paragraph(EnumHelper.GetUebersetzungsText((Enum)e.stockwerk) + ":", FontFactory.GetFont("Center"));
                    // The floor name spans all nine columns, so it fills a whole row above the
                    // empty line and the headings.
                    PdfPCell stockwerktext = new PdfPCell(zellenText);
                    stockwerktext.Colspan = (int)tabellePunktlftech.NumberOfColumns;
                    stockwerktext.Border = dokumentTabellenRaenderSichtbar;
                    tabellePunktlftech.AddCell(stockwerktext);
                    AddLeerZeilen(tabellePunktlftech, 1);
                    // Tabellenüberschriften angeben
                    string[] ueberschriften = new string[] {
                            WoUeb.gibText(438,"Nr."),"",WoUeb.gibText(439,"Raumtyp") + "\r\n\"" + WoUeb.gibText(440,"Raumbez.") + "\"", 
                            WoUeb.gibText(466,"Luftstrom") + " [m³/h]",WoUeb.gibText(478,"freie Mindestfläche mit Dichtung") + " [cm²]",
                            WoUeb.gibText(479,"freie Mindestfläche ohne Dichtung") + " [cm²]",
                            WoUeb.gibText(480,"Türbreite") + " [cm]",
                            WoUeb.gibText(481,"Höhe Durchlass mit Dichtung") + " [cm]",WoUeb.gibText(482,"Höhe Durchlass ohne Dichtung") + " [cm]"};
                    // The header array has exactly nine entries, including the empty one above the
                    // air-type icon, so the rows that follow start in column one.
                    AddTabellenKopfZeile(tabellePunktlftech, ueberschriften);
                    foreach (Auslegungsdaten.Raum r in e.raeume)
                    {
                        // Only the door loop hangs on this if, so a skipped room adds no cells and
                        // the column count stays intact.
                        if (r.lufttyp != Lüftungsgerät.Lufttyp.uebergang && r.lufttyp != default(Lüftungsgerät.Lufttyp))       // Übergang wird übersprungen.
                            foreach (Auslegungsdaten.Tuer t in r.tueren)
                            {
                                // Room number, then the air-type icon cell. The Push-Pull flag is
                                // passed so the icon helper can decide on the symbol for that
                                // system.
                                tabellePunktlftech.AddCell(Zelle_AlignMitte((r.nr), schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                tabellePunktlftech.AddCell(GeneralMethods.fuegeIconZurLuftartHinzu_Bericht(r, Zelle_AlignMitte("", schwarzeSchrift(FONTSIZE), mitRahmen, 0),
                                                                                                          Tellarex.geraetedaten.IstGrundgeraet(Lüftungsgerät.Grundgeraet.PushPull)));
                                // With a room name the cell shows the translated room type and, on
                                // a new line, the name in quotes. Otherwise it shows only the
                                // type.
                                if (r.raumbezeichnung != null)
                                    tabellePunktlftech.AddCell(Zelle_AlignMitte(EnumHelper.GetUebersetzungsText((Enum)r.raumtyp) + " \r\n\"" + r.raumbezeichnung + "\"", schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                else
                                    tabellePunktlftech.AddCell(Zelle_AlignMitte(EnumHelper.GetUebersetzungsText((Enum)r.raumtyp), schwarzeSchrift(FONTSIZE), mitRahmen, 0));

                                // Airflow source, in order of precedence: on Push-Pull systems the
                                // room's pushpullGeraet display value; otherwise the first valve's
                                // luftmenge, if the room has any valves; otherwise
                                // luftmengeDesRaumes rounded to a whole number. Only ventile[0] is
                                // read, even when there are more valves.
                                if (Tellarex.geraetedaten.IstGrundgeraet(Lüftungsgerät.Grundgeraet.PushPull))
                                    tabellePunktlftech.AddCell(Zelle_AlignMitte(r.pushpullGeraet.maxVolStromFuerAnzeige.ToString(), schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                else if (r.ventile.Count > 0)
                                    tabellePunktlftech.AddCell(Zelle_AlignMitte(Convert.ToString(r.ventile[0].luftmenge), schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                else
                                    tabellePunktlftech.AddCell(Zelle_AlignMitte(Convert.ToString(Math.Round((double)r.luftmengeDesRaumes, 0)), schwarzeSchrift(FONTSIZE), mitRahmen, 0));

                                // The two free areas are rounded to whole cm². Math.Round uses
                                // round-half-to-even by default, so 12.5 prints as 12 and 13.5 as
                                // 14.
                                tabellePunktlftech.AddCell(Zelle_AlignMitte(Convert.ToString(Math.Round(t.freieQuerFlaeche_MitDichtung, 0)), schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                tabellePunktlftech.AddCell(Zelle_AlignMitte(Convert.ToString(Math.Round(t.freieQuerFlaeche_OhneDichtung, 0)), schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                // Width keeps two decimals and the two opening heights keep one. A
                                // height of 1.25 prints as 1.2 under half-to-even rounding.
                                // Convert.ToString uses the current culture's decimal separator.
                                tabellePunktlftech.AddCell(Zelle_AlignMitte(Convert.ToString(Math.Round(t.breite, 2)), schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                tabellePunktlftech.AddCell(Zelle_AlignMitte(Convert.ToString(Math.Round(t.aussparhoehe_MitDichtung, 1)), schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                tabellePunktlftech.AddCell(Zelle_AlignMitte(Convert.ToString(Math.Round(t.aussparhoehe_OhneDichtung, 1)), schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                            }
                    }
                    // Each floor's table goes into the document separately, with 10 units of space
                    // after it, so floors follow one another on the same page until it is full.
                    doc.Add(tabellePunktlftech);
                }
            }
            // Ends the section so the next page starts fresh.
            doc.NewPage();
        }
        #endregion
        #region CreateSystemskizze
        /// <summary>
        /// Erstellt die Seite zur Systemskizze
        /// </summary>
        /// <param name="doc">PDF Generierungsdokument</param>
        private void CreateSystemskizze(Document doc)
        {
            // [2006-04-11]
            // -------------------------- Überschrift
            PdfPTable tabelle = new PdfPTable(1);
            // Heading table, same layout as the other section headings: full width, 15-point bold,
            // 25 units below.
            tabelle.WidthPercentage = 100;
            tabelle.SpacingAfter = 25;
            tabelle.AddCell(Zelle_AlignLinks((WoUeb.gibText(720,"Systemskizze") + ":"), schwarzeUeberSchrift(15,true), dokumentTabellenRaenderSichtbar));
            doc.Add(tabelle);
            // -------------------------- Einleitungstext
            PdfPTable tabelleText = new PdfPTable(1);
            tabelleText.WidthPercentage = 100;
            tabelleText.SpacingAfter = 25;
            // States the installation floor of the unit, using the translated text of the
            // aufstellung enum value.
            tabelleText.AddCell(Zelle_AlignLinks(WoUeb.gibText(541,"Aufstellungsort") + ": " + EnumHelper.GetUebersetzungsText((Enum)this.Tellarex.geraetedaten.aufstellung), schwarzeSchrift(12), dokumentTabellenRaenderSichtbar));
            doc.Add(tabelleText);
            
            // -------------------------- Grafik laden und anhängen
            
            PdfPTable OhneBeschriftung = new PdfPTable(1);
            // This table is not added to doc here. AddSystemskizzenBild receives both the table
            // and the document and is the only place that can fill and place it.
            OhneBeschriftung.WidthPercentage = 100;
            OhneBeschriftung.DefaultCell.Border = dokumentTabellenRaenderSichtbar;
            OhneBeschriftung.SpacingAfter = 25;
            this.AddSystemskizzenBild(OhneBeschriftung, doc);
            // The page break comes after the image call, so the sketch stays on this page.
            doc.NewPage();
        }
        #endregion
        #region CreateProjekthinweise
        /// <summary>
        /// Erstellt die Seite mit den Projekthinweisen zum Gebäude
        /// </summary>
        private void CreateProjekthinweise(Document doc)
        {
            // -------------------------- Überschrift
            PdfPTable tabelle = new PdfPTable(1);
            // Section heading, laid out like the other headings.
            tabelle.WidthPercentage = 100;
            tabelle.SpacingAfter = 25;
            tabelle.AddCell(Zelle_AlignLinks((WoUeb.gibText(707,"Hinweise zum Projekt") + ":"), schwarzeUeberSchrift(15,true), dokumentTabellenRaenderSichtbar));
            doc.Add(tabelle);
            // The location line, or the Push-Pull note, is printed here only when
            // SystemskizzeMoeglich returns false.
            if (!this.SystemskizzeMoeglich())
            {
                // -------------------------- Einleitungstext
                PdfPTable tabelleEinleitungstext = new PdfPTable(1);
                tabelleEinleitungstext.WidthPercentage = 100;
                tabelleEinleitungstext.SpacingAfter = 25;
                // On Push-Pull systems a note about the system replaces the installation location.
                if (this.Tellarex.geraetedaten.IstGrundgeraet(Lüftungsgerät.Grundgeraet.PushPull))
                    tabelleEinleitungstext.AddCell(Zelle_AlignLinks(WoUeb.gibText(1029,"Verwendung des Push-Pull-Systems."), schwarzeSchrift(12), dokumentTabellenRaenderSichtbar));
                else
                    tabelleEinleitungstext.AddCell(Zelle_AlignLinks(WoUeb.gibText(541,"Aufstellungsort") + ": " + EnumHelper.GetUebersetzungsText((Enum)this.Tellarex.geraetedaten.aufstellung), schwarzeSchrift(12), dokumentTabellenRaenderSichtbar));
                doc.Add(tabelleEinleitungstext);
            }
            // When the building has a fireplace, a fire-safety warning is added in the same 1:9
            // warning layout used on the overflow page.
            if (Tellarex.gebaeudedaten.feuerstaette)
            {
                PdfPTable tabelleWarnhinweise = new PdfPTable(2);
                tabelleWarnhinweise.WidthPercentage = 100;
                tabelleWarnhinweise.SetWidths(new float[] { 1, 9 });
                tabelleWarnhinweise.SpacingAfter = 25;
                tabelleWarnhinweise.AddCell(Zelle_Achtung(roteSchrift(60),dokumentTabellenRaenderSichtbar,anzRowspan:1) );
                tabelleWarnhinweise.AddCell(Zelle_AlignLinks(WoUeb.gibText(628,"Raumluftabhängige Feuerstätten, offene Kamine oder Kaminöfen, sind in Verbindung mit kontrollierter Wohnraumlüftung ohne Zusatzmaßnahmen nicht zulässig."), 
                                                            schwarzeSchrift(12), dokumentTabellenRaenderSichtbar));
                doc.Add(tabelleWarnhinweise);
            }

            // -------------------------- Benutzerhinweise
            if (Tellarex.projektdaten.projektbeschreibung.Count > 0)
            {
                // Saved copies of the shared font fields. tmpDefaultFont stays null unless the
                // Cyrillic branch runs, and that null is what tells the code below whether to
                // restore anything.
                BaseFont tmpDefaultFont = null;
                int tmpFONTSIZE = -1;
                int tmpFONTSIZE_HEADLINE = -1;
                
                // Two columns: the warning symbol on the left, one project note per row on the
                // right.
                PdfPTable tabelleHinweisen = new PdfPTable(2);

                //  [2012-07-26]
                float[] aSpaltenbreite = { 1f, 9f }; //Spaltenbreiten: erste Spalte 1 Anteil; zweite Spalte 9 Anteile
                tabelleHinweisen.SpacingAfter = 25;
                tabelleHinweisen.WidthPercentage = 100;
                tabelleHinweisen.SetWidths(aSpaltenbreite);



                // SpacingAfter was already set above; this line sets the same value again.
                tabelleHinweisen.SpacingAfter = 25;

                // The warning symbol spans as many rows as there are notes, so it stands beside
                // the whole block. It is created before any font switch and keeps the normal font.
                tabelleHinweisen.AddCell(Zelle_Achtung(roteSchrift(60), dokumentTabellenRaenderSichtbar, anzRowspan: Tellarex.projektdaten.projektbeschreibung.Count));
                // Only the first note is tested for Cyrillic letters. If it has any, every note in
                // the table is written in the Russian report font.
                if (System.Text.RegularExpressions.Regex.IsMatch(Tellarex.projektdaten.projektbeschreibung[0], @"\p{IsCyrillic}"))
                {
                    tmpDefaultFont = defaultFont;
                    tmpFONTSIZE = FONTSIZE;
                    tmpFONTSIZE_HEADLINE = FONTSIZE_HEADLINE;
                    // setzeBerichtsschriftFuerRussland replaces the shared font fields. center is
                    // pointed at the new defaultFont so both refer to the same font.
                    setzeBerichtsschriftFuerRussland();
                    center = defaultFont;
                }
                // Each note becomes one cell in the right column, next to the spanning symbol.
                for (int i = 0; i < Tellarex.projektdaten.projektbeschreibung.Count; i++)
                {
                    tabelleHinweisen.AddCell(Zelle_AlignLinks((Tellarex.projektdaten.projektbeschreibung[i]), schwarzeSchrift(12), dokumentTabellenRaenderSichtbar));
                }
                doc.Add(tabelleHinweisen);
                // The fonts are restored only after the table has been added, so the pages that
                // follow use the previous fonts again.
                if (tmpDefaultFont != null)
                    {
                        defaultFont         = tmpDefaultFont;
                        FONTSIZE            = tmpFONTSIZE;
                        FONTSIZE_HEADLINE   = tmpFONTSIZE_HEADLINE;
                        center              = defaultFont;
                    }
            }
            doc.NewPage();
        }
        #endregion
        #region CreatePrüfbericht
        /// <summary>
        /// These locals hide the class fields of the same names within this method. The headlines
        /// here use 12 points and the body text 10, whatever the shared fields hold.
        /// </summary>
        private void CreatePruefbericht(Document doc)
        {
            // Only code in this method sees the value 10. Helpers such as AddVentilatorStufen do
            // not see these locals.
            int FONTSIZE                = 10;
            int FONTSIZE_HEADLINE       = 12;
            // [2006-03-09]
            //      Standardtexte aus der Datenbank
            // -------------------------- Überschrift
            PdfPTable tabelle = new PdfPTable(1);
            tabelle.WidthPercentage = 100;
            tabelle.SpacingAfter = 25;
            tabelle.AddCell(Zelle_AlignLinks((WoUeb.gibText(605,"Prüfberichte") + ":"), schwarzeUeberSchrift(15,true), dokumentTabellenRaenderSichtbar));
            doc.Add(tabelle);
            // ------------------------VENTILATOR-------------
            PdfPTable tabelleVentilator = new PdfPTable(2);
            tabelleVentilator.WidthPercentage = 100;
            tabelleVentilator.SetWidths(new float[] { 1, 1 });
            tabelleVentilator.SpacingAfter = 25;
            tabelleVentilator.AddCell(Zelle_AlignLinks(WoUeb.gibText(499,"Ventilatoren"), schwarzeUeberSchrift(FONTSIZE_HEADLINE,true), dokumentTabellenRaenderSichtbar));
            tabelleVentilator.AddCell(Zelle_AlignLinks(WoUeb.gibText(502,"Geräte Leistungsaufnahme, volumenbezogen"), schwarzeSchrift(FONTSIZE), dokumentTabellenRaenderSichtbar));
            tabelleVentilator.AddCell(dummyLeer);
            // Levels 1 to 4 are added in ascending order, with the left column filled each time by
            // a label or by dummyLeer.
            this.AddVentilatorStufen(tabelleVentilator, 1);
            tabelleVentilator.AddCell(Zelle_AlignLinks(WoUeb.gibText(500,"Stromversorgung") + ": " + WoUeb.gibText(501,"Gleichstrom (DC)"), schwarzeSchrift(FONTSIZE), dokumentTabellenRaenderSichtbar));
            this.AddVentilatorStufen(tabelleVentilator, 2);
            tabelleVentilator.AddCell(dummyLeer);
            this.AddVentilatorStufen(tabelleVentilator, 3);
            tabelleVentilator.AddCell(dummyLeer);
            this.AddVentilatorStufen(tabelleVentilator, 4);
            doc.Add(tabelleVentilator);
            // Bildanzeige
            PdfPTable ohneBeschriftungVent = new PdfPTable(1);
            ohneBeschriftungVent.WidthPercentage = 100;
            ohneBeschriftungVent.DefaultCell.Border = dokumentTabellenRaenderSichtbar;
            ohneBeschriftungVent.SpacingAfter = 25;
            // The fan image is handed over together with the document. The table is not added to
            // doc in this method.
            this.AddVentiBild(ohneBeschriftungVent, doc);
            // ------------------------WÄRMETAUSCHER-------------
            PdfPTable tabelleWaermetauscher = new PdfPTable(2);
            // KeepTogether keeps the heat-exchanger block on one page where possible.
            tabelleWaermetauscher.KeepTogether = true;
            tabelleWaermetauscher.WidthPercentage = 100;
            // [2012-07-26]
            float[] aSpaltenbreite = { 1f, 1f };
            tabelleWaermetauscher.SetWidths(aSpaltenbreite);
            tabelleWaermetauscher.SpacingAfter = 25;
            tabelleWaermetauscher.AddCell(Zelle_AlignLinks(WoUeb.gibText(506,"Wärmetauscher"), schwarzeUeberSchrift(FONTSIZE_HEADLINE,true), dokumentTabellenRaenderSichtbar));
            tabelleWaermetauscher.AddCell(Zelle_AlignLinks(WoUeb.gibText(607,"Wärmerückgewinnungsgrad"), schwarzeSchrift(FONTSIZE), dokumentTabellenRaenderSichtbar));
            tabelleWaermetauscher.AddCell(dummyLeer);
            // Level 1 follows the heading, the text and a dummy cell, the same pattern as the fan
            // table.
            this.AddWaermetauscherStufen(tabelleWaermetauscher, 1);
            // The TELLAREX_400_Excellent unit is listed with an electric preheater. All other units are
            // listed with intermittent frost protection.
            if  (this.Tellarex.geraetedaten.IstGrundgeraet(Lüftungsgerät.Grundgeraet.TELLAREX_400_Excellent))
                tabelleWaermetauscher.AddCell(Zelle_AlignLinks(WoUeb.gibText(606,"Betriebsart") + ": " + WoUeb.gibText(504,"elektrisches Vorheizregister"), schwarzeSchrift(FONTSIZE), dokumentTabellenRaenderSichtbar));
            else
                tabelleWaermetauscher.AddCell(Zelle_AlignLinks(WoUeb.gibText(606,"Betriebsart") + ": " + WoUeb.gibText(505,"intermittierender Frostschutzbetrieb"), schwarzeSchrift(FONTSIZE), dokumentTabellenRaenderSichtbar));
            
            // Level 2 stands next to the operating-mode text, which differs by unit type.
            this.AddWaermetauscherStufen(tabelleWaermetauscher, 2);
            tabelleWaermetauscher.AddCell(dummyLeer);
            this.AddWaermetauscherStufen(tabelleWaermetauscher, 3);
            // An empty row and a dummy cell come before level 99, so it sits apart from levels 1
            // to 3 and the two-column layout stays aligned.
            AddLeerZeilen(tabelleWaermetauscher, 1);
            tabelleWaermetauscher.AddCell(dummyLeer);
            this.AddWaermetauscherStufen(tabelleWaermetauscher, 99);
            doc.Add(tabelleWaermetauscher);
            doc.NewPage();
        }
        #endregion
        #region CreateInkscapeSeiten
        /// <summary>
        /// Adds one page for each of up to five drawing files, then one legend if at least one
        /// drawing was added.
        /// </summary>
        private void CreateInkscapeSeiten(Document doc)
        {
            // A thousand 1 ms sleeps make the method wait about a second or longer, depending on
            // the timer resolution, before it starts.
            int i = 0;
            while (i < 1000)
            {
                i++;
                System.Threading.Thread.Sleep(1);
            }
            this.addLog("-- -- create page \"InkScape-Grafiken\"", false);
            // Set as soon as any drawing was added. It decides whether the legend follows.
            bool inkScape = false;

            // Each path is used only when it is set and the file exists. Missing files are skipped
            // without an error, and their number is not logged.
            if ((this.inkSvg1 != null) && System.IO.File.Exists(this.inkSvg1))
            {
                bildHinzufuegen(doc, this.inkSvg1);
                this.addLog("-- -- -- [id=1] add InkScape", true);
                inkScape = true;
            }
            if ((this.inkSvg2 != null) && System.IO.File.Exists(this.inkSvg2))
            {
                bildHinzufuegen(doc, this.inkSvg2);
                this.addLog("-- -- -- [id=2] add InkScape", true);
                inkScape = true;
            }
            if ((this.inkSvg3 != null) && System.IO.File.Exists(this.inkSvg3))
            {
                bildHinzufuegen(doc, this.inkSvg3);
                this.addLog("-- -- -- [id=3] add InkScape", true);
                inkScape = true;
            }
            if ((this.inkSvg4 != null) && System.IO.File.Exists(this.inkSvg4))
            {
                bildHinzufuegen(doc, this.inkSvg4);
                this.addLog("-- -- -- [id=4] add InkScape", true);
                inkScape = true;
            }
            if ((this.inkSvg5 != null) && System.IO.File.Exists(this.inkSvg5))
            {
                bildHinzufuegen(doc, this.inkSvg5);
                this.addLog("-- -- -- [id=5] add InkScape", true);
                inkScape = true;
            }
            // The legend is added once, after all drawings. No page break follows it in this
            // method.
            if (inkScape)
            {
                this.legendeInkscapeHinzufuegen(doc);
                this.addLog("-- -- -- [id=x] add legend", true);
            }
        }
        #endregion
        #region bildHinzufuegen
        /// <summary>
        /// Puts one image on its own page, under a 'layout proposal' caption. The image is turned
        /// upright when it is wider than tall and scaled so that its longer side is just over 600
        /// units.
        /// </summary>
        private void bildHinzufuegen(Document doc, string pfad)
        {
            iTextSharp.text.Image img = null;
            // Target height of the finished image, in PDF units.
            float skript_ImageHeight = 600f;
            float imageHeight = 0f;
            float imageWidth = 0f;
            float verhaeltnis = 0f;
            float schritt = 0;
            float schritt_wert = 0;

            PdfPTable tabellePerson = new PdfPTable(1);
            tabellePerson.WidthPercentage = 90;
            tabellePerson.SetWidths(new float[] { 1 });
            // GetInstance loads the image from the given path.
            img = iTextSharp.text.Image.GetInstance(pfad);
            img.SetAbsolutePosition(0, 0);

            imageHeight = img.Height;
            // Ratio of the short side to the long side, computed as float division. For a portrait
            // image of 400 by 800 it is 0.5.
            verhaeltnis = img.Width / img.Height;
            // falls das Bild im Original im Querformat ist.
            if (img.Width > img.Height)
            {
                // A landscape image is rotated by 90 degrees. Its width then becomes the height to
                // scale, and the ratio is inverted. An image of 800 by 400 gives imageHeight 800
                // and a ratio of 0.5.
                img.RotationDegrees = 90f;
                imageHeight = img.Width;
                verhaeltnis = img.Height / img.Width;
            }
            // Skalierung wird so lange vergrößert bis das Bild etwas größer 
            // als die "skript_ImageHeight" ist.
            while (schritt_wert < skript_ImageHeight)
            {
                // Steps the scale factor up in steps of 0.01 until the scaled height reaches 600.
                // For imageHeight 800 it stops near 0.75 (600), and for imageHeight 300 near 2.0.
                // Larger images are shrunk and smaller ones enlarged.
                schritt += 0.01f;
                schritt_wert = imageHeight * schritt;
            }
            // The short side follows from the ratio: 600 × 0.5 = 300 in both examples above.
            imageWidth = schritt_wert * verhaeltnis;

            // For the rotated 800 × 400 example the image is scaled to 600 by 300. For a portrait
            // image the 600 goes to the height.
            if (img.Width > img.Height)
                img.ScaleAbsolute(schritt_wert, imageWidth);
            else
                img.ScaleAbsolute(imageWidth, schritt_wert);
            PdfPCell imageCell = new PdfPCell(img, true);
            imageCell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            imageCell.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
            // The cell height matches the scaled image height, so the image fills the cell without
            // being cut off.
            imageCell.FixedHeight = schritt_wert;
            imageCell.UseBorderPadding = true;
            imageCell.Padding = 5;

            // The caption goes above the image and spans the single column of the 90 percent wide
            // table.
            tabellePerson.AddCell(Zelle_AlignMitte(WoUeb.gibText(806,"Verlegevorschlag") + " (" + WoUeb.gibText(807,"keine Planung") + ")", schwarzeSchrift(18), dokumentTabellenRaenderSichtbar, 0));
            AddLeerZeilen(tabellePerson, 1);
            tabellePerson.AddCell(imageCell);
            doc.Add(tabellePerson);
            // Each drawing ends its own page.
            doc.NewPage();
        }
        #endregion
        #region legendeInkscapeHinzufuegen
        /// <summary>
        /// Writes the legend for the drawing pages: a heading, then one row for each of seven
        /// symbols, with the symbol image, its name and a note on its colour or meaning.
        /// </summary>
        private void legendeInkscapeHinzufuegen(Document doc)
        {
            // -------------------------- Legende
            PdfPTable tabelle = new PdfPTable(1);
            tabelle.WidthPercentage = 100;
            tabelle.SetWidths(new float[] { 1 });
            tabelle.SpacingAfter = 25;
            tabelle.AddCell(Zelle_AlignLinks(WoUeb.gibText(751,"Legende") + " (" + WoUeb.gibText(806,"Verlegevorschlag") + ")", schwarzeUeberSchrift(15,true), dokumentTabellenRaenderSichtbar));
            doc.Add(tabelle);
            // --------------------------
            PdfPTable tabelleLegende = new PdfPTable(3);
            tabelleLegende.WidthPercentage = 100;
            // Symbol, name and description columns in a 1:1:2 ratio.
            tabelleLegende.SetWidths(new float[] {1, 1, 2} );
            tabelleLegende.SpacingAfter = 25;

            // One cell object serves all seven symbol rows. Its Image is replaced before each
            // AddCell, so every row gets the image that is set when it is added.
            PdfPCell bild = Zelle_AlignMitte("", schwarzeSchrift(12), dokumentTabellenRaenderSichtbar, 0);
            bild.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
            bild.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            // Fixed height of 30 units for each symbol row.
            bild.FixedHeight  = 30;
            
            bild.Image = this.grundgeraet;
            tabelleLegende.AddCell(bild);
            tabelleLegende.AddCell(Zelle_AlignLinks(WoUeb.gibText(841,"Grundgerät"), schwarzeSchrift(12), dokumentTabellenRaenderSichtbar));
            tabelleLegende.AddCell(Zelle_AlignLinks(WoUeb.gibText(842,"Symbol ist vereinheitlicht und repräsentiert jede Art von VENTARA-TELLAREX-Grundgeräten."), schwarzeSchrift(12), dokumentTabellenRaenderSichtbar));

            bild.Image = this.luftverteiler;
            tabelleLegende.AddCell(bild);
            tabelleLegende.AddCell(Zelle_AlignLinks(WoUeb.gibText(285,"Luftverteiler"), schwarzeSchrift(12), dokumentTabellenRaenderSichtbar));
            tabelleLegende.AddCell(Zelle_AlignLinks(WoUeb.gibText(843,"In 3 Bauvarianten zur groben Veranschaulichung zusammengefasst."), schwarzeSchrift(12), dokumentTabellenRaenderSichtbar));
            
            bild.Image = this.zuluft;
            tabelleLegende.AddCell(bild);
            tabelleLegende.AddCell(Zelle_AlignLinks(WoUeb.gibText(844,"Zuluftventil"), schwarzeSchrift(12), dokumentTabellenRaenderSichtbar));
            // Red for supply valves. The duct-run legend below also pairs supply with a red arrow.
            tabelleLegende.AddCell(Zelle_AlignLinks(WoUeb.gibText(845,"Darstellungsfarbe") + ": " + WoUeb.gibText(572,"Rot"), schwarzeSchrift(12), dokumentTabellenRaenderSichtbar));

            bild.Image = this.abluft;
            tabelleLegende.AddCell(bild);
            tabelleLegende.AddCell(Zelle_AlignLinks(WoUeb.gibText(846,"Abluftventil"), schwarzeSchrift(12), dokumentTabellenRaenderSichtbar));
            // Yellow for exhaust valves, matching the yellow exhaust arrow in the duct-run legend.
            tabelleLegende.AddCell(Zelle_AlignLinks(WoUeb.gibText(845,"Darstellungsfarbe") + ": " + WoUeb.gibText(847,"Gelb"), schwarzeSchrift(12), dokumentTabellenRaenderSichtbar));

            bild.Image = this.aussenluft;
            tabelleLegende.AddCell(bild);
            tabelleLegende.AddCell(Zelle_AlignLinks(WoUeb.gibText(848,"Außenluftgitter"), schwarzeSchrift(12), dokumentTabellenRaenderSichtbar));
            tabelleLegende.AddCell(Zelle_AlignLinks(WoUeb.gibText(845,"Darstellungsfarbe") + ": " + WoUeb.gibText(849,"Grün"), schwarzeSchrift(12), dokumentTabellenRaenderSichtbar));

            bild.Image = this.fortluft;
            tabelleLegende.AddCell(bild);
            tabelleLegende.AddCell(Zelle_AlignLinks(WoUeb.gibText(850,"Fortluftgitter"), schwarzeSchrift(12), dokumentTabellenRaenderSichtbar));
            tabelleLegende.AddCell(Zelle_AlignLinks(WoUeb.gibText(845,"Darstellungsfarbe") + ": " + WoUeb.gibText(851,"Braun"), schwarzeSchrift(12), dokumentTabellenRaenderSichtbar));

            bild.Image = this.schalldaempfer;
            tabelleLegende.AddCell(bild);
            tabelleLegende.AddCell(Zelle_AlignLinks(WoUeb.gibText(242,"Schalldämpfer"), schwarzeSchrift(12), dokumentTabellenRaenderSichtbar));
            tabelleLegende.AddCell(Zelle_AlignLinks(WoUeb.gibText(845,"Darstellungsfarbe") + ": " + WoUeb.gibText(852,"Grau"), schwarzeSchrift(12), dokumentTabellenRaenderSichtbar));
            doc.Add(tabelleLegende);
        }
        #endregion
        #region CreateStrangschema
        /// <summary>
        /// Draws the duct-run schema: a heading, then a 16-column table that starts with the roof
        /// area and adds one block per floor, then an eight-column legend explaining the arrow
        /// symbols.
        /// </summary>
        private void CreateStrangschema(Document doc)
        {
            // Hides the class field: the legend text here is set in 9 points.
            int FONTSIZE_HEADLINE = 9;
            // [2006-03-10] 
            // ------- Parameter für Kopfzeile
            PdfPTable table = new PdfPTable(1);
            // Satz für gesamte Tabelle
            table.WidthPercentage = 100;
            // Zeilenabstand nach Tabelle
            table.SpacingAfter = 25;
            table.AddCell(Zelle_AlignLinks((WoUeb.gibText(735,"Strangschema (Luftverteilung im Haus)") + ":"), schwarzeUeberSchrift(15,true), dokumentTabellenRaenderSichtbar));
            doc.Add(table);
            PdfPTable tabelleSchema = new PdfPTable(16);
            tabelleSchema.WidthPercentage = 100;
            // The column widths are symmetric, mirroring the exhaust side on the left and the
            // supply side on the right.
            tabelleSchema.SetWidths(new float[] { 5, 2, 2, 2, 18, 5, 12, 4, 4, 12, 5, 18, 2, 2, 2, 5 });
            tabelleSchema.SpacingAfter = 25;
            Lüftungsgerät.Stockwerke aufstellung = this.Tellarex.geraetedaten.aufstellung;
            // The roof area is added first, so it appears at the top of the table.
            this.Schema_AddDachbereich(tabelleSchema);
            // Goes through the floor list backwards, from the last index to the first, so the last
            // floor in the list appears first, just under the roof.
            for (int i = this.Tellarex.gebaeudedaten.etagen.Count; i > 0; i--)
            {
                Auslegungsdaten.Etage e = this.Tellarex.gebaeudedaten.etagen[i - 1];
                if (e != null)
                {
                    // A floor gets a block if it has rooms, or if the unit is installed on it,
                    // even when it has no rooms. Null entries are skipped.
                    if ((e.raeume.Count > 0) || (e.stockwerk == aufstellung))
                        this.Schema_AddEtagenschema(tabelleSchema, e, aufstellung);
                }
            }
            doc.Add(tabelleSchema);
            // Eight columns. The two legend rows below add exactly eight cells each, and the
            // heading spans all eight.
            PdfPTable tabelleLegende = new PdfPTable(8);
            tabelleLegende.KeepTogether = true;
            tabelleLegende.WidthPercentage = 100;
            tabelleLegende.SetWidths(new float[] { 11, 18, 9, 12, 12, 9, 18, 11 });
            tabelleLegende.SpacingAfter = 25;
            PdfPCell legende = Zelle_AlignLinks(WoUeb.gibText(751,"Legende"), schwarzeUeberSchrift(15,true), dokumentTabellenRaenderSichtbar);
            legende.Colspan = 8;
            tabelleLegende.AddCell(legende);
            AddLeerZeilen(tabelleLegende, 1);
            // Row one: a blank edge cell, the exhaust room and volume boxes, the yellow and red
            // arrow cells, the supply volume and room boxes, and another blank edge cell.
            tabelleLegende.AddCell(Zelle_AlignMitte("", schwarzeSchrift(FONTSIZE_HEADLINE), dokumentTabellenRaenderSichtbar, 20));

            tabelleLegende.AddCell(Zelle_AlignMitte(WoUeb.gibText(754,"Abluftraum"), schwarzeSchrift(FONTSIZE_HEADLINE), mitRahmen, 20));
            tabelleLegende.AddCell(Zelle_AlignMitte(WoUeb.gibText(755,"Abluft- volumen"), schwarzeSchrift(FONTSIZE_HEADLINE), mitRahmen, 20));

            // The arrow is appended to a cell holding one space. The yellow font marks the exhaust
            // arrow and the red font marks the supply arrow.
            PdfPCell fuellung = Zelle_AlignLinks(" ", gelbeSchrift(FONTSIZE_HEADLINE), dokumentTabellenRaenderSichtbar);
            fuellung.AddElement(this.pfeil1Abl);
            tabelleLegende.AddCell(fuellung);
            fuellung = Zelle_AlignLinks(" ", roteSchrift(FONTSIZE_HEADLINE), dokumentTabellenRaenderSichtbar);
            fuellung.AddElement(this.pfeil1Zul);
            tabelleLegende.AddCell(fuellung);
            tabelleLegende.AddCell(Zelle_AlignMitte(WoUeb.gibText(756,"Zuluft- volumen"), schwarzeSchrift(FONTSIZE_HEADLINE), mitRahmen, 20));
            tabelleLegende.AddCell(Zelle_AlignMitte(WoUeb.gibText(757,"Zuluftraum"), schwarzeSchrift(FONTSIZE_HEADLINE), mitRahmen, 20));

            tabelleLegende.AddCell(Zelle_AlignMitte("", schwarzeSchrift(FONTSIZE_HEADLINE), dokumentTabellenRaenderSichtbar, 20));

            // Row two: a blank cell, the explanation spanning six columns, a blank cell — again
            // eight in all.
            tabelleLegende.AddCell(Zelle_AlignMitte("", schwarzeSchrift(FONTSIZE_HEADLINE), dokumentTabellenRaenderSichtbar, 20));
            PdfPCell legende2 = Zelle_AlignLinks(WoUeb.gibText(752,"Anzahl der dargestellten Pfeile") + " = " 
                                                     + WoUeb.gibText(753,"Anzahl der angeschlossenen Luftverteilschläuche pro Ventil"), 
                                                    schwarzeSchrift(FONTSIZE_HEADLINE), dokumentTabellenRaenderSichtbar);
            legende2.Colspan = 6;
            tabelleLegende.AddCell(legende2);
            tabelleLegende.AddCell(Zelle_AlignMitte("", schwarzeSchrift(FONTSIZE_HEADLINE), dokumentTabellenRaenderSichtbar, 20));
            doc.Add(tabelleLegende);
            doc.NewPage();
        }
        #endregion
        #region CreateStrangschema_PushPull
        private void CreateStrangschema_PushPull(Document doc)
        {
        }
        #endregion
    } // Ende Class
}
