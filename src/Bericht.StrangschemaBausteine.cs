/*
 * Builds the rows of a ventilation riser schematic in a 16-column iTextSharp PdfPTable: a roof
 * section, then one block per floor, each closed by a floor slab. Schema_AddDachbereich must run
 * first, because it sets the shared flags AUL_Dach, AUL_Wand, FOL_Dach and FOL_Wand from the unit
 * data. Schema_AddEtagenschema later reads the two wall flags to draw wall ducts on the floor
 * where the unit stands. Below the roof, the rows are framed the same way: a margin cell, two wall
 * columns from Schema_BaueWandZellen, ten middle columns, then the mirrored wall and margin. Every
 * helper must therefore fill exactly its share of a row, counting columns still held by earlier
 * rowspans. Per floor, supply and exhaust valves are paired row by row, and the unit cell is
 * spliced in beside the last valve row, or drawn on its own when that floor has no valves.
 */
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using iTextSharp;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Drawing.Imaging;
using System.IO;
using TELLAREX.Auslegungsdaten;

namespace TELLAREX
{
    public partial class Bericht
    {
        /// <summary>
        /// Adds the roof part of the schematic and decides, as a side effect, which ducts go
        /// through the roof and which through a wall. The flags it sets are read later by
        /// Schema_AddEtagenschema, so it has to be called before the floor blocks.
        /// </summary>
        private void Schema_AddDachbereich(PdfPTable tabelle)
        {
            // All four flags are reset first, so a call never keeps values from an earlier report.
            // A Durchbruch value other than Flachdach, Spitzdach or Wand leaves both flags of that
            // air false.
            FOL_Dach = false;
            FOL_Wand = false;
            AUL_Dach = false;
            AUL_Wand = false;
            PdfPCell zelle = null;
            //Dach FOL
            if ((Tellarex.geraetedaten.außenluft.art == Lüftungsgerät.Durchbruch.Flachdach) || (Tellarex.geraetedaten.außenluft.art == Lüftungsgerät.Durchbruch.Spitzdach))
            {
                AUL_Dach = true;
            }
            else if (Tellarex.geraetedaten.außenluft.art == Lüftungsgerät.Durchbruch.Wand)
            {
                AUL_Wand = true;
            }

            if ((Tellarex.geraetedaten.fortluft.art == Lüftungsgerät.Durchbruch.Flachdach) || (Tellarex.geraetedaten.fortluft.art == Lüftungsgerät.Durchbruch.Spitzdach))
            {
                FOL_Dach = true;
            }
            else if (Tellarex.geraetedaten.fortluft.art == Lüftungsgerät.Durchbruch.Wand)
            {
                FOL_Wand = true;
            }


            // The label row exists only when at least one duct leaves through the roof. Its 11 and
            // 5 columns make up the full 16 and both cells span two rows. The side without a roof
            // duct gets an empty cell, so the other label keeps its position.
            if (FOL_Dach || AUL_Dach)
            {
                if (AUL_Dach)
                {
                    zelle = Zelle_AlignRechts(WoUeb.gibText(737, "Außenluft"), schwarzeSchrift(12), dokumentTabellenRaenderSichtbar);
                }
                else
                {
                    zelle = Zelle_AlignRechts("", schwarzeSchrift(12), dokumentTabellenRaenderSichtbar);
                }
                zelle.Colspan = 11;
                zelle.Rowspan = 2;
                zelle.PaddingRight = 25;
                tabelle.AddCell(zelle);

                if (FOL_Dach)
                {
                    zelle = Zelle_AlignLinks(WoUeb.gibText(738, "Fortluft"), schwarzeSchrift(12), dokumentTabellenRaenderSichtbar);
                }
                else
                {
                    zelle = Zelle_AlignLinks("", schwarzeSchrift(12), dokumentTabellenRaenderSichtbar);
                }
                zelle.Colspan = 5;
                zelle.Rowspan = 2;
                zelle.PaddingLeft = 25;
                tabelle.AddCell(zelle);
            }

            // The roof picture sits in a single cell across all 16 columns.
            PdfPCell unterZelle = Zelle_AlignMitte("", schwarzeSchrift(15), 0, 0);
            unterZelle.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
            unterZelle.Colspan = 16;
            Image dachbild = null;

            // Exactly one of four resource images is chosen: both ducts, only Fortluft, only
            // Außenluft, or the bare roof. Each is written as JPEG into a MemoryStream and its
            // bytes are handed to Image.GetInstance. MemoryStream.ToArray still returns the data
            // after Close.
            if (FOL_Dach && AUL_Dach)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    TELLAREX.Properties.Resources.tellarex_dach_aul_fol.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    ms.Close();
                    dachbild = Image.GetInstance(ms.ToArray());
                }
            }
            else if (FOL_Dach)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    TELLAREX.Properties.Resources.tellarex_dach_fol.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    ms.Close();
                    dachbild = Image.GetInstance(ms.ToArray());
                }
            }
            else if (AUL_Dach)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    TELLAREX.Properties.Resources.tellarex_dach_aul.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    ms.Close();
                    dachbild = Image.GetInstance(ms.ToArray());
                }
            }
            else
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    TELLAREX.Properties.Resources.tellarex_dach_pur.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    ms.Close();
                    dachbild = Image.GetInstance(ms.ToArray());
                }
            }

            unterZelle.AddElement(dachbild);
            tabelle.AddCell(unterZelle);

            // Next comes a two-row block. The Abluft and Zuluft labels, five columns each, are
            // framed by margin and wall cells: 1+2+5+5+2+1 = 16. The rechterRahmen border on the
            // Abluft cell separates the two labels.
            tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 10));

            Schema_BaueWandZellen(tabelle);

            zelle = Zelle_AlignRechts(WoUeb.gibText(568, "Abluft"), schwarzeSchrift(12), rechterRahmen);
            zelle.Colspan = 5;
            zelle.Rowspan = 2;
            zelle.PaddingRight = 20;
            tabelle.AddCell(zelle);

            zelle = Zelle_AlignLinks(WoUeb.gibText(567, "Zuluft"), schwarzeSchrift(12), 0);
            zelle.Colspan = 5;
            zelle.Rowspan = 2;
            zelle.PaddingLeft = 20;
            tabelle.AddCell(zelle);

            Schema_BaueWandZellen(tabelle);
            tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 10));
            // This is the second row of that block. The labels still hold the ten middle columns
            // through their rowspan, so only a margin cell, two wall pairs and the last margin
            // cell are added. The first margin cell closes the row above.
            tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 10));

            Schema_BaueWandZellen(tabelle);
            Schema_BaueWandZellen(tabelle);
            tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 10));
        }

        /// <summary>
        /// Draws one floor: an opening part, one valve row plus a separator for each pair of supply
        /// and exhaust valves, and the slab row. When this floor is the unit's location, the unit
        /// block is placed according to how many valve rows there are.
        /// </summary>
        private void Schema_AddEtagenschema(PdfPTable tabelle, TELLAREX.Auslegungsdaten.Etage etage, Lüftungsgerät.Stockwerke grundgeraetAufstellung)
        {

            int ventilAnzahl = 0;
            List<TELLAREX.Auslegungsdaten.Ventil> zuluft = new List<TELLAREX.Auslegungsdaten.Ventil>();
            List<TELLAREX.Auslegungsdaten.Ventil> abluft = new List<TELLAREX.Auslegungsdaten.Ventil>();
            int positionGrundgeraet = -1;

            // Every valve of every room is sorted by the room's lufttyp. Rooms with any other type
            // contribute nothing. The list order follows the room order, then the order of the
            // valves inside each room.
            foreach (Raum raum in etage.raeume)
            {
                foreach (TELLAREX.Auslegungsdaten.Ventil ventil in raum.ventile)
                {
                    if (raum.lufttyp == Lüftungsgerät.Lufttyp.zuluft)
                    {
                        zuluft.Add(ventil);
                    }
                    else if (raum.lufttyp == Lüftungsgerät.Lufttyp.abluft)
                    {
                        abluft.Add(ventil);
                    }
                }
            }

            // The floor needs as many valve rows as the longer list. Example: 3 supply and 5
            // exhaust valves give 5 rows, and rows 3 and 4 get a null supply valve.
            if (zuluft.Count >= abluft.Count)
            {
                ventilAnzahl = zuluft.Count;
            }
            else
            {
                ventilAnzahl = abluft.Count;
            }

            //Grundgeraet am angegebenen Ort einfügen.
            positionGrundgeraet = -1; //nicht einfügen
            // Only the floor whose stockwerk equals the given location gets the unit. Its position
            // is then the row count, i.e. beside the last valve row; on every other floor it stays
            // -1.
            if (etage.stockwerk.Equals(grundgeraetAufstellung))
            {
                positionGrundgeraet = ventilAnzahl;
            }
            // Position 0 means the unit's floor has no valves. The block then consists of the unit
            // drawing without rooms, with the floor label taken from the floor looked up through
            // gibMirEtage.
            if (positionGrundgeraet == 0)
            {
                TELLAREX.Auslegungsdaten.Etage einfuegeEtage = Tellarex.gebaeudedaten.gibMirEtage(EnumHelper.GetWertVonEnum(grundgeraetAufstellung));
                Schema_AddEtage_GGOhneRaeume(tabelle, AUL_Wand, FOL_Wand, einfuegeEtage.getEtagenKuerzel());
            }
            else if (positionGrundgeraet >= 1)
            {
                // On the unit's floor with valves, the wall duct rows come first; they add nothing
                // unless a duct goes through the wall. The usual opening row follows only for a
                // single valve row, where it already starts the unit cell. With two or more valve
                // rows no opening row is added.
                Schema_AddEtage_LuftfuehrungWand(tabelle, AUL_Wand, FOL_Wand);
                if (positionGrundgeraet == 1)
                {
                    Schema_AddEtage_Beginn(tabelle, ventilAnzahl, positionGrundgeraet);
                }
            }
            else
            {
                // Floors without the unit get the plain opening row with an empty middle.
                Schema_AddEtage_Beginn(tabelle, ventilAnzahl, positionGrundgeraet);
            }

            Ventil zu = null;
            Ventil ab = null;
            String etagenbezeichnung = null;


            // For each valve row, two flags mark where the unit is spliced in. With 3 rows on the
            // unit's floor (position 3): at row 1, row+2 == 3 sets the first flag, and at row 2,
            // the last row, row+1 == 3 sets the second. With position -1 neither flag is ever set.
            for (int row = 0; row < ventilAnzahl; row++)
            {
                zu = null;
                ab = null;

                bool fuegeGerateTrennerBeginnInZeileEin = false;
                bool fuegeGerateTrennerInZeileEin = false;
                if ((row + 2) == positionGrundgeraet)
                {
                    fuegeGerateTrennerInZeileEin = true;
                }
                if ((row + 1) == positionGrundgeraet)
                {
                    fuegeGerateTrennerBeginnInZeileEin = true;
                }

                // When one list is shorter, the missing partner stays null. The label is read from
                // the valve's parent's parent (valve, room, floor), and the exhaust valve's floor
                // wins when both valves exist.
                if (row < zuluft.Count)
                {
                    zu = zuluft[row];
                    etagenbezeichnung = zu.parent.parent.getEtagenKuerzel();
                }
                if (row < abluft.Count)
                {
                    ab = abluft[row];
                    etagenbezeichnung = ab.parent.parent.getEtagenKuerzel();
                }
                // Only the first valve row passes the floor label; later rows pass null, although
                // etagenbezeichnung keeps its value across iterations.
                if (row == 0)
                {
                    Schema_AddEtage_ZuAbluftVentil(tabelle, ab, zu, 7, fuegeGerateTrennerBeginnInZeileEin, etagenbezeichnung);
                }
                else
                {
                    Schema_AddEtage_ZuAbluftVentil(tabelle, ab, zu, 7, fuegeGerateTrennerBeginnInZeileEin, null);
                }
                // The row+2 flag goes into the parameter mitGrundgeraetBeginn and the last-row
                // flag into mitGrundgeraet. So the unit cell starts in the separator after the
                // second-to-last valve row, and the separator after the last row leaves its two
                // columns free. For a single row, Schema_AddEtage_Beginn already started the unit.
                Schema_AddEtage_ZwischenTrenner(tabelle, 7, fuegeGerateTrennerInZeileEin, fuegeGerateTrennerBeginnInZeileEin);
            }

            // Every floor block ends with the slab row, also when the floor had no valves.
            Schema_AddEtage_Ende(tabelle);
        }

        /* Fügt den Beginn des Schemas einer Etage ein.
       * wenn ventilAnzahl == 1 und positionGG == 1, wird das Grundgerät mit in diese Zeile eingefügt.
       */
        private void Schema_AddEtage_Beginn(PdfPTable tabelle, int ventilAnzahl, int positionGG)
        {
            // This is the same 16-column frame as the other floor rows. The ten middle columns are
            // either the unit start row (nine cells, one spanning two) or the empty row with the
            // middle borders.
            tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 10));
            Schema_BaueWandZellen(tabelle);

            if (ventilAnzahl == 1 && positionGG == 1)
            {
                Schema_BaueGrundgeraetzeile(tabelle);
            }
            else
            {
                Schema_BaueLeerZeile_komplett(tabelle);
            }

            Schema_BaueWandZellen(tabelle);
            tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 10));
        }

        private void Schema_AddEtage_GGMitRaeume(PdfPTable tabelle, String etagenbezeichnung)
        {
        }

        /// <summary>
        /// Draws the unit's floor when it has no valves. It places the unit cell between empty
        /// rows, along with the floor label. For each duct that goes through the wall, it adds an
        /// arrow, a label and a coloured duct cell. The bool parameters are the values passed by
        /// the caller and hide the fields of the same name inside this method.
        /// </summary>
        private void Schema_AddEtage_GGOhneRaeume(PdfPTable tabelle, bool AUL_Wand, bool FOL_Wand, String etagenbezeichnung)
        {
            // luftNeu is passed as the hoehe value for the duct row, both to the coloured duct
            // cells and to the wall cells that replace them.
            int luftNeu = 5;

            tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(FONTSIZE), dokumentTabellenRaenderSichtbar, 10));
            Schema_BaueWandZellen(tabelle, 10);

            // In the first row, 4 + 2 (unit) + 4 columns fill the middle. The unit's rowspan of 5
            // keeps its two columns taken in the four rows that follow.
            PdfPCell zelle = Zelle_AlignMitte("", schwarzeSchrift(FONTSIZE), dokumentTabellenRaenderSichtbar, 10);
            zelle.Rowspan = 1;
            zelle.Colspan = 4;
            tabelle.AddCell(zelle);

            zelle = Zelle_AlignMitte(EnumHelper.GetUebersetzungsText(Tellarex.geraetedaten.grundgeraet), schwarzeSchrift(FONTSIZE), mitRahmen, 0);
            zelle.Rowspan = 5;
            zelle.Colspan = 2;
            tabelle.AddCell(zelle);

            zelle = Zelle_AlignMitte("", schwarzeSchrift(FONTSIZE), dokumentTabellenRaenderSichtbar, 10);
            zelle.Rowspan = 1;
            zelle.Colspan = 4;
            tabelle.AddCell(zelle);
            Schema_BaueWandZellen(tabelle, 10);

            // The floor label closes the first row in the last column. With rowspan 2 it also
            // holds that column in the next row.
            zelle = Zelle_AlignMitte(etagenbezeichnung, schwarzeSchrift(10), dokumentTabellenRaenderSichtbar, 10);
            zelle.Rowspan = 2;
            tabelle.AddCell(zelle);

            // Arrow cells span three rows and carry pfeilFol or pfeilAul only when that duct goes
            // through the wall. Otherwise they stay empty, so the column layout is the same in
            // both cases.
            zelle = Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 0);
            zelle.Rowspan = 3;
            zelle.FixedHeight = 25;
            zelle.Padding = -2;
            zelle.PaddingLeft = 12;
            zelle.PaddingTop = 3;
            zelle.PaddingBottom = 3;
            if (FOL_Wand)
            {
                zelle.AddElement(pfeilFol);
            }
            tabelle.AddCell(zelle);

            Schema_BaueWandZellen(tabelle, -1);

            zelle = Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 0);
            zelle.Rowspan = 1;
            tabelle.AddCell(zelle);

            // The Fortluft label, or an empty cell, spans 3 columns and 3 rows. The Border set
            // afterwards replaces the one passed to the helper; the Außenluft cell below gets
            // linkerRahmen the same way.
            if (FOL_Wand)
            {
                zelle = Zelle_AlignLinks(WoUeb.gibText(738, "Fortluft"), schwarzeSchrift(12), dokumentTabellenRaenderSichtbar);
            }
            else
            {
                zelle = Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 0);
            }
            zelle.Border = rechterRahmen;
            zelle.VerticalAlignment = Element.ALIGN_TOP;
            zelle.Rowspan = 3;
            zelle.Colspan = 3;
            zelle.PaddingLeft = 10;
            tabelle.AddCell(zelle);

            if (AUL_Wand)
            {
                zelle = Zelle_AlignRechts(WoUeb.gibText(737, "Außenluft"), schwarzeSchrift(12), dokumentTabellenRaenderSichtbar);
            }
            else
            {
                zelle = Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 0);
            }
            zelle.Border = linkerRahmen;
            zelle.VerticalAlignment = Element.ALIGN_TOP;
            zelle.Rowspan = 3;
            zelle.Colspan = 3;
            zelle.PaddingRight = 10;
            tabelle.AddCell(zelle);

            zelle = Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 0);
            zelle.Rowspan = 3;
            zelle.FixedHeight = 25;
            zelle.Padding = -2;
            zelle.PaddingTop = 3;
            zelle.PaddingBottom = 3;
            if (AUL_Wand)
            {
                zelle.AddElement(pfeilAul);
            }
            tabelle.AddCell(zelle);

            Schema_BaueWandZellen(tabelle, -1);

            // This is the duct row. With a wall duct, one coloured cell of 3 columns takes the
            // place of the wall pair and the cell beside it. Without one, the wall pair (2
            // columns) plus a single empty cell fill the same 3 columns, so the row width does not
            // depend on the flags.
            if (FOL_Wand)
            {
                zelle = Zelle_AlignMitte("", schwarzeSchrift(9), (3 + rechterRahmen), luftNeu);
                zelle.BackgroundColor = new iTextSharp.text.BaseColor(176, 111, 8);
                zelle.Colspan = 3;
            }
            else
            {
                Schema_BaueWandZellen(tabelle, luftNeu);
                zelle = Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 0);
                zelle.Colspan = 1;
            }
            zelle.Rowspan = 1;
            tabelle.AddCell(zelle);

            if (AUL_Wand)
            {
                zelle = Zelle_AlignMitte("", schwarzeSchrift(9), (3 + rechterRahmen), luftNeu);
                zelle.BackgroundColor = new iTextSharp.text.BaseColor(21, 145, 36);
                zelle.Colspan = 3;
            }
            else
            {
                Schema_BaueWandZellen(tabelle, luftNeu);
                zelle = Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 0);
                zelle.Colspan = 1;
            }

            zelle.Rowspan = 1;
            tabelle.AddCell(zelle);

            // This is the last of the three arrow rows: a wall pair and one empty cell on each
            // side. The arrow, label and unit cells still hold their columns through rowspan.
            Schema_BaueWandZellen(tabelle, -1);

            zelle = Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 0);
            zelle.Rowspan = 1;
            tabelle.AddCell(zelle);

            Schema_BaueWandZellen(tabelle, -1);

            zelle = Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 0);
            zelle.Rowspan = 1;
            tabelle.AddCell(zelle);

            // The closing row adds 1+2+4+4+2+1 cells around the unit's two columns, which ends the
            // unit's rowspan of 5.
            tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(FONTSIZE), dokumentTabellenRaenderSichtbar, 10));
            Schema_BaueWandZellen(tabelle, 10);

            zelle = Zelle_AlignMitte("", schwarzeSchrift(FONTSIZE), dokumentTabellenRaenderSichtbar, 10);
            zelle.Rowspan = 1;
            zelle.Colspan = 4;
            tabelle.AddCell(zelle);

            zelle = Zelle_AlignMitte("", schwarzeSchrift(FONTSIZE), dokumentTabellenRaenderSichtbar, 10);
            zelle.Rowspan = 1;
            zelle.Colspan = 4;
            tabelle.AddCell(zelle);

            Schema_BaueWandZellen(tabelle, 10);
            tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(FONTSIZE), dokumentTabellenRaenderSichtbar, 10));
        }


        /// <summary>
        /// Adds the three wall duct rows above the valve rows on the unit's floor: arrows, labels
        /// and coloured duct cells, laid out as in Schema_AddEtage_GGOhneRaeume. Here the labels
        /// are 4 columns wide, because no unit cell sits between them. Nothing is added when
        /// neither duct goes through the wall.
        /// </summary>
        private void Schema_AddEtage_LuftfuehrungWand(PdfPTable tabelle, bool AUL_Wand, bool FOL_Wand)
        {
            if (AUL_Wand | FOL_Wand)
            {
                int luftNeu = 5;
                PdfPCell zelle = Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 0);
                zelle.Rowspan = 3;
                zelle.FixedHeight = 25;
                zelle.Padding = -2;
                zelle.PaddingLeft = 12;
                zelle.PaddingTop = 3;
                zelle.PaddingBottom = 3;
                if (FOL_Wand)
                {
                    zelle.AddElement(pfeilFol);
                }
                tabelle.AddCell(zelle);

                Schema_BaueWandZellen(tabelle, -1);

                zelle = Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 0);
                zelle.Rowspan = 1;
                tabelle.AddCell(zelle);

                if (FOL_Wand)
                {
                    zelle = Zelle_AlignLinks(WoUeb.gibText(738, "Fortluft"), schwarzeSchrift(12), dokumentTabellenRaenderSichtbar);
                }
                else
                {
                    zelle = Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 0);
                }
                zelle.Border = rechterRahmen;
                zelle.VerticalAlignment = Element.ALIGN_TOP;
                zelle.Rowspan = 3;
                zelle.Colspan = 4;
                zelle.PaddingLeft = 10;
                tabelle.AddCell(zelle);

                if (AUL_Wand)
                {
                    zelle = Zelle_AlignRechts(WoUeb.gibText(737, "Außenluft"), schwarzeSchrift(12), dokumentTabellenRaenderSichtbar);
                }
                else
                {
                    zelle = Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 0);
                }
                zelle.Border = linkerRahmen;
                zelle.VerticalAlignment = Element.ALIGN_TOP;
                zelle.Rowspan = 3;
                zelle.Colspan = 4;
                zelle.PaddingRight = 10;
                tabelle.AddCell(zelle);

                zelle = Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 0);
                zelle.Rowspan = 3;
                zelle.FixedHeight = 25;
                zelle.Padding = -2;
                zelle.PaddingTop = 3;
                zelle.PaddingBottom = 3;
                if (AUL_Wand)
                {
                    zelle.AddElement(pfeilAul);
                }
                tabelle.AddCell(zelle);

                Schema_BaueWandZellen(tabelle, -1);

                zelle = Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 0);
                zelle.Rowspan = 1;
                tabelle.AddCell(zelle);

                // As in the unit block, both branches fill three columns: either one coloured duct
                // cell, or the wall pair plus one empty cell.
                if (FOL_Wand)
                {
                    zelle = Zelle_AlignMitte("", schwarzeSchrift(9), (3 + rechterRahmen), luftNeu);
                    zelle.BackgroundColor = new iTextSharp.text.BaseColor(176, 111, 8);
                    zelle.Colspan = 3;
                }
                else
                {
                    Schema_BaueWandZellen(tabelle, luftNeu);
                    zelle = Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 0);
                    zelle.Colspan = 1;
                }

                zelle.Rowspan = 1;
                tabelle.AddCell(zelle);

                if (AUL_Wand)
                {
                    zelle = Zelle_AlignMitte("", schwarzeSchrift(9), (3 + rechterRahmen), luftNeu);
                    zelle.BackgroundColor = new iTextSharp.text.BaseColor(21, 145, 36);
                    zelle.Colspan = 3;
                }
                else
                {
                    Schema_BaueWandZellen(tabelle, luftNeu);
                    zelle = Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 0);
                    zelle.Colspan = 1;
                }

                zelle.Rowspan = 1;
                tabelle.AddCell(zelle);

                Schema_BaueWandZellen(tabelle, -1);

                zelle = Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 0);
                zelle.Rowspan = 1;
                tabelle.AddCell(zelle);

                Schema_BaueWandZellen(tabelle, -1);

                zelle = Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 0);
                zelle.Rowspan = 1;
                tabelle.AddCell(zelle);
            }
        }

        /// <summary>
        /// Closes a floor block: a margin cell, a wall pair, the grey slab over the ten middle
        /// columns, a wall pair and a margin cell.
        /// </summary>
        private void Schema_AddEtage_Ende(PdfPTable tabelle)
        {
            tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 10));
            Schema_BaueWandZellen(tabelle);
            Schema_BaueBodenZeile(tabelle);
            Schema_BaueWandZellen(tabelle);
            tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 10));
        }

        /// <summary>
        /// Adds the two wall columns of one side, chosen from tabelle.Rows.Count at the moment of
        /// the call. An even count gives two single bordered cells and an odd count one cell
        /// spanning both, so the wall pattern alternates with the row count. Either way exactly two
        /// columns are filled, and every caller relies on that for the row width.
        /// </summary>
        private void Schema_BaueWandZellen(PdfPTable tabelle, int minhoehe = -1)
        {
            int aktRow = tabelle.Rows.Count;
            int hoehe = 10;
            bool gerade = false;

            if ((aktRow % 2) == 0)
            {
                gerade = true;
            }
            // Any minhoehe of 1 or more replaces the default of 10; the default -1 and 0 keep 10.
            // Example: with luftNeu = 5 the wall beside the duct row gets 5.
            if (minhoehe > 0)
            {
                hoehe = minhoehe;
            }

            PdfPCell zelle;
            if (gerade)
            {
                // The same cell object is added twice, once for each of the two single columns.
                zelle = Zelle_AlignMitte("", schwarzeSchrift(9), mitRahmen, hoehe);
                zelle.BackgroundColor = new iTextSharp.text.BaseColor(255, 228, 196);
                tabelle.AddCell(zelle);
                tabelle.AddCell(zelle);
            }
            else
            {
                zelle = Zelle_AlignMitte("", schwarzeSchrift(9), mitRahmen, hoehe);
                zelle.Colspan = 2;
                zelle.BackgroundColor = new iTextSharp.text.BaseColor(255, 228, 196);
                tabelle.AddCell(zelle);
            }
        }

        /// <summary>
        /// One grey cell spanning the ten middle columns draws the floor slab.
        /// </summary>
        private void Schema_BaueBodenZeile(PdfPTable tabelle)
        {
            PdfPCell zelle = Zelle_AlignMitte("", schwarzeSchrift(9), mitRahmen, 10);
            zelle.Colspan = 10;
            zelle.BackgroundColor = new BaseColor(192, 192, 192);
            tabelle.AddCell(zelle);
        }

        /// <summary>
        /// Adds the separator row after a valve row, in the same 16-column frame. With
        /// mitGrundgeraetBeginn the middle starts the unit cell. With mitGrundgeraet only eight
        /// cells are added, because the unit cell's rowspan still holds two columns. Without either
        /// flag, the empty middle is used.
        /// </summary>
        private void Schema_AddEtage_ZwischenTrenner(PdfPTable tabelle, int schriftgroesse, bool mitGrundgeraetBeginn = false, bool mitGrundgeraet = false)
        {
            tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 10));
            Schema_BaueWandZellen(tabelle);

            if (mitGrundgeraet | mitGrundgeraetBeginn)
            {
                if (mitGrundgeraetBeginn)
                {
                    Schema_BaueGrundgeraetzeile(tabelle);
                }
                if (mitGrundgeraet)
                {
                    Schema_BaueLeerZeile_mitGrundgeraet(tabelle);
                }
            }
            else
            {
                Schema_BaueLeerZeile_komplett(tabelle);
            }

            Schema_BaueWandZellen(tabelle);
            tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 10));
        }

        /// <summary>
        /// Ten one-column cells fill the middle. Column 4 gets rechterRahmen and column 5
        /// linkerRahmen, so both borders meet between the two halves.
        /// </summary>
        private void Schema_BaueLeerZeile_komplett(PdfPTable tabelle)
        {
            for (int spalte = 0; spalte < 10; spalte++)
            {
                if (spalte == 4)
                {
                    tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(9), rechterRahmen, 10));
                }
                else if (spalte == 5)
                {
                    tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(9), linkerRahmen, 10));
                }
                else
                {
                    tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 10));
                }
            }
        }

        /// <summary>
        /// Only eight cells are added here. The unit cell started in an earlier row still holds two
        /// of the ten middle columns through its rowspan, so ten cells here would push cells into
        /// the next row.
        /// </summary>
        private void Schema_BaueLeerZeile_mitGrundgeraet(PdfPTable tabelle)
        {
            for (int spalte = 0; spalte < 8; spalte++)
            {
                tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 10));
            }
        }

        /// <summary>
        /// Nine cells fill the ten middle columns, because the cell at index 4 spans two. That cell
        /// shows the translated grundgeraet text. Its rowspan of 4 keeps two middle columns taken
        /// in the following rows, which must add correspondingly fewer cells.
        /// </summary>
        private void Schema_BaueGrundgeraetzeile(PdfPTable tabelle)
        {
            for (int spalte = 0; spalte < 9; spalte++)
            {
                if (spalte == 4)
                {
                    PdfPCell unterZelle = Zelle_AlignMitte(EnumHelper.GetUebersetzungsText(Tellarex.geraetedaten.grundgeraet), schwarzeSchrift(9), mitRahmen, 10);
                    unterZelle.Rowspan = 4;
                    unterZelle.Colspan = 2;
                    tabelle.AddCell(unterZelle);
                }
                else
                {
                    tabelle.AddCell(Zelle_AlignMitte("", schwarzeSchrift(9), dokumentTabellenRaenderSichtbar, 10));
                }
            }
        }

    }
}
