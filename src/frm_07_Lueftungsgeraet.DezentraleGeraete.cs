/*
 * Fills the per-room device grids from the building data, with one row per room, walking floors
 * and their rooms in order and counting the row index across all floors.
 * aktualisiereDezentraleGeraete is the entry point: it holds tabelleWirdAufgebaut at true for the
 * whole rebuild and sends the work either to the push-pull grid dgPP or to dataGrid for the other
 * device type. While filling dgPP, the code also writes back into each room's push-pull model,
 * resetting options the chosen variant does not offer, so grid and data agree afterwards. The
 * dataGrid path can instead create standard devices for supply or exhaust rooms that have none.
 * setzeJsonObjekt stores the device description that SchreibeGrundgeraetInListe later uses to put
 * the selected size and variant into the material list.
 */
#region Using-Direktiven
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TELLAREX.Auslegungsdaten;
using TELLAREX.Lüftungsgerät;
#endregion
namespace TELLAREX
{
    public partial class frm_07_Lueftungsgeraet : Form
    {
        /// <summary>
        /// Rebuilds dgPP row by row from the room models. Each row gets read-only info cells, then
        /// a variant combo whose choices depend on the room's air type and room type, then the
        /// dependent cells (ablv, abdeckung, rbh, mauerblock, sde), which are enabled or locked
        /// according to the variant finally kept. The blocks run in a fixed order, and later blocks
        /// override cell states set by earlier ones for the same variant.
        /// </summary>
        private void aktualisierePushPullGeraete(bool initialerVorschlagBeiNeuaufbauNachBaugroessenWechsel = false)
        {
            picVorschau.Visible = false;
            int zeile = 0;
            // Rows are cleared first so that zeile, counted from 0 across all floors, always
            // addresses the row just added by RowCount++; the nth room overall lands in row n-1.
            dgPP.Rows.Clear();
            foreach (Etage e in meineGebaeudedaten.etagen)
            {  
                foreach (Raum r in e.raeume)
                {                    
                    dgPP.RowCount++;
                    
                    // A room without a device has every option zeroed in its model, so no count,
                    // volume flow or accessory from an earlier choice survives into the grid or
                    // the saved data.
                    if (r.pushpullGeraet.grundgeraet == Anschlussvariante.ohne)
                    {
                        r.pushpullGeraet.anzahl = 0;
                        r.pushpullGeraet.aussenabdeckung = PP_Abdeckung.ohne;
                        r.pushpullGeraet.abluftventi = PP_Abluftventi.ohne;
                        r.pushpullGeraet.mauernblock = false;
                        r.pushpullGeraet.maxVolStromFuerAnzeige = 0;
                        r.pushpullGeraet.mitRC = false;
                        r.pushpullGeraet.rohbauhuelse = false;
                        r.pushpullGeraet.schalldaemmelement = false;
                    }

                    // The ppAbLv variant keeps its count and exhaust fan but drops RC, wall block,
                    // shell sleeve and sound damping element; its outer cover is reset further
                    // down.
                    if (r.pushpullGeraet.grundgeraet == Anschlussvariante.ppAbLv)
                    {
                        r.pushpullGeraet.mauernblock = false;
                        r.pushpullGeraet.mitRC = false;
                        r.pushpullGeraet.rohbauhuelse = false;
                        r.pushpullGeraet.schalldaemmelement = false;
                    }

                    // The number, room type, count and air volume cells are always locked and
                    // greyed through the helper with ro set to true; only their values come from
                    // the model.
                    setzePPZelleFuerBearbeitung(EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.nr), zeile, true);
                    dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.nr), zeile].Value = r.nr;

                    setzePPZelleFuerBearbeitung(EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.raumTyp), zeile, true);
                    dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.raumTyp), zeile].Value = r.raumtyp.GetUebersetzungsText();

                    setzePPZelleFuerBearbeitung(EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.anzahl), zeile, true);
                    dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.anzahl), zeile].Value = r.pushpullGeraet.anzahl;

                    setzePPZelleFuerBearbeitung(EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.luftmenge), zeile, true);
                    dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.luftmenge), zeile].Value = r.pushpullGeraet.maxVolStromFuerAnzeige;

                    // The cast assumes the ausfuehrung column is a combo box column; its items are
                    // rebuilt per row because the allowed variants differ from room to room.
                    DataGridViewComboBoxCell ausfuehrung = (DataGridViewComboBoxCell)dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.ausfuehrung), zeile];

                    // Example: an exhaust kitchen gets the bath/WC/kitchen list, an exhaust room
                    // of any other type gets the rest list, and undefined or transfer rooms can
                    // only choose the "ohne" text.
                    switch (r.lufttyp)
                    {
                        case Lufttyp.zuluft:

                            ausfuehrung.Items.Clear();
                            ausfuehrung.Items.AddRange(listPushPull_Zuluft.ToArray());
                            break;

                        case Lufttyp.abluft:
                            {
                                switch (r.raumtyp)
                                {
                                    case Raumtyp.wc:
                                    case Raumtyp.kueche:
                                    case Raumtyp.bad_dusche:
                                    case Raumtyp.kueche_mit_gasherd:
                                        ausfuehrung.Items.Clear();
                                        ausfuehrung.Items.AddRange(listPushPull_Abluft_BadWCKueche.ToArray());
                                        break;

                                    default:

                                        ausfuehrung.Items.Clear();
                                        ausfuehrung.Items.AddRange(listPushPull_Abluft_Rest.ToArray());
                                        break;
                                }
                            }

                            break;

                        case Lufttyp.undef:
                        case Lufttyp.uebergang:
                        case Lufttyp.uebergangZL:
                            ausfuehrung.Items.Clear();
                            ausfuehrung.Items.Add(Anschlussvariante.ohne.GetUebersetzungsText());
                            break;

                    }

                    dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.ausfuehrung), zeile].ReadOnly = false;

                    // The stored variant is kept only if its translated text is one of this row's
                    // choices. Example: a room switched to undef while pp45 is stored finds only
                    // the "ohne" text, so the model is set to ohne here. The zeroing block above
                    // already ran for that room in this pass, but the lock block at the ppD70/ohne
                    // check below still clears its accessory flags.
                    if (ausfuehrung.Items.IndexOf(r.pushpullGeraet.grundgeraet.GetUebersetzungsText()) >= 0)
                    {
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.ausfuehrung), zeile].Value = r.pushpullGeraet.grundgeraet.GetUebersetzungsText();
                    }              
                    else
                    {
                        r.pushpullGeraet.grundgeraet = Anschlussvariante.ohne;
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.ausfuehrung), zeile].Value = r.pushpullGeraet.grundgeraet.GetUebersetzungsText();
                    }


                    // Only ppAbLv unlocks the exhaust fan column with the full fan list, and it
                    // locks the outer cover and resets it in the model. Every other variant gets a
                    // locked fan cell that offers only the "ohne" text.
                    if(r.pushpullGeraet.grundgeraet == Anschlussvariante.ppAbLv)
                    {
                        DataGridViewComboBoxCell abLvCell = (DataGridViewComboBoxCell)dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.ablv), zeile];
                        abLvCell.Items.Clear();
                        abLvCell.Items.AddRange(listPushPull_AbluftVenti.ToArray());

                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.ablv), zeile].ReadOnly = false;
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.ablv), zeile].Style.BackColor = Color.White;

                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.ablv), zeile].Value = r.pushpullGeraet.abluftventi.GetUebersetzungsText();

                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.abdeckung), zeile].ReadOnly = true;
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.abdeckung), zeile].Style.BackColor = Konstante.FARBE_TABELLENHINTERGRUND;
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.abdeckung), zeile].Value = PP_Abluftventi.ohne.GetUebersetzungsText();
                        r.pushpullGeraet.aussenabdeckung = PP_Abdeckung.ohne;
                    }
                    else
                    {
                        DataGridViewComboBoxCell abLvCell = (DataGridViewComboBoxCell)dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.ablv), zeile];
                        abLvCell.Items.Clear();
                        abLvCell.Items.Add(PP_Abluftventi.ohne.GetUebersetzungsText());

                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.ablv), zeile].ReadOnly = true;
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.ablv), zeile].Style.BackColor = Konstante.FARBE_TABELLENHINTERGRUND;
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.ablv), zeile].Value = PP_Abluftventi.ohne.GetUebersetzungsText();
                    }


                    // The 45 and 30 series, with or without RC, offer the outer cover list and
                    // show the stored cover. Every other variant, ppAbLv included, gets "ohne" as
                    // the only choice and has its model cover reset.
                    if (r.pushpullGeraet.grundgeraet == Anschlussvariante.pp45 ||
                       r.pushpullGeraet.grundgeraet == Anschlussvariante.pp45rc ||
                       r.pushpullGeraet.grundgeraet == Anschlussvariante.pp30 ||
                       r.pushpullGeraet.grundgeraet == Anschlussvariante.pp30rc)
                    {
                        DataGridViewComboBoxCell abdeckungCell = (DataGridViewComboBoxCell)dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.abdeckung), zeile];

                        abdeckungCell.Items.Clear();
                        abdeckungCell.Items.AddRange(listPushPull_Aussenabdeckung.ToArray());
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.abdeckung), zeile].Value = r.pushpullGeraet.aussenabdeckung.GetUebersetzungsText();
                    }
                    else
                    {
                        DataGridViewComboBoxCell abdeckungCell = (DataGridViewComboBoxCell)dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.abdeckung), zeile];
                        r.pushpullGeraet.aussenabdeckung = PP_Abdeckung.ohne;
                        abdeckungCell.Items.Clear();
                        abdeckungCell.Items.Add(PP_Abdeckung.ohne.GetUebersetzungsText());
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.abdeckung), zeile].Value = r.pushpullGeraet.aussenabdeckung.GetUebersetzungsText();
                    }


                    // ppD70 and ohne lock all accessory cells and clear the matching model flags.
                    // Because this runs after the fan and cover blocks, it overrides them, and the
                    // checkbox blocks below then read the flags just cleared, so these rows show
                    // every box unticked.
                    if (r.pushpullGeraet.grundgeraet == Anschlussvariante.ppD70 || r.pushpullGeraet.grundgeraet == Anschlussvariante.ohne)
                    {
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.ablv), zeile].ReadOnly = true;
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.ablv), zeile].Style.BackColor = Konstante.FARBE_TABELLENHINTERGRUND;
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.ablv), zeile].Value = PP_Abluftventi.ohne.GetUebersetzungsText();
                        r.pushpullGeraet.abluftventi = PP_Abluftventi.ohne;

                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.abdeckung), zeile].ReadOnly = true;
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.abdeckung), zeile].Style.BackColor = Konstante.FARBE_TABELLENHINTERGRUND;
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.abdeckung), zeile].Value = PP_Abluftventi.ohne.GetUebersetzungsText();
                        r.pushpullGeraet.aussenabdeckung = PP_Abdeckung.ohne;

                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.rbh), zeile].Value = false;
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.rbh), zeile].ReadOnly = true;
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.rbh), zeile].Style.BackColor = Konstante.FARBE_TABELLENHINTERGRUND;
                        r.pushpullGeraet.rohbauhuelse = false;

                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.mauerblock), zeile].Value = false;
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.mauerblock), zeile].ReadOnly = true;
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.mauerblock), zeile].Style.BackColor = Konstante.FARBE_TABELLENHINTERGRUND;
                        r.pushpullGeraet.mauernblock = false;

                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.sde), zeile].Value = false;
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.sde), zeile].ReadOnly = true;
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.sde), zeile].Style.BackColor = Konstante.FARBE_TABELLENHINTERGRUND;
                        r.pushpullGeraet.schalldaemmelement = false;
                    }

                    // The shell sleeve and wall block checkboxes mirror the model flags and turn
                    // green when set. ReadOnly is not touched here, so editability stays as set
                    // above or as the column default.
                    if (r.pushpullGeraet.rohbauhuelse)
                    {
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.rbh), zeile].Value = true;
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.rbh), zeile].Style.BackColor = Color.LimeGreen;
                        }
                    else
                    {
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.rbh), zeile].Value = false;
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.rbh), zeile].Style.BackColor = Color.White;
                    }

                    if (r.pushpullGeraet.mauernblock)
                    {
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.mauerblock), zeile].Value = true;
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.mauerblock), zeile].Style.BackColor = Color.LimeGreen;
                    }
                    else
                    {
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.mauerblock), zeile].Value = false;
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.mauerblock), zeile].Style.BackColor = Color.White;
                    }

                    // Only the 45 series (with or without RC) leaves the sound damping element
                    // editable; for all other variants the cell is locked.
                    if(r.pushpullGeraet.grundgeraet == Anschlussvariante.pp45 || r.pushpullGeraet.grundgeraet == Anschlussvariante.pp45rc)
                    {
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.sde), zeile].ReadOnly = false;
                        if (r.pushpullGeraet.schalldaemmelement)
                        {
                            dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.sde), zeile].Value = true;
                            dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.sde), zeile].Style.BackColor = Color.LimeGreen;
                        }
                        else
                        {
                            dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.sde), zeile].Value =false;
                            dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.sde), zeile].Style.BackColor = Color.White;
                        }
                    }
                    else
                    {
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.sde), zeile].ReadOnly = true;
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.sde), zeile].Value = 0;
                        dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.sde), zeile].Style.BackColor = Color.White;
                    }

                    // Floor and air type are written for every row, whatever variant was kept.
                    dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.etage), zeile].Value = e.stockwerk.GetUebersetzungsText();
                    dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.luftart), zeile].Value = r.lufttyp.GetUebersetzungsText();

                    zeile += 1;
                }
            }
        }


        /// <summary>
        /// Locks a dgPP cell and gives it the table background colour when ro is true; otherwise
        /// unlocks it and makes it white. Every call in this file passes true.
        /// </summary>
        private void setzePPZelleFuerBearbeitung(int x, int y, bool ro)
        {
            if (ro)
            {
                dgPP[x, y].ReadOnly = true;
                dgPP[x, y].Style.BackColor = Konstante.FARBE_TABELLENHINTERGRUND;
            }
            else
            {
                dgPP[x, y].ReadOnly = false;
                dgPP[x, y].Style.BackColor = Konstante.FARBE_WEISS;
            }
        }


        /// <summary>
        /// Entry point for rebuilding the device table. tabelleWirdAufgebaut is set at the start
        /// and cleared at the end for both branches. The parameter is passed on to the push-pull
        /// path and, in the other path, forces a standard device suggestion for every supply or
        /// exhaust room that has no device.
        /// </summary>
        private void aktualisiereDezentraleGeraete(bool initialerVorschlagBeiNeuaufbauNachBaugroessenWechsel = false)
        {
            tabelleWirdAufgebaut = true;
            // Push-pull base devices are shown in dgPP; any other base device uses dataGrid and
            // the loop below.
            if (meineGeraetedaten.IstGrundgeraet(Grundgeraet.PushPull))
            {
                aktualisierePushPullGeraete(initialerVorschlagBeiNeuaufbauNachBaugroessenWechsel);
            }
            else
            {
                // As in the push-pull path, zeile counts rows across all floors after the grid is
                // cleared.
                int zeile = 0;
                dataGrid.Rows.Clear();
                foreach (Etage e in meineGebaeudedaten.etagen)
                {
                    foreach (Raum r in e.raeume)
                    {
                        dataGrid.RowCount++;
                        dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.nr), zeile].ReadOnly = true;
                        dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.nr), zeile].Value = r.nr;
                        dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.raumTyp), zeile].ReadOnly = true;
                        dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.raumTyp), zeile].Value = r.raumtyp.GetUebersetzungsText();

                        DezentralProjekt tellarexD = null;

                        // A standard device is suggested only for supply or exhaust rooms that
                        // have none. If the room was not edited by hand, or the parameter forces
                        // it, one is always created. An edited room gets one only when its
                        // ventilated share is below 80 percent: at 65 a device is added, at 85 the
                        // row stays empty.
                        if (r.tellarexDs.Count == 0)
                        {
                            if (r.lufttyp == Lufttyp.abluft ||
                                r.lufttyp == Lufttyp.zuluft)
                            {
                                if (!r.manuellGeaendert|| initialerVorschlagBeiNeuaufbauNachBaugroessenWechsel)
                                {
                                    erstelleNeuesDezentralesStandardGeraet(r);
                                }
                                else if(r.tellarexDs.Count==0 && berechneProzentualBelueftetenAnteilDerWohnflaeche(r, false) < 80)
                                {
                                    erstelleNeuesDezentralesStandardGeraet(r);
                                }
                            }

                        }

                        // Checked again because the suggestion above may have added devices. Only
                        // the first device fills the text columns, while the count column shows
                        // how many devices the room has.
                        if (r.tellarexDs.Count > 0)
                        {
                            tellarexD = r.tellarexDs[0];

                            dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.anzahl), zeile].Value = r.tellarexDs.Count;

                            // The count is editable only for rooms that are not exhaust rooms;
                            // exhaust rooms show it locked in the system control colour.
                            if (r.lufttyp == Lufttyp.abluft)
                            {
                                dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.anzahl), zeile].ReadOnly = true;
                                dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.anzahl), zeile].Style.BackColor = SystemColors.Control;
                            }
                            else
                            {
                                dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.anzahl), zeile].ReadOnly = false;
                                dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.anzahl), zeile].Style.BackColor = Color.White;
                            }

                            dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.ausfuehrung), zeile].ReadOnly = false;

                            // "tellarexD" was just set from a non-empty list, so the fallbacks to the
                            // device defaults only apply if that list holds a null entry. The
                            // accessory check below does not have such a fallback.
                            if (tellarexD!=null)
                            {
                                dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.ausfuehrung), zeile].Value = tellarexD.material.GetUebersetzungsText();
                            }
                            else
                            {
                                dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.ausfuehrung), zeile].Value = meineGeraetedaten.vorgabenTellarexD.material.GetUebersetzungsText();
                            }

                            dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.verlaengerung), zeile].ReadOnly = false;

                            if (tellarexD != null)
                            {
                                dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.verlaengerung), zeile].Value = tellarexD.blende.GetUebersetzungsText();
                            }
                            else
                            {
                                dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.verlaengerung), zeile].Value = meineGeraetedaten.vorgabenTellarexD.blende.GetUebersetzungsText();
                            }


                            dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.sensorik), zeile].ReadOnly = false;

                            if (tellarexD != null)
                            {
                                dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.sensorik), zeile].Value = tellarexD.sensor.GetUebersetzungsText();
                            }
                            else
                            {
                                dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.sensorik), zeile].Value = meineGeraetedaten.vorgabenTellarexD.sensor.GetUebersetzungsText();
                            }

                            // Each accessory entry is matched to a grid column whose name equals
                            // its sNr as text. spalte follows the column index because the columns
                            // are walked with foreach. An entry without a matching column changes
                            // nothing, and a selected entry shows 1 on green, an unselected one 0
                            // on white.
                            if (tellarexD.zubehoer.Count > 0)
                            {
                                foreach (ZubehoerEintrag z in tellarexD.zubehoer)
                                {
                                    int spalte = 0;
                                    foreach (DataGridViewColumn c in dataGrid.Columns)
                                    {
                                        if (c.Name.Equals(z.sNr.ToString()))
                                        {
                                            if (z.gewaehlt)
                                            {
                                                dataGrid[spalte, zeile].Value = 1;
                                                dataGrid[spalte, zeile].Style.BackColor = Color.LimeGreen;
                                            }
                                            else
                                            {
                                                dataGrid[spalte, zeile].Value = 0;
                                                dataGrid[spalte, zeile].Style.BackColor = Color.White;
                                            }

                                        }
                                        spalte++;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Rooms without a device show empty, locked text cells; the count
                            // cell's ReadOnly state and the accessory columns are not changed
                            // here.
                            dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.anzahl), zeile].Value = "";
                            dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.ausfuehrung), zeile].ReadOnly = true;
                            dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.ausfuehrung), zeile].Value = "";
                            dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.verlaengerung), zeile].ReadOnly = true;
                            dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.verlaengerung), zeile].Value = "";
                            dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.sensorik), zeile].ReadOnly = true;
                            dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.sensorik), zeile].Value = "";
                        }

                        dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.etage), zeile].Value = e.stockwerk.GetUebersetzungsText();
                        dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.luftart), zeile].Value = r.lufttyp.GetUebersetzungsText();
                        // The share is rounded to one decimal and formatted with the current
                        // culture, so 12.36 becomes "12.4", or "12,4" under a German culture.
                        dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.prozent), zeile].Value = Math.Round((double)r.anteilVonGesamtflaeche, 1).ToString();
                        zeile += 1;
                    }
                }

                // Runs once for aktRaum after the loop, with a third argument that the call inside
                // the loop does not pass.
                berechneProzentualBelueftetenAnteilDerWohnflaeche(aktRaum, false, true);
            }
            tabelleWirdAufgebaut = false;
        }


        /// <summary>
        /// A null argument is ignored, so the previously stored device description stays in place.
        /// </summary>
        public void setzeJsonObjekt(JsonLueftungsgeraet daten)
        {
            if (daten != null)
            {
                meinJsonLueftungsgeraet = daten;
            }

        }

        /// <summary>
        /// Puts the selected base device into the material list. It runs only when both the variant
        /// and size combos have a selection. The list is cleared first, so it then holds just this
        /// one entry.
        /// </summary>
        private void SchreibeGrundgeraetInListe()
        {
            if (cZugelasseneAusfuehrungen.SelectedIndex >= 0 && cBoxBaugroesse.SelectedIndex >= 0)
            {
                meinJsonLueftungsgeraet.jMatListGewaehlt.ClearMatListe();

                string meineBaugroesse = cBoxBaugroesse.Items[cBoxBaugroesse.SelectedIndex].ToString();
                string meineAusfuehrung = cZugelasseneAusfuehrungen.Items[cZugelasseneAusfuehrungen.SelectedIndex].ToString();

                // The lookup uses the displayed texts of size and variant. The first two returned
                // numbers are used, so the result must hold at least two entries.
                List<string> meineNummern = meinJsonLueftungsgeraet.ErmittleArtikelnummernFuerAusfuehrung(meineBaugroesse, meineAusfuehrung);

                // The entry text joins size and variant, e.g. "size, variant". The image path is
                // the working directory plus "\Bilder\" plus the first article number with ".jpg".
                meinJsonLueftungsgeraet.jMatListGewaehlt.AddEintragZuMatListe(meineNummern[0], meineNummern[1], meineBaugroesse + ", " + meineAusfuehrung,
                    Konstante.ARBEITSVERZEICHNIS + "\\Bilder\\" + meineNummern[0] + ".jpg");

                meineNummern.Clear();
            }
        }
    }
}
