/*
 * Writes two sections of a PDF report into the iTextSharp Document it is given.
 * CreateLufteinauslaesse walks the building's storeys twice. The first pass builds a ten-column
 * room table for each selected storey. The second fills a three-column summary with per-storey
 * hose counts, followed by project-wide hose and distributor totals. CreateGebaeudedaten then adds
 * heading and label/value tables whose rows depend on the calculation basis, the calculation
 * kernel and whether the device is a PushPull unit, and appends the liability note. Both methods
 * read the shared Tellarex project object and the class's cell and font helpers, and both end with
 * doc.NewPage(), so whatever follows starts on a fresh page.
 */
using System;

namespace TELLAREX
{
    /// <summary>
    /// Erzeugt den Bericht
    /// </summary>
    public partial class Bericht
    {
        /// <summary>
        /// Erstellen der Tabellen Luftein- &/ Auslässe
        /// </summary>
        /// <param name="doc"></param>
        void CreateLufteinauslaesse(iTextSharp.text.Document doc)
        {

            // PDF Tabelle Luftein- &/oder Auslässe Etage0...3, die in der oberen Menuleiste Etagenübrsicht gewählt wurden
            iTextSharp.text.pdf.PdfPTable pTabLuft = new iTextSharp.text.pdf.PdfPTable(1);
            // The section heading is a one-column table at full page width, and SpacingAfter 25
            // leaves a gap below it. It is added to doc before the storey loop, so it stands above
            // every storey table.
            pTabLuft.WidthPercentage = 100;
            pTabLuft.SpacingAfter = 25;
            pTabLuft.AddCell(Zelle_AlignLinks(WoUeb.gibText(352, "Luftein- / Auslässe") + ":", schwarzeUeberSchrift(15, true), this.dokumentTabellenRaenderSichtbar));
            doc.Add(pTabLuft);

            iTextSharp.text.Paragraph para;
            // strTemp is reused for two heading rows. It first holds the ten room-table headings
            // for each storey, then the three summary headings, and it is overwritten before each
            // AddTabellenKopfZeile call reads it.
            string[] strTemp = null;
            // for-each-Schleife für jede Etage
            foreach (TELLAREX.Auslegungsdaten.Etage etage in Tellarex.gebaeudedaten.etagen)
            {
                // Only storeys marked as selected get a table. The summary loop below applies the
                // same filter, so the summary lists exactly the storeys shown here, in the same
                // order.
                if (etage.gewaehlt)
                {
                    iTextSharp.text.pdf.PdfPTable pTabLuftEtage = new iTextSharp.text.pdf.PdfPTable(10);
                    pTabLuftEtage.WidthPercentage = 100;
                    // The widths are relative and sum to 96. The room type column, for example,
                    // gets 17/96 of the table, about 17.7 % of the page width. The array has one
                    // entry for each of the ten columns.
                    pTabLuftEtage.SetWidths(new float[] { 6, 6, 17, 9, 8, 10, 10, 10, 7, 13 });
                    pTabLuftEtage.SpacingAfter = 10;
                    // With KeepTogether, iTextSharp moves the whole storey table to a new page
                    // when it would not fit into the space left on the current one, instead of
                    // splitting it.
                    pTabLuftEtage.KeepTogether = true;

                    // Under ru-RU the storey caption uses the class's schwarzeSchrift at size 12.
                    // Every other UI language takes the font that FontFactory returns for the name
                    // "Center".
                    if (Konstante.UISprache == "ru-RU")
                    {
                        para = new iTextSharp.text.Paragraph(EnumHelper.GetUebersetzungsText(etage.stockwerk) + ":", schwarzeSchrift(12));
                    }
                    else
                    {
                        // Etagenname
                        para = new iTextSharp.text.Paragraph(EnumHelper.GetUebersetzungsText(etage.stockwerk) + ":", iTextSharp.text.FontFactory.GetFont("Center"));
                    }

                    iTextSharp.text.pdf.PdfPCell cellStoreyName = new iTextSharp.text.pdf.PdfPCell(para);
                    // Spanning all columns makes the storey name fill one complete row, so the
                    // cells that follow start again at the first column.
                    cellStoreyName.Colspan = pTabLuftEtage.NumberOfColumns;
                    cellStoreyName.Border = this.dokumentTabellenRaenderSichtbar;
                    pTabLuftEtage.AddCell(cellStoreyName);

                    // 1 leerzeile
                    AddLeerZeilen(pTabLuftEtage, 1);

                    // Spaltenüberschrift
                    strTemp = new string[] { WoUeb.gibText(438, "Nr."), "", WoUeb.gibText(439, "Raumtyp") + "\r\n\"" + WoUeb.gibText(440, "Raumbez.") + "\"", WoUeb.gibText(466, "Luftstrom") + " [m³/h]", WoUeb.gibText(467, "Anzahl Ventile"), WoUeb.gibText(468, "Anzahl Schläuche"), WoUeb.gibText(518, "Schlauch- system"), WoUeb.gibText(885, "Anschluss- position"), WoUeb.gibText(886, "Winkel"), WoUeb.gibText(471, "Ventil- ausführung") };
                    // The heading array has ten entries, one per column. A different count would
                    // shift every following row of cells.
                    AddTabellenKopfZeile(pTabLuftEtage, strTemp);

                    // for-each-Schleife für jeden Raum
                    foreach (TELLAREX.Auslegungsdaten.Raum raum in etage.raeume)
                    {
                        // Rooms whose type is undef get no row at all. Every other room adds
                        // exactly ten cells, one full row, because each optional column below adds
                        // either a value or an empty bordered cell. PdfPTable places cells left to
                        // right and wraps by column count, so a branch adding one cell more or
                        // fewer would misalign all later rooms. The air flow is rounded with
                        // Math.Round, which rounds halves to even: 42.5 becomes 42 and 43.5
                        // becomes 44.
                        if (raum.raumtyp != Lüftungsgerät.Raumtyp.undef)
                        {
                            // Nr. Etage.Raum
                            pTabLuftEtage.AddCell(Zelle_AlignMitte(raum.nr, schwarzeSchrift(this.FONTSIZE), mitRahmen, 0f));
                            // Icon Test : vom Typ raum.luftart
                            pTabLuftEtage.AddCell(GeneralMethods.fuegeIconZurLuftartHinzu_Bericht(raum, Zelle_AlignMitte("", schwarzeSchrift(this.FONTSIZE), mitRahmen, 0f), false));
                            // Raumname
                            if (raum.raumbezeichnung != null)
                                pTabLuftEtage.AddCell(Zelle_AlignMitte(EnumHelper.GetUebersetzungsText(raum.raumtyp) + " \r\n\"" + raum.raumbezeichnung + "\"", schwarzeSchrift(this.FONTSIZE), mitRahmen, 0f));
                            else
                                pTabLuftEtage.AddCell(Zelle_AlignMitte(EnumHelper.GetUebersetzungsText(raum.raumtyp), schwarzeSchrift(this.FONTSIZE), mitRahmen, 0f));
                            // Luftmenge des Raumes
                            pTabLuftEtage.AddCell(Zelle_AlignMitte(Math.Round(raum.luftmengeDesRaumes, 0).ToString(), schwarzeSchrift(this.FONTSIZE), mitRahmen, 0f));
                            // Anzahl Ventile
                            pTabLuftEtage.AddCell(Zelle_AlignMitte(raum.ventile.Count.ToString(), schwarzeSchrift(this.FONTSIZE), mitRahmen, 0f));

                            //Anzahl Schläuche incl. Schlauchsystem

                            if (raum.Anzahl_schläuche > 0)
                            {
                                // This branch is reached only for rooms with at least one hose.
                                // The project's hose system ID is the default, and a room's own
                                // system replaces it unless that is undef. Both branches of the
                                // enclosing if add exactly two cells, hose count and system label.
                                int ID = this.Tellarex.schlauchsystem.SchlauchID;
                                if (raum.individuellesSystemFuerVentil != Lüftungsgerät.Schlauchsysteme.undef)
                                {
                                    // The room's enum is turned into its integer value so it can
                                    // be compared with the same integer form of each
                                    // Schlauchsysteme member below.
                                    ID = EnumHelper.GetWertVonEnum(raum.individuellesSystemFuerVentil);
                                }
                                pTabLuftEtage.AddCell(Zelle_AlignMitte(raum.Anzahl_schläuche.ToString(), schwarzeSchrift(this.FONTSIZE), mitRahmen, 0f));
                                // The ID is compared with five hose systems, each printed as a
                                // fixed label. A room set individually to rund_63, for example,
                                // shows "DN63" even if the project's system is rund_75.
                                if (ID == EnumHelper.GetWertVonEnum(Lüftungsgerät.Schlauchsysteme.rund_75))
                                {
                                    pTabLuftEtage.AddCell(Zelle_AlignMitte("DN75", schwarzeSchrift(this.FONTSIZE), mitRahmen, 0f));
                                }
                                else if (ID == EnumHelper.GetWertVonEnum(Lüftungsgerät.Schlauchsysteme.rund_63))
                                {
                                    pTabLuftEtage.AddCell(Zelle_AlignMitte("DN63", schwarzeSchrift(this.FONTSIZE), mitRahmen, 0f));
                                }
                                else if (ID == EnumHelper.GetWertVonEnum(Lüftungsgerät.Schlauchsysteme.rund_90))
                                {
                                    pTabLuftEtage.AddCell(Zelle_AlignMitte("DN90", schwarzeSchrift(this.FONTSIZE), mitRahmen, 0f));
                                }
                                else if (ID == EnumHelper.GetWertVonEnum(Lüftungsgerät.Schlauchsysteme.flach_100))
                                {
                                    pTabLuftEtage.AddCell(Zelle_AlignMitte("50x100", schwarzeSchrift(this.FONTSIZE), mitRahmen, 0f));
                                }
                                else if (ID == EnumHelper.GetWertVonEnum(Lüftungsgerät.Schlauchsysteme.flach_140))
                                {
                                    pTabLuftEtage.AddCell(Zelle_AlignMitte("50x140", schwarzeSchrift(this.FONTSIZE), mitRahmen, 0f));
                                }
                                else
                                {
                                    // An ID that matches none of the five systems still gets an
                                    // empty bordered cell, so the row keeps its ten columns.
                                    pTabLuftEtage.AddCell(this.dummyLeerMitRahmen);
                                }
                            }
                            else
                            {
                                // With no hoses, both the count and the system column stay empty
                                // rather than showing 0.
                                pTabLuftEtage.AddCell(this.dummyLeerMitRahmen);
                                pTabLuftEtage.AddCell(this.dummyLeerMitRahmen);
                            }

                            // Lage der Ventile im Raum
                            pTabLuftEtage.AddCell(Zelle_AlignMitte(EnumHelper.GetUebersetzungsText(raum.ventilposition), schwarzeSchrift(this.FONTSIZE), mitRahmen, 0f));

                            // Sonderfall
                            if (raum.ventile.Count == 0)
                            {
                                // A room without valves shows neither connection angle nor valve
                                // type, even if those fields hold values.
                                pTabLuftEtage.AddCell(this.dummyLeerMitRahmen);
                                pTabLuftEtage.AddCell(this.dummyLeerMitRahmen);
                            }
                            else
                            {
                                // Ventilanschlusswinkel
                                if (raum.ventilanschlusswinkel != Lüftungsgerät.Anschlusswinkel.undef)
                                {
                                    // A set angle is shown as translated text. Undef yields an
                                    // empty bordered cell, so the column is always filled.
                                    pTabLuftEtage.AddCell(Zelle_AlignMitte(EnumHelper.GetUebersetzungsText(raum.ventilanschlusswinkel), schwarzeSchrift(this.FONTSIZE), mitRahmen, 0f));
                                }
                                else
                                {
                                    pTabLuftEtage.AddCell(this.dummyLeerMitRahmen);
                                }
                                // Ventilausführung
                                if (raum.ventilausfuehrung != Lüftungsgerät.Ventilausfuehrung.undef)
                                {
                                    // The valve type follows the same pattern: translated text
                                    // when set, an empty bordered cell for undef.
                                    pTabLuftEtage.AddCell(Zelle_AlignMitte(EnumHelper.GetUebersetzungsText(raum.ventilausfuehrung), schwarzeSchrift(this.FONTSIZE), mitRahmen, 0f));
                                }
                                else
                                {
                                    pTabLuftEtage.AddCell(this.dummyLeerMitRahmen);
                                }
                            }
                        }
                    }
                    // Each selected storey becomes its own table, so the storeys appear in the
                    // order of gebaeudedaten.etagen.
                    doc.Add(pTabLuftEtage);
                }
            }
            // Tabelle: Zusammenfassung Etage0...3
            iTextSharp.text.pdf.PdfPTable pTabLuftZusammen = new iTextSharp.text.pdf.PdfPTable(3);
            pTabLuftZusammen.WidthPercentage = 100;
            // The relative widths 6:2:2 give the label column 60 % of the width and each
            // air-direction column 20 %.
            pTabLuftZusammen.SetWidths(new float[] { 6, 2, 2 });
            pTabLuftZusammen.SpacingAfter = 10;
            pTabLuftZusammen.KeepTogether = true;

            // Überschrift Zusammenfassung
            if (Konstante.UISprache == "ru-RU")
            {
                // This uses the same font choice as the storey captions: schwarzeSchrift at size
                // 12 under ru-RU, the "Center" font otherwise.
                para = new iTextSharp.text.Paragraph(WoUeb.gibText(722, "Zusammenfassung") + ":", schwarzeSchrift(12));
            }
            else
            {
                para = new iTextSharp.text.Paragraph(WoUeb.gibText(722, "Zusammenfassung") + ":", iTextSharp.text.FontFactory.GetFont("Center"));
            }

            iTextSharp.text.pdf.PdfPCell cellTapZusammen = new iTextSharp.text.pdf.PdfPCell(para);
            // The caption spans all three columns and forms its own row. A blank row and the three
            // column headings follow it.
            cellTapZusammen.Colspan = pTabLuftZusammen.NumberOfColumns;
            cellTapZusammen.Border = dokumentTabellenRaenderSichtbar;
            pTabLuftZusammen.AddCell(cellTapZusammen);
            // 1 leerzeile
            AddLeerZeilen(pTabLuftZusammen, 1);

            // Spaltenüberschrift
            strTemp = new string[] { WoUeb.gibText(530, "Bezeichnung"), WoUeb.gibText(533, "Menge") + " " + WoUeb.gibText(567, "Zuluft"), WoUeb.gibText(533, "Menge") + " " + WoUeb.gibText(568, "Abluft") };
            AddTabellenKopfZeile(pTabLuftZusammen, strTemp);

            foreach (TELLAREX.Auslegungsdaten.Etage etage in Tellarex.gebaeudedaten.etagen)
            {
                // Each selected storey gets one row: a label with the translated storey name, then
                // the supply and extract hose counts from the storey's own calculation methods.
                // Both counts are printed without decimal places.
                if (etage.gewaehlt)
                {
                    // Anzahl Schläuche
                    pTabLuftZusammen.AddCell(Zelle_AlignLinks(WoUeb.gibText(468, "Anzahl Schläuche") + " - " + EnumHelper.GetUebersetzungsText(etage.stockwerk), schwarzeSchrift(this.FONTSIZE), this.mitRahmen));
                    // Zuluft
                    pTabLuftZusammen.AddCell(Zelle_AlignMitte(etage.berechneAnzahlSchlaeucheZuluft().ToString("0"), schwarzeSchrift(this.FONTSIZE), mitRahmen, 0f));
                    // Abluft
                    pTabLuftZusammen.AddCell(Zelle_AlignMitte(etage.berechneAnzahlSchlaeucheAbluft().ToString("0"), schwarzeSchrift(this.FONTSIZE), mitRahmen, 0f));
                }
            }

            // A blank row separates the per-storey rows from the project-wide totals.
            AddLeerZeilen(pTabLuftZusammen, 1);

            // Anzahl Schläuche für das gesamte Projekt
            // Aussenwanddurchlass AWD zählt in die Schlauchberechnung, da da Zuluft immer an eine Schlauchleitung angeschlossen ist.
            pTabLuftZusammen.AddCell(Zelle_AlignLinks(WoUeb.gibText(468, "Anzahl Schläuche") + " - " + WoUeb.gibText(365, "Gesamtes Projekt"), schwarzeSchrift(this.FONTSIZE), this.mitRahmen));
            // The project total is read from the stored schlauchkomponenten values. It is not
            // summed from the storey rows printed above.
            pTabLuftZusammen.AddCell(Zelle_AlignMitte(Tellarex.gebaeudedaten.schlauchkomponenten.schlaeucheZuluft.ToString("0"), schwarzeSchrift(this.FONTSIZE), mitRahmen, 0f));
            pTabLuftZusammen.AddCell(Zelle_AlignMitte(Tellarex.gebaeudedaten.schlauchkomponenten.schlaeucheAbluft.ToString("0"), schwarzeSchrift(this.FONTSIZE), mitRahmen, 0f));

            // Anzahl Verteiler für das gesamte Projekt
            pTabLuftZusammen.AddCell(Zelle_AlignLinks(WoUeb.gibText(643, "Anzahl Verteiler") + " - " + WoUeb.gibText(365, "Gesamtes Projekt"), schwarzeSchrift(this.FONTSIZE), this.mitRahmen));
            // Distributor totals come directly from the project object. This table has no
            // per-storey row for them.
            pTabLuftZusammen.AddCell(Zelle_AlignMitte(Tellarex.AnzahlVerteilerZuluft.ToString("0"), schwarzeSchrift(this.FONTSIZE), mitRahmen, 0f));
            pTabLuftZusammen.AddCell(Zelle_AlignMitte(Tellarex.AnzahlVerteilerAbluft.ToString("0"), schwarzeSchrift(this.FONTSIZE), mitRahmen, 0f));

            // Fertigmeldung zu iTextSharp
            doc.Add(pTabLuftZusammen);

            // neue Seite
            doc.NewPage();
        }

        /// <summary>
        /// Erstellen der Tabelle Gebäudedaten
        /// </summary>
        /// <param name="doc"></param>
        void CreateGebaeudedaten(iTextSharp.text.Document doc)
        {
            // All label and value cells in this section use this local font size instead of the
            // class's FONTSIZE.
            int FONTSIZE_2 = 10;
            // Gebäudedaten
            iTextSharp.text.pdf.PdfPTable pTab_0 = new iTextSharp.text.pdf.PdfPTable(1);
            // This heading table has the same layout as the one in CreateLufteinauslaesse: one
            // column, full width and a gap of 25 below.
            pTab_0.WidthPercentage = 100;
            pTab_0.SpacingAfter = 25;
            pTab_0.AddCell(Zelle_AlignLinks(WoUeb.gibText(347, "Gebäudedaten") + ":", schwarzeUeberSchrift(15, true), this.dokumentTabellenRaenderSichtbar));
            doc.Add(pTab_0);

            // Haustyp, Gesamtwohnfläche, Gesamtwohnvolumen, Gesamtzuluftfaktor
            iTextSharp.text.pdf.PdfPTable pTab_1 = new iTextSharp.text.pdf.PdfPTable(2);
            pTab_1.WidthPercentage = 100;
            // The label/value table splits 6:4, so labels take 60 % of the width. Each row adds a
            // label cell and a value cell together, which keeps every value beside its label.
            // Optional rows add both cells or neither.
            pTab_1.SetWidths(new float[] { 6, 4 });
            pTab_1.SpacingAfter = 25;
            // Haustyp
            pTab_1.AddCell(Zelle_AlignLinks(WoUeb.gibText(413, "Haustyp"), schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
            pTab_1.AddCell(Zelle_AlignLinks(EnumHelper.GetUebersetzungsText(Tellarex.gebaeudedaten.gebaeudeTyp), schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
            // Fläche Gebäude
            pTab_1.AddCell(Zelle_AlignLinks(WoUeb.gibText(490, "Gesamtwohnfläche") + " / " + WoUeb.gibText(491, "Gesamtwohnvolumen"), schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
            // With the air-change basis, the volume is recalculated by
            // berechneGesamtvolumenDesGebaeudes. Otherwise the stored gesamtVolumen is printed.
            // Both figures use "0.00", so an area of 142.5 prints as "142.50", or "142,50" under a
            // German culture.
            if (Tellarex.gebaeudedaten.berechnungsbasis == Lüftungsgerät.Berechnungsbasis.luftwechsel)
            {
                pTab_1.AddCell(Zelle_AlignLinks(Tellarex.gebaeudedaten.gesamtFlaeche.ToString("0.00") + " m² / " + Tellarex.gebaeudedaten.berechneGesamtvolumenDesGebaeudes().ToString("0.00") + " m³", schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
            }
            else
            {
                pTab_1.AddCell(Zelle_AlignLinks(Tellarex.gebaeudedaten.gesamtFlaeche.ToString("0.00") + " m² / " + Tellarex.gebaeudedaten.gesamtVolumen.ToString("0.00") + " m³", schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
            }
            // The total supply factor row appears only when the basis is not air change and the
            // calculation kernel is not es_ES. In every other case the table goes straight on to
            // the fireplace row.
            if (Tellarex.gebaeudedaten.berechnungsbasis != Lüftungsgerät.Berechnungsbasis.luftwechsel
                && Tellarex.berechnungskern != Lüftungsgerät.Berechnungskern.es_ES)
            {
                pTab_1.AddCell(Zelle_AlignLinks(WoUeb.gibText(492, "Gesamtzuluftfaktor"), schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
                pTab_1.AddCell(Zelle_AlignLinks(Tellarex.gebaeudedaten.gesamtZuluftFaktor.ToString("0.00"), schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
            }
            // raumluftabhängige Feuerstätte
            pTab_1.AddCell(Zelle_AlignLinks(WoUeb.gibText(430, "raumluftabhängige Feuerstätte"), schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
            // The yes/no answer is printed as translated text, not as the bool value itself.
            if (Tellarex.gebaeudedaten.feuerstaette)
            {
                pTab_1.AddCell(Zelle_AlignLinks(WoUeb.gibText(602, "ja"), schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
            }
            else
            {
                pTab_1.AddCell(Zelle_AlignLinks(WoUeb.gibText(603, "nein"), schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
            }
            // Ständig im Gebäude lebende Personen
            if (Tellarex.gebaeudedaten.personenAnzahl > 0)
            {
                // This row appears only when the person count is above zero. The value shows the
                // count and, in brackets, the integer value of the luftmengeProPerson enum with
                // m³/h; with 4 persons and an enum value of 30 it reads "4 Personen (* 30 m³/h)"
                // in the default text.
                pTab_1.AddCell(Zelle_AlignLinks(WoUeb.gibText(915, "ständig im Gebäude lebende Personen"), schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
                pTab_1.AddCell(Zelle_AlignLinks(Tellarex.gebaeudedaten.personenAnzahl.ToString() + " " + WoUeb.gibText(914, "Personen") + " (* " + EnumHelper.GetWertVonEnum(Tellarex.gebaeudedaten.luftmengeProPerson).ToString() + " m³/h)", schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
            }

            // Fertigmeldung zu iTextSharp
            doc.Add(pTab_1);

            // Luftdichtheit Kategorie
            iTextSharp.text.pdf.PdfPTable pTab_2 = new iTextSharp.text.pdf.PdfPTable(1);
            // The second heading table uses the same layout as the first.
            pTab_2.WidthPercentage = 100;
            pTab_2.SpacingAfter = 25;
            pTab_2.AddCell(Zelle_AlignLinks(WoUeb.gibText(431, "Luftdichtheit der Gebäudehülle") + ":", schwarzeUeberSchrift(15, true), this.dokumentTabellenRaenderSichtbar));
            doc.Add(pTab_2);

            iTextSharp.text.pdf.PdfPTable pTab_3 = new iTextSharp.text.pdf.PdfPTable(2);
            pTab_3.WidthPercentage = 100;
            pTab_3.SetWidths(new float[] { 6, 4 });
            // Both branches below add six cells, three label/value rows, so the table's shape does
            // not depend on the airtightness variant.
            pTab_3.SpacingAfter = 25;
            // Mit Vorgabe
            if (Tellarex.gebaeudedaten.luftdichtheit.variante == Lüftungsgerät.Luftdichtheitsrechnung.mitVorgabe && Tellarex.gebaeudedaten.luftdichtheit != null)
            {
                // Kategorie A
                pTab_3.AddCell(Zelle_AlignLinks(WoUeb.gibText(436, "Kategorie A"), schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
                // Variant mitVorgabe prints fixed texts for the air change at 50 Pa and for the
                // pressure exponent. They are literal strings with a comma as decimal separator,
                // independent of the current culture.
                pTab_3.AddCell(this.dummyLeer);
                // Luftwechsel bei 50 Pa
                pTab_3.AddCell(Zelle_AlignLinks(WoUeb.gibText(433, "Luftwechsel bei 50 Pa"), schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
                pTab_3.AddCell(Zelle_AlignLinks("1/1,0 h", schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
                // Druckexponent n bei Kategorie A
                pTab_3.AddCell(Zelle_AlignLinks(WoUeb.gibText(434, "Druckexponent") + " n", schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
                pTab_3.AddCell(Zelle_AlignLinks("0,667", schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
            }
            else // ohne Vorgabe der Luftwechselzahl
            {
                // Kategorie A
                pTab_3.AddCell(Zelle_AlignLinks(WoUeb.gibText(436, "Kategorie A"), schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
                // Any other variant prints the stored measured value and pressure exponent with
                // two decimals. A messwert of 1.5, for example, shows as "1.50" or "1,50"
                // depending on culture. The category label and the empty cell match the other
                // branch.
                pTab_3.AddCell(this.dummyLeer);
                // Luftwechsel bei 50 Pa
                pTab_3.AddCell(Zelle_AlignLinks(WoUeb.gibText(433, "Luftwechsel bei 50 Pa"), schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
                pTab_3.AddCell(Zelle_AlignLinks(Tellarex.gebaeudedaten.luftdichtheit.messwert.ToString("0.00"), schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
                // Druckexponent n bei Kategorie A
                pTab_3.AddCell(Zelle_AlignLinks(WoUeb.gibText(434, "Druckexponent") + " n", schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
                pTab_3.AddCell(Zelle_AlignLinks(Tellarex.gebaeudedaten.luftdichtheit.druckexponent.ToString("0.00"), schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
            }

            doc.Add(pTab_3);


            // Notwendigkeit lüftungstechnischer Maßnahmen
            iTextSharp.text.pdf.PdfPTable pTab_4 = new iTextSharp.text.pdf.PdfPTable(1);
            pTab_4.WidthPercentage = 100;
            pTab_4.SpacingAfter = 25;
            // The third heading introduces the ventilation figures table that follows.
            pTab_4.AddCell(Zelle_AlignLinks(WoUeb.gibText(604, "Notwendigkeit lüftungstechnische Maßnahmen") + ":", schwarzeUeberSchrift(15, true), this.dokumentTabellenRaenderSichtbar));
            doc.Add(pTab_4);

            iTextSharp.text.pdf.PdfPTable pTab_5 = new iTextSharp.text.pdf.PdfPTable(2);
            pTab_5.WidthPercentage = 100;
            pTab_5.SetWidths(new float[] { 6, 4 });
            pTab_5.SpacingAfter = 25;
            pTab_5.AddCell(Zelle_AlignLinks(WoUeb.gibText(487, "Reduzierte Lüftung"), schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
            // Reduced ventilation comes from berechneAussenluftMindestlueftung and is printed as a
            // whole number of m³/h.
            pTab_5.AddCell(Zelle_AlignLinks(Tellarex.gebaeudedaten.berechneAussenluftMindestlueftung().ToString("0") + " m³/h", schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));

            // With the air-change basis, nominal ventilation is building volume times
            // luftwechselfaktor; 300 m³ × 0.5, for example, gives 150 m³/h. Otherwise the stored
            // aussenluftGebaeude value is printed.
            if (Tellarex.gebaeudedaten.berechnungsbasis == Lüftungsgerät.Berechnungsbasis.luftwechsel)
            {
                pTab_5.AddCell(Zelle_AlignLinks(WoUeb.gibText(488, "Nennlüftung"), schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
                pTab_5.AddCell(Zelle_AlignLinks((Tellarex.gebaeudedaten.berechneGesamtvolumenDesGebaeudes() * Tellarex.gebaeudedaten.luftwechselfaktor).ToString("0") + " m³/h", schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
            }
            else
            {
                pTab_5.AddCell(Zelle_AlignLinks(WoUeb.gibText(488, "Nennlüftung"), schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
                pTab_5.AddCell(Zelle_AlignLinks(Tellarex.gebaeudedaten.aussenluftGebaeude.ToString("0") + " m³/h", schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
            }

            pTab_5.AddCell(Zelle_AlignLinks(WoUeb.gibText(489, "Intensivlüftung"), schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
            pTab_5.AddCell(Zelle_AlignLinks(Tellarex.gebaeudedaten.berechneAussenluftIntensivlueftung().ToString("0") + " m³/h", schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));

            // The moisture protection row is left out for the es_ES kernel, as is the total supply
            // factor row in pTab_1.
            if (Tellarex.berechnungskern != Lüftungsgerät.Berechnungskern.es_ES)
            {
                // Both text keys start at 999999. If waermeschutz matches none of the four cases,
                // they keep that value, and gibText receives it together with the fallback "...".
                int txt1 = 999999, txt2 = 999999;
                // widersprüchliche Vorgabe wird in der Sprache des Auslegungsprogramme interpretiert ['Wärmeschutz'-'Last', 'Feuchteschutz'-'Luftdichtheit']
                #region Widersprüchliche Angaben
                switch (Tellarex.gebaeudedaten.waermeschutz)
                {
                    // Each case combines two independent choices. txt1 follows the heat protection
                    // part (WSGering or WSHoch) and txt2 the load part (LastHoch or LastGering),
                    // so each key takes one of two values.
                    case Lüftungsgerät.Waermeschutz.WSGering_LastHoch:
                        txt1 = 937;
                        txt2 = 940;
                        break;
                    case Lüftungsgerät.Waermeschutz.WSGering_LastGering:
                        txt1 = 937;
                        txt2 = 939;
                        break;
                    case Lüftungsgerät.Waermeschutz.WSHoch_LastHoch:
                        txt1 = 938;
                        txt2 = 940;
                        break;
                    case Lüftungsgerät.Waermeschutz.WSHoch_LastGering:
                        txt1 = 938;
                        txt2 = 939;
                        break;
                }
                #endregion
                // The label puts the heat protection and load texts in brackets after
                // "Feuchteschutz". The value comes from berechneWaermeschutz.
                pTab_5.AddCell(Zelle_AlignLinks(WoUeb.gibText(484, "Feuchteschutz") + " (" + WoUeb.gibText(936, "Wärmeschutz") + " " + WoUeb.gibText(txt1, "...") + " - " + WoUeb.gibText(txt2, "...") + ")", schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
                pTab_5.AddCell(Zelle_AlignLinks(Tellarex.gebaeudedaten.berechneWaermeschutz().ToString("0") + " m³/h", schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
            }

            // The air change factor itself is listed only for the air-change basis, with one
            // decimal, so 0.62 prints as "0.6".
            if (Tellarex.gebaeudedaten.berechnungsbasis == Lüftungsgerät.Berechnungsbasis.luftwechsel)
            {
                pTab_5.AddCell(Zelle_AlignLinks(WoUeb.gibText(793, "Luftwechselfaktor"), schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
                pTab_5.AddCell(Zelle_AlignLinks(Tellarex.gebaeudedaten.luftwechselfaktor.ToString("0.0"), schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
            }

            AddLeerZeilen(pTab_5, 1);

            // Fan rows are written only for devices that are not PushPull. The block near the end
            // of the method covers exactly the opposite case, so precisely one of the two appears.
            if (!Tellarex.geraetedaten.IstGrundgeraet(Lüftungsgerät.Grundgeraet.PushPull))
            {
                // Grundlüftung für Ventilator
                pTab_5.AddCell(Zelle_AlignLinks(WoUeb.gibText(496, "Grundlüftung Ventilator"), schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
                pTab_5.AddCell(Zelle_AlignLinks(Tellarex.gebaeudedaten.berechneVentilatorGrundlueftung().ToString("0") + " m³/h", schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));

                // Ventilatoreinstellungen für Grundlüftung
                pTab_5.AddCell(Zelle_AlignLinks(String.Format(WoUeb.gibText(498, "Geräteeinstellung Stufe {0}"), "1"), schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
                // Only stage 1 takes the device type as an argument. Stages 2 to 4 are calculated
                // without it.
                pTab_5.AddCell(Zelle_AlignLinks(Tellarex.gebaeudedaten.berechneVentilatorStufe1(Tellarex.geraetedaten.grundgeraet).ToString("0") + " m³/h", schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));

                // The translated template goes through String.Format, which puts the stage number
                // into {0}. A translation without {0} drops the number, and one with a higher
                // placeholder index throws a FormatException.
                pTab_5.AddCell(Zelle_AlignLinks(String.Format(WoUeb.gibText(498, "Geräteeinstellung Stufe {0}"), "2"), schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
                pTab_5.AddCell(Zelle_AlignLinks(Tellarex.gebaeudedaten.berechneVentilatorStufe2().ToString("0") + " m³/h", schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));

                pTab_5.AddCell(Zelle_AlignLinks(String.Format(WoUeb.gibText(498, "Geräteeinstellung Stufe {0}"), "3"), schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
                pTab_5.AddCell(Zelle_AlignLinks(Tellarex.gebaeudedaten.berechneVentilatorStufe3().ToString("0") + " m³/h", schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));

                pTab_5.AddCell(Zelle_AlignLinks(String.Format(WoUeb.gibText(498, "Geräteeinstellung Stufe {0}"), "4"), schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
                pTab_5.AddCell(Zelle_AlignLinks(Tellarex.gebaeudedaten.berechneVentilatorStufe4().ToString("0") + " m³/h", schwarzeSchrift(FONTSIZE_2), this.dokumentTabellenRaenderSichtbar));
            }

            // Fertigmeldung zu iTextSharp
            doc.Add(pTab_5);

            // PushPull units get a two-column table instead, with PushPull-45 on the left and
            // PushPull-30 on the right, and five stages each.
            if (Tellarex.geraetedaten.IstGrundgeraet(Lüftungsgerät.Grundgeraet.PushPull))
            {
                // FONTSIZE_1 has the same value as FONTSIZE_2 and is used only for this table.
                int FONTSIZE_1 = 10;

                // Tabelle PushPull
                iTextSharp.text.pdf.PdfPTable pTab_2_6 = new iTextSharp.text.pdf.PdfPTable(2);
                pTab_2_6.WidthPercentage = 100;
                // The widths are equal at 5:5, so each device column takes half the page.
                pTab_2_6.SetWidths(new float[] { 5, 5 });
                pTab_2_6.SpacingAfter = 25;
                pTab_2_6.AddCell(Zelle_AlignLinks(WoUeb.gibText(999999, "PushPull-45"), schwarzeSchrift(FONTSIZE_1), this.dokumentTabellenRaenderSichtbar));
                pTab_2_6.AddCell(Zelle_AlignLinks(WoUeb.gibText(999999, "PushPull-30"), schwarzeSchrift(FONTSIZE_1), this.dokumentTabellenRaenderSichtbar));

                // Each row pairs the same stage of both devices. The m³/h figure is the integer
                // value of the matching PPGeraeteStufen member, so changing those enum values
                // changes this table.
                pTab_2_6.AddCell(Zelle_AlignLinks(string.Format(WoUeb.gibText(498, "Geräteeinstellung Stufe {0}"), "1") + " = " + EnumHelper.GetWertVonEnum(Lüftungsgerät.PPGeraeteStufen.pp45_1) + " m³/h", schwarzeSchrift(FONTSIZE_1), this.dokumentTabellenRaenderSichtbar));
                pTab_2_6.AddCell(Zelle_AlignLinks(string.Format(WoUeb.gibText(498, "Geräteeinstellung Stufe {0}"), "1") + " = " + EnumHelper.GetWertVonEnum(Lüftungsgerät.PPGeraeteStufen.pp30_1) + " m³/h", schwarzeSchrift(FONTSIZE_1), this.dokumentTabellenRaenderSichtbar));

                pTab_2_6.AddCell(Zelle_AlignLinks(string.Format(WoUeb.gibText(498, "Geräteeinstellung Stufe {0}"), "2") + " = " + EnumHelper.GetWertVonEnum(Lüftungsgerät.PPGeraeteStufen.pp45_2) + " m³/h", schwarzeSchrift(FONTSIZE_1), this.dokumentTabellenRaenderSichtbar));
                pTab_2_6.AddCell(Zelle_AlignLinks(string.Format(WoUeb.gibText(498, "Geräteeinstellung Stufe {0}"), "2") + " = " + EnumHelper.GetWertVonEnum(Lüftungsgerät.PPGeraeteStufen.pp30_2) + " m³/h", schwarzeSchrift(FONTSIZE_1), this.dokumentTabellenRaenderSichtbar));

                pTab_2_6.AddCell(Zelle_AlignLinks(string.Format(WoUeb.gibText(498, "Geräteeinstellung Stufe {0}"), "3") + " = " + EnumHelper.GetWertVonEnum(Lüftungsgerät.PPGeraeteStufen.pp45_3) + " m³/h", schwarzeSchrift(FONTSIZE_1), this.dokumentTabellenRaenderSichtbar));
                pTab_2_6.AddCell(Zelle_AlignLinks(string.Format(WoUeb.gibText(498, "Geräteeinstellung Stufe {0}"), "3") + " = " + EnumHelper.GetWertVonEnum(Lüftungsgerät.PPGeraeteStufen.pp30_3) + " m³/h", schwarzeSchrift(FONTSIZE_1), this.dokumentTabellenRaenderSichtbar));

                pTab_2_6.AddCell(Zelle_AlignLinks(string.Format(WoUeb.gibText(498, "Geräteeinstellung Stufe {0}"), "4") + " = " + EnumHelper.GetWertVonEnum(Lüftungsgerät.PPGeraeteStufen.pp45_4) + " m³/h", schwarzeSchrift(FONTSIZE_1), this.dokumentTabellenRaenderSichtbar));
                pTab_2_6.AddCell(Zelle_AlignLinks(string.Format(WoUeb.gibText(498, "Geräteeinstellung Stufe {0}"), "4") + " = " + EnumHelper.GetWertVonEnum(Lüftungsgerät.PPGeraeteStufen.pp30_4) + " m³/h", schwarzeSchrift(FONTSIZE_1), this.dokumentTabellenRaenderSichtbar));

                pTab_2_6.AddCell(Zelle_AlignLinks(string.Format(WoUeb.gibText(498, "Geräteeinstellung Stufe {0}"), "5") + " = " + EnumHelper.GetWertVonEnum(Lüftungsgerät.PPGeraeteStufen.pp45_5) + " m³/h", schwarzeSchrift(FONTSIZE_1), this.dokumentTabellenRaenderSichtbar));
                pTab_2_6.AddCell(Zelle_AlignLinks(string.Format(WoUeb.gibText(498, "Geräteeinstellung Stufe {0}"), "5") + " = " + EnumHelper.GetWertVonEnum(Lüftungsgerät.PPGeraeteStufen.pp30_5) + " m³/h", schwarzeSchrift(FONTSIZE_1), this.dokumentTabellenRaenderSichtbar));

                // This table is added after pTab_5, so for PushPull units it follows the
                // ventilation rows directly and comes before the liability note.
                doc.Add(pTab_2_6);
            }

            // Haftungshinweis an den Bericht
            CreateHaftungshinweis(doc);

            // neue Seite
            doc.NewPage();
        }

    }
}
