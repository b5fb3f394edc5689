/*
 * Writes three sections of a PDF report with iTextSharp. The first holds project, contact person
 * and executing company as label/value tables, the second one room-dimension table per selected
 * floor, and the third one air-volume table per selected floor. Each method reads the shared
 * Tellarex data (project, company, building and device data) and builds PdfPTable objects with the
 * cell and font helpers of the partial Bericht class. It adds them to the Document passed in and
 * ends with doc.NewPage(), so the order in which the caller invokes the methods is the order of
 * their pages. PdfPTable fills cells row by row, so every branch below must add exactly as many
 * cells per row as its table has columns.
 */
using System;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace TELLAREX
{
    public partial class Bericht
    {
        /// <summary>
        /// Emits three two-column tables in this order: project, contact person and company. Every
        /// data line is a right-aligned label cell followed by a left-aligned value cell. Because
        /// cells are placed row by row, a label added without its value would shift every following
        /// cell into the wrong column.
        /// </summary>
        private void CreatePersonendaten(Document doc)
        {
            // Prefixed to every value so it stands apart from the right-aligned label. In C#
            // concatenating a null field with this string yields only the spaces, so missing
            // project data prints as a blank value.
            string FORMAT_LEER = "   ";
            // Font size of all label and value cells in these three tables; the section headings
            // use the separate heading font at size 15.
            int FORMAT_FONTSIZE = 12;

            // 1. PROJEKT ==================================================================================================================
            PdfPTable table_Tab1 = new PdfPTable(2);
            // Full page width; SetWidths takes relative weights, so labels get 35 % and values 65
            // % of that width.
            table_Tab1.WidthPercentage = 100;
            table_Tab1.SetWidths(new float[] { 35, 65 });
            // Adds 30 points of vertical space after the table to separate it from the next
            // section.
            table_Tab1.SpacingAfter = 30;
            // Kopfzeilen
            table_Tab1.AddCell(Zelle_AlignLinks(WoUeb.gibText(375, "Projekt") + ":", schwarzeUeberSchrift(15, true), dokumentTabellenRaenderSichtbar));
            // The heading uses only the first column, so this empty cell completes the heading row
            // before the data rows start.
            table_Tab1.AddCell(dummyLeer);
            // Datenzeilen
            AddLeerZeilen(table_Tab1, 1);
            // The label comes from WoUeb.gibText, called with a numeric key and a German default
            // text; the colon is appended here for every label.
            table_Tab1.AddCell(Zelle_AlignRechts(WoUeb.gibText(394, "Projektbezeichnung") + ":", schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab1.AddCell(Zelle_AlignLinks(FORMAT_LEER + Tellarex.projektdaten.projektName, schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab1.AddCell(Zelle_AlignRechts(WoUeb.gibText(395, "Projektnummer") + ":", schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab1.AddCell(Zelle_AlignLinks(FORMAT_LEER + Tellarex.projektdaten.projektNummer, schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            AddLeerZeilen(table_Tab1, 1);
            table_Tab1.AddCell(Zelle_AlignRechts(WoUeb.gibText(408, "Bearbeiter") + ":", schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab1.AddCell(Zelle_AlignLinks(FORMAT_LEER + Tellarex.projektdaten.bearbeiter, schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab1.AddCell(Zelle_AlignRechts(WoUeb.gibText(407, "Bearbeitet am") + ":", schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab1.AddCell(Zelle_AlignLinks(FORMAT_LEER + Tellarex.projektdaten.bearbeitetAm, schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            AddLeerZeilen(table_Tab1, 1);
            table_Tab1.AddCell(Zelle_AlignRechts(WoUeb.gibText(406, "Ausführungsdatum") + ":", schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab1.AddCell(Zelle_AlignLinks(FORMAT_LEER + Tellarex.projektdaten.termin, schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            doc.Add(table_Tab1);

            // 2. KONTAKT ==================================================================================================================
            PdfPTable table_Tab2 = new PdfPTable(2);
            // Configured exactly like the project table, so the label and value columns line up
            // across all three sections.
            table_Tab2.WidthPercentage = 100;
            table_Tab2.SetWidths(new float[] { 35, 65 });           
            table_Tab2.SpacingAfter = 30;
            // Kopfzeilen
            table_Tab2.AddCell(Zelle_AlignLinks(WoUeb.gibText(702, "Kontaktperson") + ":", schwarzeUeberSchrift(15, true), dokumentTabellenRaenderSichtbar));
            // Completes the two-cell heading row, as in the project table.
            table_Tab2.AddCell(dummyLeer);
            // Datenzeilen
            AddLeerZeilen(table_Tab2, 1);
            // Contact rows run as salutation, surname and first name, then street, postcode and
            // town, then phone, mobile, fax and e-mail, with AddLeerZeilen calls between the
            // groups.
            table_Tab2.AddCell(Zelle_AlignRechts(WoUeb.gibText(396, "Anrede") + ":", schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab2.AddCell(Zelle_AlignLinks(FORMAT_LEER + Tellarex.projektdaten.anrede, schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab2.AddCell(Zelle_AlignRechts(WoUeb.gibText(398, "Name") + ":", schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab2.AddCell(Zelle_AlignLinks(FORMAT_LEER + Tellarex.projektdaten.name, schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab2.AddCell(Zelle_AlignRechts(WoUeb.gibText(397, "Vorname") + ":", schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab2.AddCell(Zelle_AlignLinks(FORMAT_LEER + Tellarex.projektdaten.vorname, schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            AddLeerZeilen(table_Tab2, 1);
            // The address and communication labels reuse the same text keys as the company table
            // below, so both tables share one wording.
            table_Tab2.AddCell(Zelle_AlignRechts(WoUeb.gibText(399, "Straße") + ":", schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab2.AddCell(Zelle_AlignLinks(FORMAT_LEER + Tellarex.projektdaten.straße, schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab2.AddCell(Zelle_AlignRechts(WoUeb.gibText(400, "PLZ") + ":", schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab2.AddCell(Zelle_AlignLinks(FORMAT_LEER + Tellarex.projektdaten.plz, schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab2.AddCell(Zelle_AlignRechts(WoUeb.gibText(401, "Ort") + ":", schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab2.AddCell(Zelle_AlignLinks(FORMAT_LEER + Tellarex.projektdaten.ort, schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            AddLeerZeilen(table_Tab2, 1);
            table_Tab2.AddCell(Zelle_AlignRechts(WoUeb.gibText(402, "Telefon") + ":", schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab2.AddCell(Zelle_AlignLinks(FORMAT_LEER + Tellarex.projektdaten.telefon, schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab2.AddCell(Zelle_AlignRechts(WoUeb.gibText(403, "Mobil") + ":", schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab2.AddCell(Zelle_AlignLinks(FORMAT_LEER + Tellarex.projektdaten.mobil, schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab2.AddCell(Zelle_AlignRechts(WoUeb.gibText(404, "Fax") + ":", schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab2.AddCell(Zelle_AlignLinks(FORMAT_LEER + Tellarex.projektdaten.fax, schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab2.AddCell(Zelle_AlignRechts(WoUeb.gibText(405, "E-Mail") + ":", schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab2.AddCell(Zelle_AlignLinks(FORMAT_LEER + Tellarex.projektdaten.email, schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            doc.Add(table_Tab2);

            // 3. FIRMA ==================================================================================================================
            PdfPTable table_Tab3 = new PdfPTable(2);
            // Same layout as the two tables above.
            table_Tab3.WidthPercentage = 100;
            table_Tab3.SetWidths(new float[] { 35, 65 });
            table_Tab3.SpacingAfter = 30;
            // Kopfzeilen
            table_Tab3.AddCell(Zelle_AlignLinks(WoUeb.gibText(410, "Ausführende Firma") + ":", schwarzeUeberSchrift(15, true), dokumentTabellenRaenderSichtbar));
            // Instead of an empty filler, the second column of the company heading row holds the
            // logo from firmendaten via Zelle_Bild, which keeps the row at two cells.
            table_Tab3.AddCell(Zelle_Bild(Tellarex.firmendaten.logo, dokumentTabellenRaenderSichtbar, 200, 40));
            // Datenzeilen
            AddLeerZeilen(table_Tab3, 1);
            // From here on, values come from Tellarex.firmendaten instead of projektdaten; the
            // customer number comes first, then company name and address.
            table_Tab3.AddCell(Zelle_AlignRechts(WoUeb.gibText(411, "Kundennummer") + ":", schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab3.AddCell(Zelle_AlignLinks(FORMAT_LEER + Tellarex.firmendaten.kundennummer, schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab3.AddCell(Zelle_AlignRechts(WoUeb.gibText(412, "Firma") + ":", schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab3.AddCell(Zelle_AlignLinks(FORMAT_LEER + Tellarex.firmendaten.firma, schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab3.AddCell(Zelle_AlignRechts(WoUeb.gibText(399, "Straße") + ":", schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab3.AddCell(Zelle_AlignLinks(FORMAT_LEER + Tellarex.firmendaten.straße, schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab3.AddCell(Zelle_AlignRechts(WoUeb.gibText(400, "PLZ") + ":", schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab3.AddCell(Zelle_AlignLinks(FORMAT_LEER + Tellarex.firmendaten.plz, schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab3.AddCell(Zelle_AlignRechts(WoUeb.gibText(401, "Ort") + ":", schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab3.AddCell(Zelle_AlignLinks(FORMAT_LEER + Tellarex.firmendaten.ort, schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            AddLeerZeilen(table_Tab3, 1);
            table_Tab3.AddCell(Zelle_AlignRechts(WoUeb.gibText(402, "Telefon") + ":", schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab3.AddCell(Zelle_AlignLinks(FORMAT_LEER + Tellarex.firmendaten.telefon, schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab3.AddCell(Zelle_AlignRechts(WoUeb.gibText(403, "Mobil") + ":", schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab3.AddCell(Zelle_AlignLinks(FORMAT_LEER + Tellarex.firmendaten.mobil, schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab3.AddCell(Zelle_AlignRechts(WoUeb.gibText(404, "Fax") + ":", schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab3.AddCell(Zelle_AlignLinks(FORMAT_LEER + Tellarex.firmendaten.fax, schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab3.AddCell(Zelle_AlignRechts(WoUeb.gibText(405, "E-Mail") + ":", schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            table_Tab3.AddCell(Zelle_AlignLinks(FORMAT_LEER +Tellarex.firmendaten.email, schwarzeSchrift(FORMAT_FONTSIZE), dokumentTabellenRaenderSichtbar));
            doc.Add(table_Tab3);

            // Ends the section with a page break, so whatever is added to doc next starts on a new
            // page.
            doc.NewPage();
        }

        /// <summary>
        /// Writes a one-column heading table, then one eight-column table for each selected floor.
        /// Each table lists the floor's rooms with number, air-type icon, room type and
        /// designation, and the dimensions length, width, height, area and volume. Floors whose
        /// gewaehlt is false are skipped entirely, and rooms whose raumtyp is undef produce no row.
        /// </summary>
        private void CreateRaumdaten(Document doc)
        {
            // Holds the floor heading paragraph; it is reassigned for each floor before use.
            Paragraph fonttyp;

            // A single-column table carries only the section heading, so it spans the same full
            // width as the floor tables below.
            PdfPTable table = new PdfPTable(1);
            table.WidthPercentage = 100;
            table.SpacingAfter = 25;
            table.AddCell(Zelle_AlignLinks(WoUeb.gibText(356, "Raumdaten") + ":", schwarzeUeberSchrift(15, true), dokumentTabellenRaenderSichtbar));
            doc.Add(table);

            // Each selected floor gets its own table. A floor whose rooms are all undef still
            // prints its floor line and column header, with no data rows.
            foreach (TELLAREX.Auslegungsdaten.Etage etage in Tellarex.gebaeudedaten.etagen)
            {
                if (etage.gewaehlt)
                {
                    PdfPTable table_Tab = new PdfPTable(8);
                    table_Tab.WidthPercentage = 100;
                    // Eight relative widths, one per column; the room type column gets the largest
                    // share because it may hold two lines.
                    table_Tab.SetWidths(new float[] { 5, 5, 28, 9, 9, 9, 9, 10 });
                    table_Tab.SpacingAfter = 10;
                    // damit die Tabelle nicht auf 2 Zeilen verteilt wird
                    table_Tab.KeepTogether = true;

                    // Stockwerk Zeile
                    if (Konstante.UISprache == "ru-RU") // russische Sprache
                    {
                        // With the Russian UI the floor name uses schwarzeSchrift at size 12.
                        // Every other UI language takes the else branch, including a null
                        // UISprache, because == between null and a string is false.
                        fonttyp = new Paragraph(EnumHelper.GetUebersetzungsText(etage.stockwerk) + ":", schwarzeSchrift(12));
                    }
                    else
                    {
                        fonttyp = new Paragraph(EnumHelper.GetUebersetzungsText(etage.stockwerk) + ":", FontFactory.GetFont("Center")); // sonst wird der : abgeschnitten
                    }

                    // The floor line is one cell spanning all eight columns, so it forms a
                    // complete row by itself.
                    PdfPCell c1 = new PdfPCell(fonttyp);
                    c1.Colspan = table_Tab.NumberOfColumns;
                    // Its border comes from dokumentTabellenRaenderSichtbar like the personal data
                    // cells, not from mitRahmen like the room cells.
                    c1.Border = dokumentTabellenRaenderSichtbar;
                    table_Tab.AddCell(c1);
                    AddLeerZeilen(table_Tab, 1);


                    // Eight header texts, one per column; the second is empty because that column
                    // holds only the icon. The room type header puts the designation label on a
                    // second line in quotes, matching how the data cells are built below.
                    string[] header = new string[] {   WoUeb.gibText(438, "Nr."),
                                                        "",
                                                        WoUeb.gibText(439, "Raumtyp") + "\r\n\"" + WoUeb.gibText(440, "Raumbez.") + "\"",
                                                        WoUeb.gibText(441, "Länge") + " [m]",
                                                        WoUeb.gibText(442, "Breite") + " [m]",
                                                        WoUeb.gibText(443, "Höhe") + " [m]",
                                                        WoUeb.gibText(444, "Fläche") + " [m²]",
                                                        WoUeb.gibText(445, "Volumen") + " [m³]"
                                                        };
                    // The header row must come before any room row, since cells are placed in the
                    // order they are added.
                    AddTabellenKopfZeile(table_Tab, header);

                    // Rows appear in the order of etage.raeume.
                    foreach (TELLAREX.Auslegungsdaten.Raum raum in etage.raeume)
                    {
                        // Every room that passes this check adds exactly eight cells: number,
                        // icon, type, and five dimension cells in either branch below.
                        if (raum.raumtyp != TELLAREX.Lüftungsgerät.Raumtyp.undef)
                        {
                            // FONTSIZE is the class-level data font size, not the FORMAT_FONTSIZE
                            // used for the personal data.
                            table_Tab.AddCell(Zelle_AlignMitte(raum.nr, schwarzeSchrift(FONTSIZE), mitRahmen, 25));

                            // The helper receives the room and an empty centred cell and returns
                            // the cell to add. False is passed here, whereas the air data table
                            // passes whether the device is PushPull.
                            table_Tab.AddCell(GeneralMethods.fuegeIconZurLuftartHinzu_Bericht(raum, Zelle_AlignMitte("", schwarzeSchrift(FONTSIZE), mitRahmen, 0), false));

                            // A non-empty designation shows the translated room type and, after a
                            // line break, the designation in quotes. For example, designation Süd
                            // gives the type text on one line and "Süd" on the next. A null or
                            // empty designation shows the type alone.
                            if (raum.raumbezeichnung != null && raum.raumbezeichnung.Length > 0)
                            {
                                table_Tab.AddCell(Zelle_AlignMitte(EnumHelper.GetUebersetzungsText(raum.raumtyp) + "\r\n\"" + raum.raumbezeichnung + "\"", schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                            }
                            else
                            {
                                table_Tab.AddCell(Zelle_AlignMitte(EnumHelper.GetUebersetzungsText(raum.raumtyp), schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                            }

                            // Wenn der Raum zu einer geschlossenen Raumgruppe gehört und nicht der Originalraum ist, dann 
                            // zeige Werte nicht an bzw. zeige dort Stern, da die Daten noch ergänzt werden, wenn der 
                            // ergänzte Faktor bekannt ist.
                            if (raum.geschlossenerRaumGruppeId > 0 && !raum.geschlossenerRaumOriginalRaum)
                            {
                                // Five stars fill the five dimension columns so the row still has
                                // eight cells.
                                table_Tab.AddCell(Zelle_AlignMitte("*", schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                table_Tab.AddCell(Zelle_AlignMitte("*", schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                table_Tab.AddCell(Zelle_AlignMitte("*", schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                table_Tab.AddCell(Zelle_AlignMitte("*", schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                table_Tab.AddCell(Zelle_AlignMitte("*", schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                            } else
                            {
                                // A length or width of zero or less prints an empty bordered cell.
                                // Height, area and volume are printed without such a check, so a
                                // zero height appears as 0.00.
                                if (raum.laenge > 0)
                                {
                                    // Two fixed decimals using Konstante.FORMATINFO; for example,
                                    // 4.5 becomes 4.50 with that format's decimal separator.
                                    table_Tab.AddCell(Zelle_AlignMitte(raum.laenge.ToString("0.00", Konstante.FORMATINFO), schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                }
                                else
                                {
                                    table_Tab.AddCell(dummyLeerMitRahmen);
                                }
                                if (raum.breite > 0)
                                {
                                    table_Tab.AddCell(Zelle_AlignMitte(raum.breite.ToString("0.00", Konstante.FORMATINFO), schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                }
                                else
                                {
                                    table_Tab.AddCell(dummyLeerMitRahmen);
                                }
                                // Area and volume are printed as stored on the room; they are not
                                // derived here from length, width and height.
                                table_Tab.AddCell(Zelle_AlignMitte(raum.hoehe.ToString("0.00", Konstante.FORMATINFO), schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                table_Tab.AddCell(Zelle_AlignMitte(raum.flaeche.ToString("0.00", Konstante.FORMATINFO), schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                table_Tab.AddCell(Zelle_AlignMitte(raum.volumen.ToString("0.00", Konstante.FORMATINFO), schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                            }

                        }
                    }

                    // Added once per selected floor, after all of its room rows.
                    doc.Add(table_Tab);
                }

            }

            // Page break after the last floor, so the next section starts on a new page.
            doc.NewPage();

        }

        /// <summary>
        /// Writes a heading that names the calculation standard, then one seven-column table per
        /// selected floor. Each row holds room number, icon, type, air type or PushPull device, the
        /// standard value or factor, a manual factor and the calculated air volume. The contents of
        /// columns four to seven depend on Tellarex.berechnungskern, the building's
        /// berechnungsbasis and the device type checked with IstGrundgeraet.
        /// </summary>
        private void CreateLuftdaten(Document doc)
        {
            Paragraph fonttyp;

            // One-column heading table, as in the room data.
            PdfPTable table = new PdfPTable(1);
            table.WidthPercentage = 100;
            table.SpacingAfter = 25;
            // The heading is the translated base text plus a trailing space and a suffix naming
            // the standard. es_ES and ru_RU each select their own suffix; every other calculation
            // core falls through to the DIN suffix.
            String UeberschriftLuftbedarfsberechnung = WoUeb.gibText(703, "Volumenstromberechnung") + " ";
            if (Tellarex.berechnungskern == TELLAREX.Lüftungsgerät.Berechnungskern.es_ES) // spanisch
            {
                UeberschriftLuftbedarfsberechnung += WoUeb.gibText(831, "nach CTE DB HS");
            }
            else
            {
                if (Tellarex.berechnungskern == TELLAREX.Lüftungsgerät.Berechnungskern.ru_RU) // russisch
                {
                    UeberschriftLuftbedarfsberechnung += WoUeb.gibText(929, "nach SP 60.13330.2016");
                }
                else // deutsch
                {
                    UeberschriftLuftbedarfsberechnung += WoUeb.gibText(700, "nach DIN 1946-6");
                }
            }
            table.AddCell(Zelle_AlignLinks(UeberschriftLuftbedarfsberechnung + ":", schwarzeUeberSchrift(15, true), dokumentTabellenRaenderSichtbar));
            doc.Add(table);

            foreach (TELLAREX.Auslegungsdaten.Etage etage in Tellarex.gebaeudedaten.etagen)
            {
                if (etage.gewaehlt)
                {
                    // Seven columns, matching the seven header texts and the seven cells added per
                    // room.
                    PdfPTable table_Tab = new PdfPTable(7);
                    table_Tab.WidthPercentage = 100;
                    // Relative widths: the room type gets the widest column and the device or air
                    // type the next widest.
                    table_Tab.SetWidths(new float[] { 5, 5, 25, 15, 11, 11, 11 });
                    table_Tab.SpacingAfter = 10;
                    // damit die Tabelle nicht auf 2 Zeilen verteilt wird
                    table_Tab.KeepTogether = true;

                    // Stockwerk Zeile
                    string testString = Konstante.UISprache ?? "";
                    // Same floor line as in the room data; coalescing a null UISprache to an empty
                    // string sends it to the non-Russian font.
                    if (testString == "ru-RU") // russische Sprache
                    {
                        fonttyp = new Paragraph(EnumHelper.GetUebersetzungsText(etage.stockwerk) + ":", schwarzeSchrift(12));
                    }
                    else
                    {
                        fonttyp = new Paragraph(EnumHelper.GetUebersetzungsText(etage.stockwerk) + ":", FontFactory.GetFont("Center")); // sonst wird der : abgeschnitten
                    }
                    
                    // Spans all seven columns, so the floor line is a complete row on its own.
                    PdfPCell c1 = new PdfPCell(fonttyp);
                    c1.Colspan = table_Tab.NumberOfColumns;
                    c1.Border = dokumentTabellenRaenderSichtbar;
                    table_Tab.AddCell(c1);
                    AddLeerZeilen(table_Tab, 1);

                    // The header is chosen once per floor. Both arrays have seven entries and
                    // differ only in the fourth, which names the PushPull device instead of the
                    // air type.
                    string[] header = null;
                    if (Tellarex.geraetedaten.IstGrundgeraet(TELLAREX.Lüftungsgerät.Grundgeraet.PushPull)) // Einzelraumgeraete
                    {
                        header = new string[] {  WoUeb.gibText(438, "Nr."),
                                                    "",
                                                    WoUeb.gibText(439, "Raumtyp") + "\r\n\"" + WoUeb.gibText(440, "Raumbez.") + "\"",
                                                    WoUeb.gibText(1014, "PushPull"),
                                                    WoUeb.gibText(458, "DIN Luftmenge bzw. Faktor"),
                                                    WoUeb.gibText(459, "man. Faktor +/-0,5"),
                                                    WoUeb.gibText(460, "bere. Luftmenge") + " [m³/h]"
                                                    };
                    } else
                    {                        
                        header = new string[] {  WoUeb.gibText(438, "Nr."),
                                                    "",
                                                    WoUeb.gibText(439, "Raumtyp") + "\r\n\"" + WoUeb.gibText(440, "Raumbez.") + "\"",
                                                    WoUeb.gibText(457, "Luftart"),
                                                    WoUeb.gibText(458, "DIN Luftmenge bzw. Faktor"),
                                                    WoUeb.gibText(459, "man. Faktor +/-0,5"),
                                                    WoUeb.gibText(460, "bere. Luftmenge") + " [m³/h]"
                                                    };
                    }                    
                    AddTabellenKopfZeile(table_Tab, header);

                    // Rows appear in the order of etage.raeume; undef rooms are skipped as in the
                    // room data.
                    foreach (TELLAREX.Auslegungsdaten.Raum raum in etage.raeume)
                    {
                        // Every row adds exactly seven cells: number, icon, type, device or air
                        // type, two factor cells from whichever branch applies, and one air volume
                        // cell. Any new branch must keep that pair and the single final cell.
                        if (raum.raumtyp != TELLAREX.Lüftungsgerät.Raumtyp.undef)
                        {
                            table_Tab.AddCell(Zelle_AlignMitte(raum.nr, schwarzeSchrift(FONTSIZE), mitRahmen, 0));                           
                            // The icon helper is told whether the device is PushPull, unlike the
                            // room data table, which always passes false.
                            table_Tab.AddCell(GeneralMethods.fuegeIconZurLuftartHinzu_Bericht(raum, Zelle_AlignMitte("", schwarzeSchrift(FONTSIZE), mitRahmen, 0), Tellarex.geraetedaten.IstGrundgeraet(TELLAREX.Lüftungsgerät.Grundgeraet.PushPull)));
                            
                            if (raum.raumbezeichnung != null && raum.raumbezeichnung.Length > 0)
                            {
                                table_Tab.AddCell(Zelle_AlignMitte(EnumHelper.GetUebersetzungsText(raum.raumtyp) + "\r\n\"" + raum.raumbezeichnung + "\"", schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                            }
                            else
                            {
                                table_Tab.AddCell(Zelle_AlignMitte(EnumHelper.GetUebersetzungsText(raum.raumtyp), schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                            }

                            if (Tellarex.geraetedaten.IstGrundgeraet(TELLAREX.Lüftungsgerät.Grundgeraet.PushPull))
                            {
                                // For PushPull the fourth column shows the translated grundgeraet
                                // of the room's pushpullGeraet; otherwise it shows the translated
                                // air type.
                                table_Tab.AddCell(Zelle_AlignMitte(EnumHelper.GetUebersetzungsText(raum.pushpullGeraet.grundgeraet), schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                            }
                            else
                            {
                                table_Tab.AddCell(Zelle_AlignMitte(EnumHelper.GetUebersetzungsText(raum.lufttyp), schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                            }

                            // With luftwechsel as calculation basis, both factor columns show a
                            // dash for every room, whatever its device or air type. The air volume
                            // column is still filled below.
                            if (Tellarex.gebaeudedaten.berechnungsbasis == TELLAREX.Lüftungsgerät.Berechnungsbasis.luftwechsel)
                            {
                                table_Tab.AddCell(Zelle_AlignMitte("-", schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                table_Tab.AddCell(Zelle_AlignMitte("-", schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                            }
                            else
                            {
                                // Rooms with air type uebergang get two dashes; only other rooms
                                // reach the device and standard branches.
                                if (raum.lufttyp != TELLAREX.Lüftungsgerät.Lufttyp.uebergang)
                                {
                                    if (Tellarex.geraetedaten.IstGrundgeraet(TELLAREX.Lüftungsgerät.Grundgeraet.PushPull))
                                    {
                                        // Einzelraumgerät
                                        if (raum.pushpullGeraet.grundgeraet != TELLAREX.Lüftungsgerät.Anschlussvariante.ohne) // Einzelraumgeraet vorhanden?
                                        {
                                            // With a PushPull device present, the fifth column
                                            // shows its maxVolStromFuerAnzeige and the manual
                                            // column a dash. The last column below prints the same
                                            // value again.
                                            table_Tab.AddCell(Zelle_AlignMitte(raum.pushpullGeraet.maxVolStromFuerAnzeige.ToString(), schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                            table_Tab.AddCell(Zelle_AlignMitte("-", schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                        }
                                        else
                                        {
                                            table_Tab.AddCell(Zelle_AlignMitte("-", schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                            table_Tab.AddCell(Zelle_AlignMitte("-", schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                        }
                                    }
                                    else
                                    {
                                        // Auslegung nach DIN / CTE / SP
                                        if (Tellarex.berechnungskern == TELLAREX.Lüftungsgerät.Berechnungskern.es_ES) // spanisch
                                        {
                                            // For the Spanish core, ToString("0.0") prints one
                                            // decimal with the current culture's separator, so 2
                                            // becomes 2.0. The other cores print getDinWert()
                                            // without a format.
                                            table_Tab.AddCell(Zelle_AlignMitte(raum.getDinWertSpanien().ToString("0.0"), schwarzeSchrift(FONTSIZE), mitRahmen, 0)); // 0.0 wegen CTE
                                        }
                                        else // DIN & russisch
                                        {
                                            table_Tab.AddCell(Zelle_AlignMitte(raum.getDinWert().ToString(), schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                        }
                                        // The manual column shows get_ZulFaktor_oder_Abluftmenge()
                                        // only when it is positive and differs from getDinWert().
                                        // For example, with a standard value of 30, a manual 45
                                        // prints 45, while 30 or 0 prints a dash.
                                        if (raum.get_ZulFaktor_oder_Abluftmenge() > 0 && raum.getDinWert() != raum.get_ZulFaktor_oder_Abluftmenge())
                                        {
                                            table_Tab.AddCell(Zelle_AlignMitte(raum.get_ZulFaktor_oder_Abluftmenge().ToString(), schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                        }
                                        else
                                        {
                                            table_Tab.AddCell(Zelle_AlignMitte("-", schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                        }
                                    }
                                }
                                else
                                {
                                    // Für Übertrömungsraum gibt es keine Luftartbasierte Berechnung
                                    table_Tab.AddCell(Zelle_AlignMitte("-", schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                    table_Tab.AddCell(Zelle_AlignMitte("-", schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                }
                            }                            

                            // The last column is chosen by device: TELLAREX_D_70 is checked first,
                            // then PushPull, then all other devices.
                            if (Tellarex.geraetedaten.IstGrundgeraet(TELLAREX.Lüftungsgerät.Grundgeraet.TELLAREX_D_70))
                            {
                                // aufrunden zwecks TELLAREX Anforderungen 
                                if (raum.tellarexDs.Count > 0) {
                                    // Adds additiveLuftmenge to the room's air volume and rounds
                                    // up with Math.Ceiling. For example, 37.2 + 5 = 42.2 prints
                                    // 43. A room with no entries in tellarexDs prints 0 whatever
                                    // its volume.
                                    float abgerundeteLuftmenge = raum.luftmengeDesRaumes + raum.additiveLuftmenge;
                                    table_Tab.AddCell(Zelle_AlignMitte(Math.Ceiling(abgerundeteLuftmenge).ToString(), schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                } else
                                {
                                    table_Tab.AddCell(Zelle_AlignMitte("0", schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                }                                    
                            }
                            else if (Tellarex.geraetedaten.IstGrundgeraet(TELLAREX.Lüftungsgerät.Grundgeraet.PushPull)) // Einzelraumgeraete
                            {
                                if (raum.pushpullGeraet.grundgeraet != TELLAREX.Lüftungsgerät.Anschlussvariante.ohne) // Einzelraumgeraet vorhanden?
                                {
                                    // The same PushPull value as in the fifth column; a room
                                    // without a device gets a dash.
                                    table_Tab.AddCell(Zelle_AlignMitte(raum.pushpullGeraet.maxVolStromFuerAnzeige.ToString(), schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                } else
                                {
                                    table_Tab.AddCell(Zelle_AlignMitte("-", schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                                }                                
                            }
                            else
                            {
                                // Prints luftmengeDesRaumes with Math.Round to zero decimals,
                                // which rounds midpoints to even, so 42.5 prints 42 and 43.5
                                // prints 44. additiveLuftmenge is not added in this branch.
                                table_Tab.AddCell(Zelle_AlignMitte(Math.Round(raum.luftmengeDesRaumes, 0).ToString(), schwarzeSchrift(FONTSIZE), mitRahmen, 0));
                            }                            
                        }
                    }

                    // Added once per selected floor, after all of its room rows.
                    doc.Add(table_Tab);
                }
            }

            // Page break closing the air data section.
            doc.NewPage();
        }

    }
}
