/*
 * Shows one row per room with its airflow, the minimum free cross-section a door needs with and
 * without a seal, the editable door width and the resulting passage heights.
 * projektdatenAktualisieren stores the project and rebuilds the grid by walking every floor and
 * room. While doing so it writes the computed areas into the first door of each room, creating
 * that door if the room has none. RowEnter maps the selected row back to its floor and room in
 * aktEtage and aktRaum, and CellValidated uses that room when a width is edited: it stores the
 * width and recalculates both passage heights.
 */
using TELLAREX.Auslegungsdaten;
using TELLAREX.Lüftungsgerät;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace TELLAREX
{
    /// <summary>
    /// Grid form in which only the door width column can be edited; every other value is either
    /// computed here or read from the project.
    /// </summary>
    public class frm_06_Tuerberechnung : Form
    {
        /// <summary>
        /// Supplies header texts through gibText(id, fallback); it stays null when no translator
        /// was passed in.
        /// </summary>
        QuadaRo woUebersetzung;


        /// <summary>
        /// Both are set only by projektdatenAktualisieren, and the table rebuild and the row lookup
        /// read them without a null check, so a project must be loaded before the grid is filled or
        /// a row is entered.
        /// </summary>
        private Projekt meinProjekt;
        private Gebaeudedaten meineGebaeudedaten;

        /// <summary>
        /// The floor and room of the row last entered, set by dataGrid_RowEnter and read by
        /// dataGrid_CellValidated to know which door a width edit belongs to.
        /// </summary>
        Etage aktEtage;
        Raum aktRaum;

        private IContainer components;
        private DataGridView dataGrid;
        private DataGridViewButtonColumn dataGrid_Nr;
        private DataGridViewTextBoxColumn dataGrid_Raumtyp;
        private DataGridViewTextBoxColumn dataGrid_Luftstrom;
        private DataGridViewTextBoxColumn dataGrid_FMQmDicht;
        private DataGridViewTextBoxColumn dataGrid_FMQoDicht;
        private DataGridViewTextBoxColumn dataGrid_Tuerbreite;
        private DataGridViewTextBoxColumn dataGrid_AussparhoeheMD;
        private DataGridViewTextBoxColumn dataGrid_AussparhoeheOD;
        private DataGridViewTextBoxColumn dataGrid_Etage;


        public frm_06_Tuerberechnung()
        {
            // InitializeComponent must run first because initialisieren clears and styles
            // dataGrid, which only exists once the designer code has created it.
            InitializeComponent();
            initialisieren();
        }

        public frm_06_Tuerberechnung(QuadaRo woue)
        {
            InitializeComponent();
            initialisieren();
            // A null translator is not stored; the headers then keep their designer texts.
            if (woue != null)
            {
                woUebersetzung = woue;
            }
            // Called after the translator is stored, because LadeUebersetzungen returns at once
            // while woUebersetzung is still null.
            LadeUebersetzungen();

        }
        private void LadeUebersetzungen()
        {
            if (woUebersetzung == null) return;
            dataGrid_Nr.HeaderText = woUebersetzung.gibText(438, "Nr.");
            dataGrid_Raumtyp.HeaderText = woUebersetzung.gibText(439, "Raumtyp");
            // Units are appended outside the translated text, so every language shows the same
            // unit suffix.
            dataGrid_Luftstrom.HeaderText = woUebersetzung.gibText(466, "Luftstrom") + " [m³/h]";
            dataGrid_FMQmDicht.HeaderText = woUebersetzung.gibText(478, "freie Mindestfläche mit Dichtung") + " [cm²]";
            dataGrid_FMQoDicht.HeaderText = woUebersetzung.gibText(479, "freie Mindestfläche ohne Dichtung") + " [cm²]";
            dataGrid_Tuerbreite.HeaderText = woUebersetzung.gibText(480, "Türbreite") + " [cm]";
            dataGrid_AussparhoeheMD.HeaderText = woUebersetzung.gibText(481, "Höhe Durchlass mit Dichtung") + " [cm]";
            dataGrid_AussparhoeheOD.HeaderText = woUebersetzung.gibText(482, "Höhe Durchlass ohne Dichtung") + " [cm]";
            dataGrid_Etage.HeaderText = woUebersetzung.gibText(456, "Etage");

        }


        // - - - Initialisierung und Update - - -
        private void initialisieren()
        {
            // Resetting the selection keeps a later width edit from being written to a room of a
            // previously shown table.
            aktEtage = null;
            aktRaum = null;

            dataGrid.Rows.Clear();
            GeneralMethods.setTableDefaultStyle(dataGrid);
        }

        public void neu()
        {
            // Clears the rows and the selection but keeps meinProjekt, so a later
            // tabellendatenAktualisieren call would still see the old project.
            initialisieren();
        }

        public void projektdatenAktualisieren(Projekt daten)
        {
            if (daten != null)
            {
                meinProjekt = daten;
                meineGebaeudedaten = meinProjekt.gebaeudedaten;
                tabellendatenAktualisieren();
            }
        }

        /// <summary>
        /// Rebuilds every row from the project. x counts only rows actually added, so a grid row
        /// index is not the room's position in etage.raeume once rooms are skipped.
        /// </summary>
        private void tabellendatenAktualisieren()
        {
            dataGrid.Rows.Clear();
            int x = 0;

            foreach (Etage etage in meineGebaeudedaten.etagen)
            {
                foreach (Raum raum in etage.raeume)
                {
                    // With a PushPull unit every room gets a row, closed or not, and the airflow
                    // is the unit's maxVolStromFuerAnzeige, shown unrounded. Otherwise only rooms
                    // that are not geschlossen are listed, and luftmengeDesRaumes is shown rounded
                    // to whole numbers.
                    if (meinProjekt.geraetedaten.IstGrundgeraet(Grundgeraet.PushPull))
                    {
                        // Growing RowCount appends one empty row, whose index is x.
                        dataGrid.RowCount++;

                        dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.nr), x].ReadOnly = true;
                        dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.nr), x].Value = raum.nr;

                        dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.raumTyp), x].ReadOnly = true;
                        dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.raumTyp), x].Value = EnumHelper.GetUebersetzungsText(raum.raumtyp);

                        dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.luftmenge), x].ReadOnly = true;
                        dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.luftmenge), x].Value = raum.pushpullGeraet.maxVolStromFuerAnzeige;

                        // The table works only with tueren[0], so a door is created if none
                        // exists. Filling the table therefore changes the project data.
                        if (raum.tueren.Count == 0)
                        {
                            Tuer neueTuer = new Tuer();
                            raum.tueren.Add(neueTuer);
                        }

                        // The computed areas are stored on the door, not only displayed. The
                        // heights below are shown from the door's stored values and are not
                        // recomputed during the rebuild.
                        raum.tueren[0].freieQuerFlaeche_MitDichtung = berechneFreieMindestQuerschnittsflaeche(true, raum.pushpullGeraet.maxVolStromFuerAnzeige);
                        dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.querschnittMitDichtung), x].ReadOnly = true;
                        dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.querschnittMitDichtung), x].Value = Math.Round(raum.tueren[0].freieQuerFlaeche_MitDichtung, 0);

                        raum.tueren[0].freieQuerFlaeche_OhneDichtung = berechneFreieMindestQuerschnittsflaeche(false, raum.pushpullGeraet.maxVolStromFuerAnzeige);
                        dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.querschnittOhneDichtung), x].ReadOnly = true;
                        dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.querschnittOhneDichtung), x].Value = Math.Round(raum.tueren[0].freieQuerFlaeche_OhneDichtung, 0);

                        // The width cell is the only one left writable; the designer also marks
                        // every other column ReadOnly.
                        dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.tuerbreite), x].Value = raum.tueren[0].breite;

                        dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.tuerhoehe_MD), x].ReadOnly = true;
                        dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.tuerhoehe_MD), x].Value = Math.Round(raum.tueren[0].aussparhoehe_MitDichtung, 1);

                        dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.tuerhoehe_OD), x].ReadOnly = true;
                        dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.tuerhoehe_OD), x].Value = Math.Round(raum.tueren[0].aussparhoehe_OhneDichtung, 1);

                        dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.etage), x].ReadOnly = true;
                        dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.etage), x].Value = EnumHelper.GetUebersetzungsText(etage.stockwerk);

                        x++;
                    }
                    else
                    {
                        if (!raum.geschlossen)
                        {   // ohne PushPull:
                            dataGrid.RowCount++;

                            dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.nr), x].ReadOnly = true;
                            dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.nr), x].Value = raum.nr;

                            dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.raumTyp), x].ReadOnly = true;
                            dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.raumTyp), x].Value = EnumHelper.GetUebersetzungsText(raum.raumtyp);

                            dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.luftmenge), x].ReadOnly = true;
                            dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.luftmenge), x].Value = Math.Round(raum.luftmengeDesRaumes, 0);

                            if (raum.tueren.Count == 0)
                            {
                                Tuer neueTuer = new Tuer();
                                raum.tueren.Add(neueTuer);
                            }

                            raum.tueren[0].freieQuerFlaeche_MitDichtung = berechneFreieMindestQuerschnittsflaeche(true, raum.luftmengeDesRaumes);
                            dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.querschnittMitDichtung), x].ReadOnly = true;
                            dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.querschnittMitDichtung), x].Value = Math.Round(raum.tueren[0].freieQuerFlaeche_MitDichtung, 0);

                            raum.tueren[0].freieQuerFlaeche_OhneDichtung = berechneFreieMindestQuerschnittsflaeche(false, raum.luftmengeDesRaumes);
                            dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.querschnittOhneDichtung), x].ReadOnly = true;
                            dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.querschnittOhneDichtung), x].Value = Math.Round(raum.tueren[0].freieQuerFlaeche_OhneDichtung, 0);

                            dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.tuerbreite), x].Value = raum.tueren[0].breite;

                            dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.tuerhoehe_MD), x].ReadOnly = true;
                            dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.tuerhoehe_MD), x].Value = Math.Round(raum.tueren[0].aussparhoehe_MitDichtung, 1);

                            dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.tuerhoehe_OD), x].ReadOnly = true;
                            dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.tuerhoehe_OD), x].Value = Math.Round(raum.tueren[0].aussparhoehe_OhneDichtung, 1);

                            dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.etage), x].ReadOnly = true;
                            dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.etage), x].Value = EnumHelper.GetUebersetzungsText(etage.stockwerk);

                            x++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Area = 3.1 · airflow / √1.5, minus 25 when there is no seal. For example, 100 m³/h gives
        /// 3.1 · 100 / 1.2247 ≈ 253.1 with a seal and ≈ 228.1 without. Zero or negative airflow
        /// returns 0 in both cases.
        /// </summary>
        private double berechneFreieMindestQuerschnittsflaeche(bool mitDichtung, double dLuftmenge)
        {
            if (dLuftmenge > 0)
            {
                double erg = 0.0;
                double v_Durchlass = 3.1;             // m/s
                double delta_P = 1.5;                   // Pa
                int dichtung = 25;                   // cm²

                erg = v_Durchlass * (dLuftmenge / Math.Sqrt(delta_P));
                if (!mitDichtung)
                {
                    erg -= dichtung;
                }
                return erg;
            }
            return 0;

        }


        // - - - Tabellenfunktionen - - -
        private void dataGrid_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            GeneralMethods.uebernehmeOffeneEingabe(dataGrid[e.ColumnIndex, e.RowIndex]);
            // Only an edit in the width column leads to a recalculation; every other column is
            // read-only.
            if (e.ColumnIndex == EnumHelper.GetWertVonEnum(Tuergrid.tuerbreite))
            {
                if (dataGrid[e.ColumnIndex, e.RowIndex].Value != null)
                {
                    // aktRaum comes from dataGrid_RowEnter, which WinForms raises when the row is
                    // entered and so before any cell in it can be edited and validated.
                    if (aktRaum != null)
                    {
                        double erg = 0.0;
                        // If the text cannot be parsed under the current culture, TryParse leaves
                        // erg at 0 and a width of 0 is stored. For example, typing 88.456 stores
                        // and displays 88.46.
                        double.TryParse(dataGrid[e.ColumnIndex, e.RowIndex].Value.ToString(), out erg);
                        aktRaum.tueren[0].breite = Math.Round(erg, 2);
                        dataGrid[e.ColumnIndex, e.RowIndex].Value = Math.Round(erg, 2);

                        // Both passage heights are recalculated from the new width, one for each
                        // seal case, and the two height cells are then refreshed from the door's
                        // stored values.
                        aktRaum.tueren[0].berechneTueraussparung(true);
                        aktRaum.tueren[0].berechneTueraussparung(false);

                        dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.tuerhoehe_MD), e.RowIndex].ReadOnly = true;
                        dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.tuerhoehe_MD), e.RowIndex].Value = Math.Round(aktRaum.tueren[0].aussparhoehe_MitDichtung, 1);

                        dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.tuerhoehe_OD), e.RowIndex].ReadOnly = true;
                        dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.tuerhoehe_OD), e.RowIndex].Value = Math.Round(aktRaum.tueren[0].aussparhoehe_OhneDichtung, 1);
                    }
                }
            }
        }

        private void dataGrid_RowEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            int ausgewaehlteZeile = e.RowIndex;
            string nr;

            if (dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.etage), ausgewaehlteZeile].Value != null)
            {
                // The floor cell holds translated display text, so it is converted back to a
                // Stockwerke value by its description. That value is then used directly as an
                // index into etagen, so the list must be ordered to match the enum values.
                Stockwerke st = (Stockwerke)EnumHelper.GetEnumVonBeschreibung(dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.etage), ausgewaehlteZeile].Value.ToString(), typeof(Stockwerke));
                aktEtage = meineGebaeudedaten.etagen[(int)st];
                if (dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.nr), ausgewaehlteZeile].Value != null)
                {
                    nr = dataGrid[EnumHelper.GetWertVonEnum(Tuergrid.nr), ausgewaehlteZeile].Value.ToString();
                    // The room is found on that floor by its number text; a row without a number
                    // leaves no room selected.
                    aktRaum = aktEtage.gibMirRaumMitWoNummerPasst(nr);
                }
                else
                {
                    aktRaum = null;
                }
            }
            else
            {
                aktEtage = null;
                aktRaum = null;
            }
        }


        /// <summary>
        /// Releases the designer container along with the form's own resources when disposing is
        /// true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the grid with its nine columns in a fixed order. Cells are addressed by Tuergrid
        /// values, so that enum has to match this order. Only the width column is not ReadOnly, and
        /// EditOnEnter opens it for typing as soon as it gets focus. The CellValidated and RowEnter
        /// handlers are wired up here as well.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_06_Tuerberechnung));
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nrStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle raumtypStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle luftstromStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle fmqMitDichtungStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle fmqOhneDichtungStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle tuerbreiteStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle aussparhoeheMDStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle aussparhoeheODStyle = new DataGridViewCellStyle();
            dataGrid = new DataGridView();
            dataGrid_Nr = new DataGridViewButtonColumn();
            dataGrid_Raumtyp = new DataGridViewTextBoxColumn();
            dataGrid_Luftstrom = new DataGridViewTextBoxColumn();
            dataGrid_FMQmDicht = new DataGridViewTextBoxColumn();
            dataGrid_FMQoDicht = new DataGridViewTextBoxColumn();
            dataGrid_Tuerbreite = new DataGridViewTextBoxColumn();
            dataGrid_AussparhoeheMD = new DataGridViewTextBoxColumn();
            dataGrid_AussparhoeheOD = new DataGridViewTextBoxColumn();
            dataGrid_Etage = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)dataGrid).BeginInit();
            this.SuspendLayout();
            // 
            // dataGrid
            // 
            resources.ApplyResources(dataGrid, "dataGrid");
            dataGrid.AccessibleRole = AccessibleRole.Table;
            dataGrid.AllowUserToAddRows = false;
            dataGrid.AllowUserToResizeColumns = false;
            dataGrid.AllowUserToResizeRows = false;
            dataGrid.BackgroundColor = Color.White;
            dataGrid.BorderStyle = BorderStyle.Fixed3D;
            dataGrid.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            dataGrid.ColumnHeadersDefaultCellStyle = headerStyle;
            dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGrid.Columns.AddRange(new DataGridViewColumn[] {
                dataGrid_Nr,
                dataGrid_Raumtyp,
                dataGrid_Luftstrom,
                dataGrid_FMQmDicht,
                dataGrid_FMQoDicht,
                dataGrid_Tuerbreite,
                dataGrid_AussparhoeheMD,
                dataGrid_AussparhoeheOD,
                dataGrid_Etage});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            dataGrid.DefaultCellStyle = cellStyle;
            dataGrid.EditMode = DataGridViewEditMode.EditOnEnter;
            dataGrid.MultiSelect = false;
            dataGrid.Name = "dataGrid";
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            dataGrid.RowHeadersDefaultCellStyle = rowHeaderStyle;
            dataGrid.RowHeadersVisible = false;
            dataGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGrid.RowTemplate.Resizable = DataGridViewTriState.False;
            dataGrid.CellValidated += new DataGridViewCellEventHandler(dataGrid_CellValidated);
            dataGrid.RowEnter += new DataGridViewCellEventHandler(dataGrid_RowEnter);
            // 
            // dataGrid_Nr
            // 
            nrStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            nrStyle.BackColor = SystemColors.Control;
            nrStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            nrStyle.SelectionBackColor = SystemColors.Control;
            nrStyle.SelectionForeColor = Color.Black;
            dataGrid_Nr.DefaultCellStyle = nrStyle;
            dataGrid_Nr.Frozen = true;
            resources.ApplyResources(dataGrid_Nr, "dataGrid_Nr");
            dataGrid_Nr.Name = "dataGrid_Nr";
            dataGrid_Nr.ReadOnly = true;
            dataGrid_Nr.Resizable = DataGridViewTriState.False;
            // 
            // dataGrid_Raumtyp
            // 
            raumtypStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            raumtypStyle.BackColor = SystemColors.Control;
            raumtypStyle.SelectionBackColor = SystemColors.Control;
            raumtypStyle.SelectionForeColor = Color.Black;
            dataGrid_Raumtyp.DefaultCellStyle = raumtypStyle;
            dataGrid_Raumtyp.Frozen = true;
            resources.ApplyResources(dataGrid_Raumtyp, "dataGrid_Raumtyp");
            dataGrid_Raumtyp.Name = "dataGrid_Raumtyp";
            dataGrid_Raumtyp.ReadOnly = true;
            dataGrid_Raumtyp.Resizable = DataGridViewTriState.False;
            dataGrid_Raumtyp.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_Luftstrom
            // 
            luftstromStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            luftstromStyle.BackColor = SystemColors.Control;
            luftstromStyle.SelectionBackColor = SystemColors.Control;
            luftstromStyle.SelectionForeColor = Color.Black;
            dataGrid_Luftstrom.DefaultCellStyle = luftstromStyle;
            resources.ApplyResources(dataGrid_Luftstrom, "dataGrid_Luftstrom");
            dataGrid_Luftstrom.Name = "dataGrid_Luftstrom";
            dataGrid_Luftstrom.ReadOnly = true;
            dataGrid_Luftstrom.Resizable = DataGridViewTriState.False;
            dataGrid_Luftstrom.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_FMQmDicht
            // 
            fmqMitDichtungStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            fmqMitDichtungStyle.BackColor = SystemColors.Control;
            fmqMitDichtungStyle.SelectionBackColor = SystemColors.Control;
            fmqMitDichtungStyle.SelectionForeColor = Color.Black;
            dataGrid_FMQmDicht.DefaultCellStyle = fmqMitDichtungStyle;
            resources.ApplyResources(dataGrid_FMQmDicht, "dataGrid_FMQmDicht");
            dataGrid_FMQmDicht.Name = "dataGrid_FMQmDicht";
            dataGrid_FMQmDicht.ReadOnly = true;
            dataGrid_FMQmDicht.Resizable = DataGridViewTriState.False;
            dataGrid_FMQmDicht.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_FMQoDicht
            // 
            fmqOhneDichtungStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            fmqOhneDichtungStyle.BackColor = SystemColors.Control;
            fmqOhneDichtungStyle.SelectionBackColor = SystemColors.Control;
            fmqOhneDichtungStyle.SelectionForeColor = Color.Black;
            dataGrid_FMQoDicht.DefaultCellStyle = fmqOhneDichtungStyle;
            resources.ApplyResources(dataGrid_FMQoDicht, "dataGrid_FMQoDicht");
            dataGrid_FMQoDicht.Name = "dataGrid_FMQoDicht";
            dataGrid_FMQoDicht.ReadOnly = true;
            dataGrid_FMQoDicht.Resizable = DataGridViewTriState.False;
            dataGrid_FMQoDicht.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_Tuerbreite
            // 
            tuerbreiteStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGrid_Tuerbreite.DefaultCellStyle = tuerbreiteStyle;
            resources.ApplyResources(dataGrid_Tuerbreite, "dataGrid_Tuerbreite");
            dataGrid_Tuerbreite.Name = "dataGrid_Tuerbreite";
            dataGrid_Tuerbreite.Resizable = DataGridViewTriState.False;
            dataGrid_Tuerbreite.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_AussparhoeheMD
            // 
            aussparhoeheMDStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            aussparhoeheMDStyle.BackColor = SystemColors.Control;
            aussparhoeheMDStyle.SelectionBackColor = SystemColors.Control;
            aussparhoeheMDStyle.SelectionForeColor = Color.Black;
            dataGrid_AussparhoeheMD.DefaultCellStyle = aussparhoeheMDStyle;
            resources.ApplyResources(dataGrid_AussparhoeheMD, "dataGrid_AussparhoeheMD");
            dataGrid_AussparhoeheMD.Name = "dataGrid_AussparhoeheMD";
            dataGrid_AussparhoeheMD.ReadOnly = true;
            dataGrid_AussparhoeheMD.Resizable = DataGridViewTriState.False;
            dataGrid_AussparhoeheMD.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_AussparhoeheOD
            // 
            aussparhoeheODStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            aussparhoeheODStyle.BackColor = SystemColors.Control;
            aussparhoeheODStyle.SelectionBackColor = SystemColors.Control;
            aussparhoeheODStyle.SelectionForeColor = Color.Black;
            dataGrid_AussparhoeheOD.DefaultCellStyle = aussparhoeheODStyle;
            resources.ApplyResources(dataGrid_AussparhoeheOD, "dataGrid_AussparhoeheOD");
            dataGrid_AussparhoeheOD.Name = "dataGrid_AussparhoeheOD";
            dataGrid_AussparhoeheOD.ReadOnly = true;
            dataGrid_AussparhoeheOD.Resizable = DataGridViewTriState.False;
            dataGrid_AussparhoeheOD.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_Etage
            // 
            resources.ApplyResources(dataGrid_Etage, "dataGrid_Etage");
            dataGrid_Etage.Name = "dataGrid_Etage";
            dataGrid_Etage.ReadOnly = true;
            // 
            // frm_06_Tuerberechnung
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(dataGrid);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frm_06_Tuerberechnung";
            ((ISupportInitialize)dataGrid).EndInit();
            this.ResumeLayout(false);
        }
    }
}
