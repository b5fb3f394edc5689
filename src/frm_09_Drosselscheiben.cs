/*
 * Shows one grid row for each valve of every selected floor's rooms, with its primary hose data,
 * two mutually exclusive angle-adapter check boxes, the secondary hose data they unlock, and the
 * results of the throttle-disc calculation. projektDatenAktualisieren stores the project and calls
 * tabellendatenAktualisieren, which runs the calculation and then writes every row from the valve
 * objects. RowEnter maps the current row back to the floor, room and valve objects. An edit goes
 * through CellValueChanged to pruefeWinkeladapter, which writes into that valve, rebuilds the
 * table, refreshes the warning text and recalculates the hose components. tabelleWirdAufgebaut
 * keeps the values written during a rebuild from being treated as edits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using TELLAREX.Lüftungsgerät;
using TELLAREX.Auslegungsdaten;

namespace TELLAREX
{
    public partial class frm_09_Drosselscheiben : Form
    {
        #region Membervariablen

        /// <summary>
        /// Set only by projektDatenAktualisieren. The table build, the grid events and the warning
        /// check all read it, so it must be set before the grid gets rows.
        /// </summary>
        private Projekt meinProjekt;
        /// <summary>
        /// Assigned only by the constructor that takes a QuadaRo, and only when the argument is not
        /// null. Every header text, connector label and warning is fetched through its gibText(id,
        /// fallback).
        /// </summary>
        private QuadaRo woUebersetzung;
        /// <summary>
        /// Floor, room and valve of the row last entered, resolved from the row's displayed texts
        /// in dG_Drosselscheiben_RowEnter. pruefeWinkeladapter writes user edits into aktVentil.
        /// </summary>
        private Etage aktEtage = null;
        private Raum aktRaum = null;
        private Ventil aktVentil = null;
        /// <summary>
        /// Set to true whenever a length warning line is appended to the warning box.
        /// </summary>
        private bool bMeldungAnzeigen;
        private int iLastRowIdx = -1;
        /// <summary>
        /// True while tabellendatenAktualisieren writes cells. dataGrid_CellValueChanged checks it
        /// so that values written by code are not fed back into the valve.
        /// </summary>
        private bool tabelleWirdAufgebaut;
        /// <summary>
        /// Selector passed to pruefeAufSchlauchlaengenbeschraenkung to pick which hose length it
        /// returns and which of the two it adjusts.
        /// </summary>
        private const int System_Primaer = 1;
        private const int System_Sekundaer = 2;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Creates the designer controls, then clears the selection and the grid rows. Headers keep
        /// their designer texts because no translations are loaded here.
        /// </summary>
        public frm_09_Drosselscheiben()
        {
            
            InitializeComponent();
            initialisieren();
        }

        /// <summary>
        /// InitializeComponent has to run first because initialisieren clears dataGrid.
        /// LadeUebersetzungen runs last so that it can use the translation object assigned just
        /// before.
        /// </summary>
        public frm_09_Drosselscheiben(QuadaRo woue)
        {
           
            InitializeComponent();
            initialisieren();
            if (woue != null)
            {
                woUebersetzung = woue;
            }
            LadeUebersetzungen();
        }

        /// <summary>
        /// Overwrites the designer header texts and tooltips with translated texts. The primary and
        /// secondary column groups use the same text ids, so the two groups carry identical
        /// headers.
        /// </summary>
        private void LadeUebersetzungen()
        {
            dataGrid_Nr.HeaderText = woUebersetzung.gibText(438, "Nr.");
            dataGrid_Bezeichnung.HeaderText = woUebersetzung.gibText(440, "Raumbez.");
            dataGrid_VentilNr.HeaderText = woUebersetzung.gibText(512, "VNr.");
            dataGrid_VentilNr.ToolTipText = woUebersetzung.gibText(513, "Ventilnummer");
            dataGrid_Luftmenge.HeaderText = woUebersetzung.gibText(514, "Luftmenge");
            dataGrid_Luftmenge.ToolTipText = woUebersetzung.gibText(515, "Luftmenge pro Ventil");

            dataGrid_Prim_AnzSchlaeuche.HeaderText = woUebersetzung.gibText(516, "Schlauch- anzahl");
            dataGrid_Prim_AnzSchlaeuche.ToolTipText = woUebersetzung.gibText(517, "Anzahl Schläuche pro Ventil");
            dataGrid_Prim_System.HeaderText = woUebersetzung.gibText(518, "Schlauch- system");
            dataGrid_Prim_Laenge.HeaderText = woUebersetzung.gibText(519, "Schlauch- länge");
            dataGrid_Prim_Laenge.ToolTipText = woUebersetzung.gibText(520, "Länge Luftverteilerschlauch");
            dataGrid_Prim_BogenWaage.HeaderText = woUebersetzung.gibText(521, "Bögen waagerecht");
            dataGrid_Prim_BogenSenk.HeaderText = woUebersetzung.gibText(522, "Bögen senkrecht");


            // Only the word before the line break is translated. The adapter pairing on the second
            // line is fixed text that matches the adapter checked in that column.
            dataGrid_WinkeladapterX100.HeaderText = woUebersetzung.gibText(721, "Winkeladapter") + "\r\n" + "DN75 <-> 50x100"; // "Winkeladapter\nDN75 <-> 50x100"
            dataGrid_WinkeladapterX140.HeaderText = woUebersetzung.gibText(721, "Winkeladapter") + "\r\n" + "DN75 <-> 50x140";  // "Winkeladapter\nDN75 <-> 50x140"

            dataGrid_Sek_AnzSchlaeuche.HeaderText = woUebersetzung.gibText(516, "Schlauch- anzahl");
            dataGrid_Sek_AnzSchlaeuche.ToolTipText = woUebersetzung.gibText(517, "Anzahl Schläuche pro Ventil");
            dataGrid_Sek_System.HeaderText = woUebersetzung.gibText(518, "Schlauch- system");
            dataGrid_Sek_Laenge.HeaderText = woUebersetzung.gibText(519, "Schlauch- länge");
            dataGrid_Sek_Laenge.ToolTipText = woUebersetzung.gibText(520, "Länge Luftverteilerschlauch");
            dataGrid_Sek_BogenWaage.HeaderText = woUebersetzung.gibText(521, "Bögen waagerecht");
            dataGrid_Sek_BogenSenk.HeaderText = woUebersetzung.gibText(522, "Bögen senkrecht");
            
            dataGrid_Anschluss.HeaderText = woUebersetzung.gibText(352, "Luftein- / Auslässe");

            dataGrid_DeltaP.HeaderText = woUebersetzung.gibText(999999, "DeltaP") + "\r\n" + "[Pa]";
            dataGrid_Drossel.HeaderText = woUebersetzung.gibText(524, "Drossel- scheibe");
            dataGrid_VEasy.HeaderText = woUebersetzung.gibText(999999, "VEasy");
            dataGrid_Etage.HeaderText = woUebersetzung.gibText(456, "Etage");
        }

        #endregion

        #region private Methoden

        /// <summary>
        /// Resets the selected floor, room and valve and removes all rows. The shared default table
        /// style is then applied through GeneralMethods.
        /// </summary>
        private void initialisieren()
        {
            aktEtage = null;
            aktRaum = null;
            aktVentil = null;
            dataGrid.Rows.Clear();
            GeneralMethods.setTableDefaultStyle(dataGrid);
        }

        #endregion

        #region public Methoden

        /// <summary>
        /// Empties the form without touching meinProjekt. The next projektDatenAktualisieren call
        /// refills it.
        /// </summary>
        public void neu()
        {
            initialisieren();
        }

        /// <summary>
        /// A null argument is ignored, so the previous project and the current rows stay in place.
        /// Otherwise the grid is cleared and rebuilt from the new data.
        /// </summary>
        public void projektDatenAktualisieren(TELLAREX.Auslegungsdaten.Projekt daten)
        {
            if (daten != null)
            {
                meinProjekt = daten;
                tabellendatenAktualisieren(true);
            }
        }

        /// <summary>
        /// The table reads v.deltaP, v.drosselscheibe and v.volReglerPosition after this call, so
        /// the calculation has to run before the rows are written.
        /// </summary>
        private void berechneDrosselscheiben()
        {
            Drosselscheibenberechnung dsb = new Drosselscheibenberechnung();
            dsb.BerechnungDurchfuehren(meinProjekt);
        }
        /// <summary>
        /// With vorherLoeschen false, existing rows are overwritten in place by index and rows are
        /// only added when more are needed. Surplus rows are not removed. Building the table also
        /// changes the valves, because pruefeAufSchlauchlaengenbeschraenkung corrects their hose
        /// lengths as they are displayed.
        /// </summary>
        private void tabellendatenAktualisieren(bool vorherLoeschen)
        {
            tabelleWirdAufgebaut = true;
            // Marks the project as having throttle-disc results as soon as the table is built.
            meinProjekt.drosselscheibenBerechnet = true;

            if (vorherLoeschen)
            {
                dataGrid.Rows.Clear();
            }
            // Run on every rebuild, including the one after each cell edit, so the result columns
            // always reflect the current valve data.
            berechneDrosselscheiben();
            Schlauchsysteme schlauchsystem = new Schlauchsysteme();

            // Row counter that runs across all floors and rooms. Row positions therefore depend on
            // the order of floors, rooms and valves, and skipped floors take up no rows.
            int iDataRow = 0;
            for (int etageId = 0; etageId < meinProjekt.gebaeudedaten.etagen.Count; etageId++)
            {
                Etage meinEtage = meinProjekt.gebaeudedaten.etagen[etageId];
                // Floors that are not selected, or that have no rooms, produce no rows at all.
                if (meinEtage.gewaehlt && meinEtage.raeume.Count > 0)
                {
                    for (int int_raumId = 0; int_raumId < meinEtage.raeume.Count; int_raumId++)
                    {
                        Raum meinRaum = meinEtage.raeume[int_raumId];
                        for (int int_ventilId = 0; int_ventilId < meinRaum.ventile.Count; int_ventilId++)
                        {
                            Ventil v = meinRaum.ventile[int_ventilId];
                            // Key made of the three list indices. For example, floor 1, room 2,
                            // valve 0 gives "1_2_0", which is stored as the Tag of the Nr cell.
                            string strKey = (etageId) + "_" +
                            int_raumId + "_" + int_ventilId;

                            if (dataGrid.Rows.Count < (iDataRow + 1))
                            {
                                dataGrid.Rows.Add();
                            }

                            dataGrid[(int)DrosselscheibenGrid.nr, iDataRow].Value = meinRaum.nr;
                            dataGrid[(int)DrosselscheibenGrid.nr, iDataRow].Tag = strKey;
                            // A room name that starts with "[" after trimming is shown behind the
                            // translated room type, so "[A]" appears as the room type text
                            // followed by " [A]". Any other name is shown followed by the
                            // additional designation. With no name at all, the room type text is
                            // used together with the additional designation.
                            if (!string.IsNullOrEmpty(meinRaum.raumbezeichnung))
                            {
                                if (meinRaum.raumbezeichnung.Trim().IndexOf("[") == 0)
                                {
                                    dataGrid[(int)DrosselscheibenGrid.raumBezeichnung, iDataRow].Value = EnumHelper.GetUebersetzungsText(meinRaum.raumtyp) + " " + meinRaum.raumbezeichnung.Trim();
                                }
                                else
                                {
                                    dataGrid[(int)DrosselscheibenGrid.raumBezeichnung, iDataRow].Value = meinRaum.raumbezeichnung.Trim() + 
                                                                                                            " " + meinRaum.raumbezeichnungZusatz.Trim();
                                }
                            }
                            else
                            {
                                dataGrid[(int)DrosselscheibenGrid.raumBezeichnung, iDataRow].Value = EnumHelper.GetUebersetzungsText(meinRaum.raumtyp) + " " + meinRaum.raumbezeichnungZusatz.Trim();
                            }

                            // The floor index is cast to Stockwerke and translated. RowEnter
                            // reverses this with GetEnumVonBeschreibung and uses the enum value as
                            // the index into etagen, so floor list positions must match the enum
                            // values.
                            dataGrid[(int)DrosselscheibenGrid.etage, iDataRow].Value = EnumHelper.GetUebersetzungsText((Stockwerke)etageId);
                            dataGrid[(int)DrosselscheibenGrid.ventilNr, iDataRow].Value = v.nr;

                            // Both floor-grille variants are shown as angular connectors.
                            // Undefined and every other value fall to the round text.
                            switch (meinRaum.ventilausfuehrung)
                            {
                                case Ventilausfuehrung.undef:
                                default:
                                    dataGrid[(int)DrosselscheibenGrid.anschluss, iDataRow].Value = woUebersetzung.gibText(588, "rund");
                                    break;
                                case Ventilausfuehrung.bodengitter_weiß:
                                    dataGrid[(int)DrosselscheibenGrid.anschluss, iDataRow].Value = woUebersetzung.gibText(591, "eckig");
                                    break;
                                case Ventilausfuehrung.bodengitter_edelstahl:
                                    dataGrid[(int)DrosselscheibenGrid.anschluss, iDataRow].Value = woUebersetzung.gibText(591, "eckig");
                                    break;
                            }

                            dataGrid[(int)DrosselscheibenGrid.luftmenge, iDataRow].Value = v.luftmenge;
                            dataGrid[(int)DrosselscheibenGrid.primaer_AnzSchlaeuche, iDataRow].Value = v.anzahlSchlaeucheProVentil.ToString(Konstante.FORMATINFO);
                            // Writes the primary length after the length rules are applied. The
                            // call can change the valve's primary and secondary lengths as a side
                            // effect.
                            dataGrid[(int)DrosselscheibenGrid.primaer_SchlauchLaenge, iDataRow].Value = pruefeAufSchlauchlaengenbeschraenkung(v, System_Primaer);

                            // The numeric value of Schlauchsysteme is used directly as an index
                            // into the combo items, so the designer item order must follow the
                            // enum numbering. The room's own system wins over the project default,
                            // and the chosen system also decides below which adapters are allowed.
                            DataGridViewComboBoxCell combo = (DataGridViewComboBoxCell)this.dataGrid[(int)DrosselscheibenGrid.primaer_Schlauchsystem, iDataRow];
                            if (meinRaum.individuellesSystemFuerVentil != Schlauchsysteme.undef)
                            {
                                dataGrid[(int)DrosselscheibenGrid.primaer_Schlauchsystem, iDataRow].Value = combo.Items[((int)meinRaum.individuellesSystemFuerVentil)];
                                schlauchsystem = meinRaum.individuellesSystemFuerVentil;
                            }
                            else
                            {
                                dataGrid[(int)DrosselscheibenGrid.primaer_Schlauchsystem, iDataRow].Value = combo.Items[meinProjekt.schlauchsystem.SchlauchID];
                                schlauchsystem = (Schlauchsysteme)meinProjekt.schlauchsystem.SchlauchID;
                            }
                            bool gesperrt = false;
                            if (gesperrt)
                            {
                                dataGrid[(int)DrosselscheibenGrid.primaer_bogenWaage, iDataRow].Style.BackColor = Konstante.FARBE_TABELLENHINTERGRUND;
                                dataGrid[(int)DrosselscheibenGrid.primaer_bogenWaage, iDataRow].Value = 0;
                                dataGrid[(int)DrosselscheibenGrid.primaer_bogenSenk, iDataRow].Style.BackColor = Konstante.FARBE_TABELLENHINTERGRUND;
                                dataGrid[(int)DrosselscheibenGrid.primaer_bogenSenk, iDataRow].Value = 0;
                            }
                            else
                            {
                                dataGrid[(int)DrosselscheibenGrid.primaer_bogenWaage, iDataRow].Style.BackColor = Konstante.FARBE_WEISS;
                                dataGrid[(int)DrosselscheibenGrid.primaer_bogenWaage, iDataRow].Value = v.anzahlBoegenWaagerecht;
                                dataGrid[(int)DrosselscheibenGrid.primaer_bogenSenk, iDataRow].Style.BackColor = Konstante.FARBE_WEISS;
                                dataGrid[(int)DrosselscheibenGrid.primaer_bogenSenk, iDataRow].Value = v.anzahlBoegenSenkrecht;
                            }
                            dataGrid[(int)DrosselscheibenGrid.primaer_bogenWaage, iDataRow].ReadOnly = gesperrt;
                            dataGrid[(int)DrosselscheibenGrid.primaer_bogenSenk, iDataRow].ReadOnly = gesperrt;

                            // Allowed adapters depend on the primary system. rund_75 permits both,
                            // flach_100 permits only the x100 adapter, flach_140 permits only the
                            // x140 adapter, and every other system locks both.
                            bool winkeladapter100gesperrt = false;
                            bool winkeladapter100gewaehlt = false;
                            bool winkeladapter140gesperrt = false;
                            bool winkeladapter140gewaehlt = false;
                            switch (schlauchsystem)
                            {
                                case Schlauchsysteme.rund_75:
                                    winkeladapter100gesperrt = false;
                                    winkeladapter140gesperrt = false;
                                    break;
                                case Schlauchsysteme.flach_100:
                                    winkeladapter100gesperrt = false;
                                    winkeladapter140gesperrt = true;
                                    break;
                                case Schlauchsysteme.flach_140:
                                    winkeladapter100gesperrt = true;
                                    winkeladapter140gesperrt = false;
                                    break;
                                default:
                                    winkeladapter100gesperrt = true;
                                    winkeladapter140gesperrt = true;
                                    break;
                            }
                            // A locked column is always shown unchecked, even when the valve has
                            // that adapter stored. The stored adapter is still passed on to the
                            // secondary columns below.
                            winkeladapter100gewaehlt = v.istWinkeladapter(Winkeladapter._DN75_auf_50x100);
                            verwalteWinkeladapter((int)DrosselscheibenGrid.winkeladapterx100, iDataRow, winkeladapter100gesperrt, winkeladapter100gewaehlt);
                            winkeladapter140gewaehlt = v.istWinkeladapter(Winkeladapter._DN75_auf_50x140);
                            verwalteWinkeladapter((int)DrosselscheibenGrid.winkeladapterx140, iDataRow, winkeladapter140gesperrt, winkeladapter140gewaehlt);

                            // Enforces that only one adapter can be checked: a checked x100 locks
                            // and clears the x140 cell, and the reverse. These calls override the
                            // states set just above.
                            if (winkeladapter100gewaehlt)
                            {
                                verwalteWinkeladapter((int)DrosselscheibenGrid.winkeladapterx140, iDataRow, true, false);
                            }
                            if (winkeladapter140gewaehlt)
                            {
                                verwalteWinkeladapter((int)DrosselscheibenGrid.winkeladapterx100, iDataRow, true, false);
                            }


                            // The secondary system is derived from the primary one before the
                            // secondary columns are filled and before sekundaerSchlauch is read
                            // for the warnings.
                            v.ermittleSekundaeresSchlauchsystemAnhandPrimaeremSchlauchsystem();
                            combo = (DataGridViewComboBoxCell)this.dataGrid[(int)DrosselscheibenGrid.sekundaer_Schlauchsystem, iDataRow];

                            // Subtracting one turns the hose count into an item index of the
                            // "1"/"2" combo: a count of 1 selects "1", 2 selects "2", and 0 gives
                            // -1, which shows an empty cell.
                            verwalteSekundaeresSchlauchsystem_Cmb((int)DrosselscheibenGrid.sekundaer_AnzSchlaeuche, iDataRow, winkeladapter100gewaehlt, winkeladapter140gewaehlt, v.sekundaerAnzSchlaeucheProVentil - 1);                            
                            verwalteSekundaeresSchlauchsystem_Cmb((int)DrosselscheibenGrid.sekundaer_Schlauchsystem, iDataRow, winkeladapter100gewaehlt, winkeladapter140gewaehlt, (int)v.sekundaerSchlauch);
                            // The length is passed as an int, so this cell shows whole metres (7.8
                            // becomes 7). Without a checked adapter, this cell and both secondary
                            // bend cells show 0 and are read-only.
                            verwalteSekundaeresSchlauchsystem_Int((int)DrosselscheibenGrid.sekundaer_SchlauchLaenge, iDataRow, winkeladapter100gewaehlt, winkeladapter140gewaehlt, (int)v.sekundaerSchlauchlaenge);
                            verwalteSekundaeresSchlauchsystem_Int((int)DrosselscheibenGrid.sekundaer_bogenWaage, iDataRow, winkeladapter100gewaehlt, winkeladapter140gewaehlt, v.sekundaerAnzBoegenWaagerecht);
                            verwalteSekundaeresSchlauchsystem_Int((int)DrosselscheibenGrid.sekundaer_bogenSenk, iDataRow, winkeladapter100gewaehlt, winkeladapter140gewaehlt, v.sekundaerAnzBoegenSenkrecht); 

                            dataGrid[(int)DrosselscheibenGrid.deltaP, iDataRow].Value = v.deltaP;
                            dataGrid[(int)DrosselscheibenGrid.drosselscheibe, iDataRow].Value = EnumHelper.GetUebersetzungsText(v.drosselscheibe);
                            dataGrid[(int)DrosselscheibenGrid.veasy, iDataRow].Value = EnumHelper.GetUebersetzungsText(v.volReglerPosition);

                            // Lengths are run through the rules again for the colouring. With a
                            // secondary hose, the sum of both is checked, so 10 + 7 = 17 marks
                            // both length cells. Without one, only the primary length counts, and
                            // only above 15.
                            float primaerSchlauchLaenge = pruefeAufSchlauchlaengenbeschraenkung(v, System_Primaer);
                            float sekundaerSchlauchLaenge = pruefeAufSchlauchlaengenbeschraenkung(v, System_Sekundaer);
                            if (v.sekundaerSchlauch != Schlauchsysteme.undef)
                            {
                                // Sums between 15 and the tolerance limit are kept by the length
                                // rules but are still marked here. Lengths below 5 are never
                                // marked, because the rules have already raised them.
                                if ((primaerSchlauchLaenge + sekundaerSchlauchLaenge) > 15)
                                {
                                    dataGrid[(int)DrosselscheibenGrid.primaer_SchlauchLaenge, iDataRow].Style.BackColor = Konstante.FARBE_SCHLAUCHLAENGE_NOK;
                                    dataGrid[(int)DrosselscheibenGrid.primaer_SchlauchLaenge, iDataRow].ToolTipText = woUebersetzung.gibText(859, "Bitte optimale Schlauchlänge von 5-15m beachten!"); 

                                    dataGrid[(int)DrosselscheibenGrid.sekundaer_SchlauchLaenge, iDataRow].Style.BackColor = Konstante.FARBE_SCHLAUCHLAENGE_NOK;
                                    dataGrid[(int)DrosselscheibenGrid.sekundaer_SchlauchLaenge, iDataRow].ToolTipText = woUebersetzung.gibText(859, "Bitte optimale Schlauchlänge von 5-15m beachten!");
                                }
                                else
                                {
                                    dataGrid[(int)DrosselscheibenGrid.primaer_SchlauchLaenge, iDataRow].Style.BackColor = Konstante.FARBE_WEISS;
                                    dataGrid[(int)DrosselscheibenGrid.primaer_SchlauchLaenge, iDataRow].ToolTipText = null;

                                    dataGrid[(int)DrosselscheibenGrid.sekundaer_SchlauchLaenge, iDataRow].Style.BackColor = Konstante.FARBE_WEISS;
                                    dataGrid[(int)DrosselscheibenGrid.sekundaer_SchlauchLaenge, iDataRow].ToolTipText = null;
                                }
                            }
                            else
                            {
                                if (primaerSchlauchLaenge > 15)
                                {
                                    dataGrid[(int)DrosselscheibenGrid.primaer_SchlauchLaenge, iDataRow].Style.BackColor = Konstante.FARBE_SCHLAUCHLAENGE_NOK;
                                    dataGrid[(int)DrosselscheibenGrid.primaer_SchlauchLaenge, iDataRow].ToolTipText = woUebersetzung.gibText(859, "Bitte optimale Schlauchlänge von 5-15m beachten!");
                                }
                                else
                                {
                                    dataGrid[(int)DrosselscheibenGrid.primaer_SchlauchLaenge, iDataRow].Style.BackColor = Konstante.FARBE_WEISS;
                                    dataGrid[(int)DrosselscheibenGrid.primaer_SchlauchLaenge, iDataRow].ToolTipText = null;
                                }                                
                            }

                            iDataRow++;
                        }
                    }
                }
            }
            // Only after this reset does CellValueChanged handle edits again.
            tabelleWirdAufgebaut = false;
        }

        /// <summary>
        /// A locked cell is greyed, unchecked and read-only, whatever gewaehlt says. An allowed
        /// cell is white, editable and shows gewaehlt. The last call for a cell wins, which the
        /// mutual-exclusion calls rely on.
        /// </summary>
        private void verwalteWinkeladapter(int spalte, int zeile, bool sperren, bool gewaehlt)
        {
            if (sperren)
            {
                dataGrid[spalte, zeile].Style.BackColor = Konstante.FARBE_TABELLENHINTERGRUND;
                dataGrid[spalte, zeile].Style.SelectionBackColor = Konstante.FARBE_TABELLENHINTERGRUND;
                dataGrid[spalte, zeile].Value = false;
                dataGrid[spalte, zeile].ReadOnly = true;
            }
            else
            {
                dataGrid[spalte, zeile].Style.BackColor = Konstante.FARBE_WEISS;
                dataGrid[spalte, zeile].Style.SelectionBackColor = Konstante.FARBE_WEISS;
                dataGrid[spalte, zeile].Value = gewaehlt;
                dataGrid[spalte, zeile].ReadOnly = false;
            }
        }


        /// <summary>
        /// The numeric secondary cells are editable only while one of the two adapters is checked.
        /// Otherwise they are set to 0 and made read-only, without changing the valve.
        /// </summary>
        private void verwalteSekundaeresSchlauchsystem_Int(int spalte, int zeile, bool x100gewaehlt, bool x140gewaehlt, int defaultWert)
        {
            if (!x100gewaehlt && !x140gewaehlt)
            {
                dataGrid[spalte, zeile].Style.BackColor = Konstante.FARBE_TABELLENHINTERGRUND;
                dataGrid[spalte, zeile].Style.SelectionBackColor = Konstante.FARBE_TABELLENHINTERGRUND;
                dataGrid[spalte, zeile].Value = 0;
                dataGrid[spalte, zeile].ReadOnly = true;
            }
            else
            {
                dataGrid[spalte, zeile].Style.BackColor = Konstante.FARBE_WEISS;
                dataGrid[spalte, zeile].Style.SelectionBackColor = Konstante.FARBE_WEISS;
                dataGrid[spalte, zeile].Value = defaultWert;
                dataGrid[spalte, zeile].ReadOnly = false;
            }
        }

        /// <summary>
        /// Combo cells are always grey and read-only; only their displayed item changes. With an
        /// adapter checked, a non-negative value selects that item index and a negative one shows
        /// an empty text. Without an adapter, the cell is always empty.
        /// </summary>
        private void verwalteSekundaeresSchlauchsystem_Cmb(int spalte, int zeile, bool x100gewaehlt, bool x140gewaehlt, int combowert)
        {
            bool waGewaehlt = x100gewaehlt | x140gewaehlt;
            dataGrid[spalte, zeile].Style.BackColor = Konstante.FARBE_TABELLENHINTERGRUND;
            dataGrid[spalte, zeile].Style.SelectionBackColor = Konstante.FARBE_TABELLENHINTERGRUND;
            dataGrid[spalte, zeile].ReadOnly = true; 
            if (waGewaehlt)
            {
                DataGridViewComboBoxCell combo = (DataGridViewComboBoxCell)this.dataGrid[spalte, zeile];
                if (combowert >= 0)
                {
                    dataGrid[spalte, zeile].Value = combo.Items[combowert];
                }
                else
                {
                    dataGrid[spalte, zeile].Value = "";
                }
            }
            else
            {
                dataGrid[spalte, zeile].Value = "";
            }
        }

        /// <summary>
        /// Rebuilds the warning box from the valves of all floors, including floors that are not
        /// selected for the table. Each valve whose primary length, or primary plus secondary
        /// length, lies outside 5 to 15 metres adds one line prefixed with its room number.
        /// </summary>
        private void pruefeObSchlauchlaengeBeiDrosselscheibenBerechnungOk()
        {
            mWarnungenDrosselscheiben.Clear();
            float primaerSchlauchLaenge = 0;
            float sekundaerSchlauchLaenge = 0;
            float summierteSchlauchLaenge = 0;
            bool bHatOhneSchlauch = false;

            foreach (TELLAREX.Auslegungsdaten.Etage etage in meinProjekt.gebaeudedaten.etagen)
            {
                foreach (TELLAREX.Auslegungsdaten.Raum raum in etage.raeume)
                {
                    foreach (TELLAREX.Auslegungsdaten.Ventil ventil in raum.ventile)
                    {

                        primaerSchlauchLaenge = ventil.schlauchlaenge;
                        if (primaerSchlauchLaenge == 0)
                        {
                            bHatOhneSchlauch = true;
                        }

                        // sekundaerSchlauchLaenge is not reset between valves. It is only added
                        // when this valve has a secondary system, and in that case it is first
                        // reassigned.
                        summierteSchlauchLaenge = primaerSchlauchLaenge;

                        if (ventil.sekundaerSchlauch != Schlauchsysteme.undef)
                        {
                            sekundaerSchlauchLaenge = ventil.sekundaerSchlauchlaenge;
                            summierteSchlauchLaenge = summierteSchlauchLaenge + sekundaerSchlauchLaenge;
                        }

                        if ((summierteSchlauchLaenge > 15) || (summierteSchlauchLaenge < 5))
                        {
                            // A total of 0 does not add a line. Such a valve is covered by the
                            // missing-length message below instead.
                            if (summierteSchlauchLaenge != 0)
                            {
                                mWarnungenDrosselscheiben.Text += "[" + raum.nr + "] " + woUebersetzung.gibText(526, "Schlauchlänge sollte zwischen 5 und 15 Meter sein!") + "\r\n"; 
                                bMeldungAnzeigen = true;
                            }
                        }
                    }
                }
            }
            // If any valve has no primary length, this single message replaces all the per-valve
            // lines collected above.
            if (bHatOhneSchlauch)
            {
                mWarnungenDrosselscheiben.Text = woUebersetzung.gibText(525, "Für die Drosselscheibenberechnung sind die Schlauchlängen erforderlich.");
            }
        }

        #endregion

        #region DataGridEvents

        /// <summary>
        /// Resolves the row's objects from its displayed texts, not from the Tag key. The floor
        /// comes from the translated floor text, the room from the Nr text and the valve from the
        /// VNr text. An empty cell at any level clears that level and every level below it.
        /// </summary>
        private void dG_Drosselscheiben_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            int iRow = e.RowIndex;

            if (dataGrid[(int)DrosselscheibenGrid.etage, iRow].Value != null)
            {
                Stockwerke etage = (Stockwerke)EnumHelper.GetEnumVonBeschreibung(dataGrid[(int)DrosselscheibenGrid.etage, iRow].Value.ToString(), (typeof(Stockwerke)));
                aktEtage = meinProjekt.gebaeudedaten.etagen[(int)etage];
                if (dataGrid[(int)DrosselscheibenGrid.nr, iRow].Value != null)
                {
                    string woRaumNr = dataGrid[(int)DrosselscheibenGrid.nr, iRow].Value.ToString();
                    aktRaum = aktEtage.gibMirRaumMitWoNummerPasst(woRaumNr);
                    if (dataGrid[(int)DrosselscheibenGrid.ventilNr, iRow].Value != null)
                    {
                        string woVentilNr = dataGrid[(int)DrosselscheibenGrid.ventilNr, iRow].Value.ToString();
                        aktVentil = aktRaum.gibVentilWoNummerPasst(woVentilNr);
                    }
                    else
                    {
                        aktVentil = null;
                    }
                }
                else
                {
                    aktRaum = null;
                    aktVentil = null;
                }
            }
            else
            {
                aktEtage = null;
                aktRaum = null;
                aktVentil = null;
            }
        }

        /// <summary>
        /// Colours only column 0, looking up the room by the text in its Nr cell. Closed rooms get
        /// the closed colour, open supply and extract rooms get their air-type colour, and anything
        /// else or an unknown room stays white. The selection colour is set the same, so selecting
        /// a row does not hide the colour.
        /// </summary>
        private void MaleNachRaumtypEineZelleFarbig(DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                Raum raum = meinProjekt.gebaeudedaten.sucheRaumMitID(dataGrid[(int)DrosselscheibenGrid.nr, e.RowIndex].Value.ToString());
                Color c = Konstante.FARBE_WEISS;
                if (raum != null && !raum.geschlossen)
                {
                    switch (raum.lufttyp)
                    {
                        case Lufttyp.zuluft:
                             c = Konstante.FARBE_ZULUFT;
                             break;
                        case Lufttyp.abluft:
                            c = Konstante.FARBE_ABLUFT;
                            break;
                        default:
                            c = Konstante.FARBE_WEISS;
                            break;
                    }
                }
                else  if (raum != null && raum.geschlossen)
                {
                    c = Konstante.FARBE_RAUMGESCHLOSSEN;
                }
                e.CellStyle.BackColor = c;
                e.CellStyle.SelectionBackColor = c;
            }       
        }


        /// <summary>
        /// Called for every cell that is formatted; the helper ignores all columns except the
        /// first.
        /// </summary>
        private void dataGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
          MaleNachRaumtypEineZelleFarbig(e);

        }

        /// <summary>
        /// Applies the length rules and returns the corrected length of the requested hose, writing
        /// corrections back into the valve. The minimum is 5 and the soft maximum 15. The hard
        /// maximum is 20, or 15 when either hose is rund_63. With a secondary hose, the rules apply
        /// to the sum and shift the difference onto the other hose. Without one, the primary length
        /// is clamped into [5, hard maximum].
        /// </summary>
        private float pruefeAufSchlauchlaengenbeschraenkung(TELLAREX.Auslegungsdaten.Ventil v, int system)
        {
            int minSchlauchlaenge = 5;
            int maxSchlauchlaenge = 15;
            int maxSchlauchlaenge_inkl_toleranz = 20;
            if (v.primaerSchlauch == Schlauchsysteme.rund_63 || v.sekundaerSchlauch == Schlauchsysteme.rund_63)
            {
                maxSchlauchlaenge_inkl_toleranz = 15;
            }
            if (v.sekundaerSchlauch != Schlauchsysteme.undef)
            {
                float summierteSchlauchLaenge = v.schlauchlaenge + v.sekundaerSchlauchlaenge;

                // Sum below 5: the other hose receives what is missing. Primary 2 and secondary 1,
                // asked for the primary, sets the secondary to 5 - 2 = 3 and returns 2.
                if (summierteSchlauchLaenge < minSchlauchlaenge)
                {
                    if (system == System_Primaer)
                    {
                        float korrigierteSchlauchlaenge = minSchlauchlaenge - v.schlauchlaenge;
                        v.sekundaerSchlauchlaenge = korrigierteSchlauchlaenge;
                        return v.schlauchlaenge;
                    }
                    else if (system == System_Sekundaer)
                    {
                        float korrigierteSchlauchlaenge = minSchlauchlaenge - v.sekundaerSchlauchlaenge;
                        v.schlauchlaenge = korrigierteSchlauchlaenge;
                        return v.sekundaerSchlauchlaenge;
                    }
                    else
                    {
                        return 0;
                    }
                    
                }
                else if (summierteSchlauchLaenge > maxSchlauchlaenge_inkl_toleranz)
                {
                    if (system == System_Primaer)
                    {
                        v.schlauchlaenge = Math.Min(v.schlauchlaenge, maxSchlauchlaenge_inkl_toleranz);
                        float korrigierteSchlauchlaenge = maxSchlauchlaenge_inkl_toleranz - v.schlauchlaenge;
                        v.sekundaerSchlauchlaenge = korrigierteSchlauchlaenge;
                        return v.schlauchlaenge;
                    }
                    else if (system == System_Sekundaer)
                    {
                        v.sekundaerSchlauchlaenge = Math.Min(v.sekundaerSchlauchlaenge, maxSchlauchlaenge_inkl_toleranz);
                        float korrigierteSchlauchlaenge = maxSchlauchlaenge_inkl_toleranz - v.sekundaerSchlauchlaenge;
                        v.schlauchlaenge = korrigierteSchlauchlaenge;
                        return v.sekundaerSchlauchlaenge;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else if (summierteSchlauchLaenge > maxSchlauchlaenge)
                {
                    if (system == System_Primaer)
                    {
                        return v.schlauchlaenge;
                    }
                    else if (system == System_Sekundaer)
                    {
                        return v.sekundaerSchlauchlaenge;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    // An unknown selector returns the primary length here, but 0 in the three
                    // branches above.
                    if (system == System_Sekundaer)
                    {
                        return v.sekundaerSchlauchlaenge;
                    }
                    else
                    {
                        return v.schlauchlaenge;
                    }
                }
            }
            else
            {
                // Single hose: 3 becomes 5 and 22 becomes 20 (15 for rund_63). The corrected value
                // is stored in the valve as well as returned.
                if (v.schlauchlaenge < minSchlauchlaenge)
                {
                    v.schlauchlaenge = minSchlauchlaenge;
                    return minSchlauchlaenge;
                }
                else if (v.schlauchlaenge > maxSchlauchlaenge_inkl_toleranz)
                {
                    v.schlauchlaenge = maxSchlauchlaenge_inkl_toleranz;
                    return maxSchlauchlaenge_inkl_toleranz;
                }
                else
                {
                    return v.schlauchlaenge;
                }
            }
        }

        /// <summary>
        /// Fires both for user edits and for values written in code; the values the refresh itself
        /// writes are skipped, because Mono raises this even for an unchanged value.
        /// </summary>
        private void dataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!tabelleWirdAufgebaut)
                pruefeWinkeladapter(e);
        }

        /// <summary>
        /// Needs a room selected through RowEnter and uses aktVentil from the same source.
        /// Read-only and empty cells change nothing in the valve, but the table, the warnings and
        /// the hose components are still refreshed.
        /// </summary>
        private void pruefeWinkeladapter(DataGridViewCellEventArgs e)
        {
            if (aktRaum != null)
            {

                if (dataGrid[e.ColumnIndex, e.RowIndex].Value != null &&
                        !dataGrid[e.ColumnIndex, e.RowIndex].ReadOnly)
                {
                    switch (e.ColumnIndex)
                    {
                        case (int)DrosselscheibenGrid.winkeladapterx100:
                            // EditedFormattedValue is read because a check box cell formats to a
                            // bool, while the stored Value is compared against the column's string
                            // TrueValue/FalseValue.
                            if ((bool)dataGrid[e.ColumnIndex, e.RowIndex].EditedFormattedValue)
                            {
                                // Checking an adapter derives the secondary system and starts its
                                // hose at 5 metres. Unchecking clears the adapter and resets every
                                // secondary field to undef or 0.
                                aktVentil.winkeladapter = Winkeladapter._DN75_auf_50x100;
                                aktVentil.ermittleSekundaeresSchlauchsystemAnhandPrimaeremSchlauchsystem();
                                aktVentil.sekundaerSchlauchlaenge = 5;
                            }
                            else
                            {
                                aktVentil.winkeladapter = Winkeladapter.undef;
                                aktVentil.sekundaerSchlauch = Schlauchsysteme.undef;
                                aktVentil.sekundaerSchlauchlaenge = 0;
                                aktVentil.sekundaerAnzBoegenSenkrecht = 0;
                                aktVentil.sekundaerAnzBoegenWaagerecht = 0;
                                aktVentil.sekundaerAnzSchlaeucheProVentil = 0;
                            }
                            break;
                        case (int)DrosselscheibenGrid.winkeladapterx140:
                            if ((bool)dataGrid[e.ColumnIndex, e.RowIndex].EditedFormattedValue)
                            {
                                aktVentil.winkeladapter = Winkeladapter._DN75_auf_50x140;
                                aktVentil.ermittleSekundaeresSchlauchsystemAnhandPrimaeremSchlauchsystem();
                                aktVentil.sekundaerSchlauchlaenge = 5;
                            }
                            else
                            {
                                aktVentil.winkeladapter = Winkeladapter.undef;
                                aktVentil.sekundaerSchlauch = Schlauchsysteme.undef;
                                aktVentil.sekundaerSchlauchlaenge = 0;
                                aktVentil.sekundaerAnzBoegenSenkrecht = 0;
                                aktVentil.sekundaerAnzBoegenWaagerecht = 0;
                                aktVentil.sekundaerAnzSchlaeucheProVentil = 0;
                            }
                            break;
                        default:
                            {
                                if (dataGrid[e.ColumnIndex, e.RowIndex].Value == null)
                                {
                                    dataGrid[e.ColumnIndex, e.RowIndex].Value = 0;
                                }
                                string zahl = dataGrid[e.ColumnIndex, e.RowIndex].Value.ToString();
                                float fZahl = 0;
                                // Parsed with the project's number format. Text that cannot be
                                // parsed leaves the valve as it was, and the rebuild below writes
                                // the valve's value back into the cell.
                                if (Single.TryParse(zahl, NumberStyles.Float, Konstante.FORMATINFO, out fZahl))
                                {
                                    switch (e.ColumnIndex)
                                    {
                                        case (int)DrosselscheibenGrid.primaer_SchlauchLaenge:
                                            {
                                                // Values below 5 are raised to 5 only when there is
                                                // no secondary hose. Entries above 25 are capped at
                                                // 25 before the length rules cap them further. For
                                                // example, 30 without a secondary becomes 25 and
                                                // then 20.
                                                if ((fZahl < 5) && (aktVentil.sekundaerSchlauch == Schlauchsysteme.undef))
                                                {
                                                    fZahl = 5;
                                                }
                                                else if (fZahl > 25)
                                                {
                                                    fZahl = 25;
                                                }

                                                aktVentil.schlauchlaenge = fZahl;

                                                aktVentil.schlauchlaenge = pruefeAufSchlauchlaengenbeschraenkung(aktVentil, System_Primaer);
                                            }
                                            break;
                                        case (int)DrosselscheibenGrid.primaer_bogenWaage:
                                            // Bend counts are truncated, not rounded: 2.7 becomes
                                            // 2.
                                            aktVentil.anzahlBoegenWaagerecht = (int)fZahl;
                                            break;
                                        case (int)DrosselscheibenGrid.primaer_bogenSenk:
                                            aktVentil.anzahlBoegenSenkrecht = (int)fZahl;
                                            break;
                                        case (int)DrosselscheibenGrid.sekundaer_SchlauchLaenge:
                                            {
                                                if ((fZahl < 5) && (aktVentil.sekundaerSchlauch == Schlauchsysteme.undef))
                                                {
                                                    fZahl = 5;
                                                }
                                                else if (fZahl > 25)
                                                {
                                                    fZahl = 25;
                                                }

                                                aktVentil.sekundaerSchlauchlaenge = fZahl;

                                                // The secondary length goes through the same rules,
                                                // which may move the difference onto the primary
                                                // length.
                                                aktVentil.sekundaerSchlauchlaenge = pruefeAufSchlauchlaengenbeschraenkung(aktVentil, System_Sekundaer);
                                            }
                                            break;
                                        case (int)DrosselscheibenGrid.sekundaer_bogenWaage:
                                            aktVentil.sekundaerAnzBoegenWaagerecht = (int)fZahl;
                                            break;
                                        case (int)DrosselscheibenGrid.sekundaer_bogenSenk:
                                            aktVentil.sekundaerAnzBoegenSenkrecht = (int)fZahl;
                                            break;
                                    }
                                }
                            }
                            break;
                    }
                }
                // Rebuilds in place without clearing, which also reruns the throttle-disc
                // calculation on the changed valve. The warning text and the hose components are
                // refreshed afterwards.
                tabellendatenAktualisieren(false);
                pruefeObSchlauchlaengeBeiDrosselscheibenBerechnungOk();
                meinProjekt.gebaeudedaten.berechneSchlauchkomponenten();
            }
        }


        /// <summary>
        /// Commits the pending edit on mouse release, so that clicking a check box reaches
        /// CellValueChanged without the user having to leave the cell.
        /// </summary>
        private void dataGrid_MouseUp(object sender, MouseEventArgs e)
        {
            dataGrid.EndEdit();


        }

        /// <summary>
        /// Header cells are left to default painting. For data cells, drawing of the air-type icon
        /// is handed to the shared helper, along with whether the device is a push-pull base unit.
        /// </summary>
        private void dataGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            GeneralMethods.fuegeIconZurLuftartHinzu(e, (int)RaumdatenGrid.icon, dataGrid, meinProjekt.gebaeudedaten, meinProjekt.geraetedaten.IstGrundgeraet(Grundgeraet.PushPull));
        }

        #endregion
    }
}
