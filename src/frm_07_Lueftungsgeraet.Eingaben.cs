/*
 * Handles the inputs of the ventilation unit form: the outdoor-air and exhaust-air penetration,
 * colour and tower choices, two per-room grids for decentral and push-pull units, an accessory
 * tree with an image preview, and panel visibility that depends on the chosen base unit. Combo
 * handlers first rebuild or restrict the controls that depend on them, then pass the sender to
 * schreibeEingabenInObjekt_Lueftungsgeraet to store the inputs. The grid handlers share aktEtage
 * and aktRaum, which the CellEnter handlers set; a cell write only reaches a room after one of
 * them has run, and writes are skipped while tabelleWirdAufgebaut is set. After a grid write the
 * unit view is rebuilt by a call queued with BeginInvoke.
 * uebergabeFunktion_ButtonSteuerung_frmMain must supply the button callback before
 * GuiAnpassenAnhandEingaben runs, because that method invokes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using TELLAREX.Auslegungsdaten;
using TELLAREX.Lüftungsgerät;



namespace TELLAREX
{
    public partial class frm_07_Lueftungsgeraet : Form
    {
        #region verarbeiteEingabe

        /// <summary>
        /// Builds the material list entry for the roof seal sleeve. The article number comes from
        /// the accessory data under a fixed group and name, and the picture path is derived from
        /// that number.
        /// </summary>
        private MatListenEintrag GibDichtungsmanschette()
        {
            MatListenEintrag meineDichtung = new MatListenEintrag();

            meineDichtung.Artnr = meinJsonLueftungsgeraet.ErmittleArtikelnummerFuerZubehoer("Dachanschlüsse", "Dichtungsmanschette für TELLAREX Dachdurchführung");
            meineDichtung.Bezeichnung = "Dichtungsmanschette für TELLAREX Dachdurchführung";

            // The picture is looked up as "<article number>.jpg" in the Bilder folder of the
            // working directory. When that file is missing, a fixed fallback picture is used, so
            // Imagepfad is never left empty.
            if (File.Exists(Konstante.ARBEITSVERZEICHNIS + @"Bilder\" + meineDichtung.Artnr.ToString() + ".jpg"))
            {
                meineDichtung.Imagepfad = Konstante.ARBEITSVERZEICHNIS + @"Bilder\" + meineDichtung.Artnr.ToString() + ".jpg";
            }
            else
            {
                meineDichtung.Imagepfad = Konstante.ARBEITSVERZEICHNIS + @"Bilder\0000000.jpg";
            }

            return meineDichtung;
        }
        /// <summary>
        /// Reacts to a new outdoor-air penetration: it switches between the tower-variant list and
        /// the colour list, enables or clears the seal sleeve option, and then stores all inputs.
        /// </summary>
        private void cBox_ALDurchbruch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the list has no selection, and nothing is updated in that
            // case.
            if (cBox_ALDurchbruch.SelectedIndex >= 0)
            {
                // The list position is compared with the number EnumHelper gives for the
                // Durchbruch member, so the item order of this combo box has to follow that
                // numbering.
                if (cBox_ALDurchbruch.SelectedIndex == EnumHelper.GetWertVonEnum(Durchbruch.Aussenluftturm))
                {
                    // Only one of the two dependent combo boxes is visible and enabled at a time.
                    // The stored tower variant is reselected if the list still offers it.
                    SetzeKorrekteTurmVariante(cBox_ALTurmVariante, meineGeraetedaten.außenluft.turmvariante);
                    cBox_ALTurmVariante.Visible = true;
                    cBox_ALFarbe.Visible = false;
                    cBox_ALTurmVariante.Enabled = true;
                    cBox_ALFarbe.Enabled = false;
                }
                else
                {
                    // The colour list is rebuilt for this penetration and base unit. Setting its
                    // SelectedIndex there can raise cBox_ALFarbe_SelectedIndexChanged, which
                    // determines the outdoor-air parts before this handler stores anything.
                    SetzeKorrekteFarben(cBox_ALDurchbruch.SelectedIndex, cBox_ALFarbe, meineGeraetedaten.grundgeraet, meineGeraetedaten.außenluft.farbe);

                    cBox_ALTurmVariante.Visible = false;
                    cBox_ALFarbe.Visible = true;
                    cBox_ALFarbe.Enabled = true;
                    cBox_ALTurmVariante.Enabled = false;
                }

                // The seal sleeve is only offered for the pitched-roof penetration. A stored true
                // flag restores the check mark, and a false flag leaves the current check state as
                // it is. For every other penetration the box is unchecked and disabled, so the
                // store that follows sees no sleeve.
                if (cBox_ALDurchbruch.SelectedIndex == EnumHelper.GetWertVonEnum(Durchbruch.Spitzdach))
                {
                    cb_DichtungsmanschetteFuerAL.Enabled = true;
                    if (meineGeraetedaten.außenluft.dichtungsmanschette)
                    {
                        cb_DichtungsmanschetteFuerAL.Checked = true;
                    }
                }
                else
                {
                    cb_DichtungsmanschetteFuerAL.Checked = false;
                    cb_DichtungsmanschetteFuerAL.Enabled = false;
                }

                // Storing comes last, so the stored state already includes the dependent
                // selections made above.
                schreibeEingabenInObjekt_Lueftungsgeraet(sender);
            }
        }

        /// <summary>
        /// Determines the outdoor-air parts from the penetration position and the displayed colour
        /// text, then stores. The guard checks the penetration combo, not the colour combo.
        /// </summary>
        private void cBox_ALFarbe_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cBox_ALDurchbruch.SelectedIndex >= 0)
            {
                meinJsonLueftungsgeraet.BestimmeAussenluftBauteile(cBox_ALDurchbruch.SelectedIndex, cBox_ALFarbe.Text);
                schreibeEingabenInObjekt_Lueftungsgeraet(sender);
            }

        }

        /// <summary>
        /// Same as the colour handler, except that the tower variant text is passed where the
        /// colour text would go.
        /// </summary>
        private void cBox_ALTurmVariante_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cBox_ALDurchbruch.SelectedIndex >= 0)
            {
                meinJsonLueftungsgeraet.BestimmeAussenluftBauteile(cBox_ALDurchbruch.SelectedIndex, cBox_ALTurmVariante.Text);
                schreibeEingabenInObjekt_Lueftungsgeraet(sender);
            }
        }

        /// <summary>
        /// The exhaust air has no tower option, so this handler always rebuilds the colour list.
        /// The seal sleeve follows the same pitched-roof rule as the outdoor air.
        /// </summary>
        private void cBox_FLDurchbruch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cBox_FLDurchbruch.SelectedIndex >= 0)
            {
                SetzeKorrekteFarben(cBox_FLDurchbruch.SelectedIndex, cBox_FLFarbe, meineGeraetedaten.grundgeraet, meineGeraetedaten.fortluft.farbe);

                if (cBox_FLDurchbruch.SelectedIndex == EnumHelper.GetWertVonEnum(Durchbruch.Spitzdach))
                {
                    cb_DichtungsmanschetteFuerFL.Enabled = true;
                    if (meineGeraetedaten.fortluft.dichtungsmanschette)
                    {
                        cb_DichtungsmanschetteFuerFL.Checked = true;
                    }
                }
                else
                {
                    cb_DichtungsmanschetteFuerFL.Checked = false;
                    cb_DichtungsmanschetteFuerFL.Enabled = false;
                }
                schreibeEingabenInObjekt_Lueftungsgeraet(sender);
                // The colour combo is enabled only after the store has run.
                cBox_FLFarbe.Enabled = true;
            }
        }

        /// <summary>
        /// Determines the exhaust-air parts from the penetration position and the colour text, then
        /// stores all inputs.
        /// </summary>
        private void cBox_FLFarbe_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cBox_FLDurchbruch.SelectedIndex >= 0)
            {
                meinJsonLueftungsgeraet.BestimmeFortluftBauteile(cBox_FLDurchbruch.SelectedIndex, cBox_FLFarbe.Text);
                schreibeEingabenInObjekt_Lueftungsgeraet(sender);
            }
        }

        /// <summary>
        /// Selects an entry without changing the items. A stored variant is found by its translated
        /// text. If it is not in the list, the first item is chosen. For undef the first item is
        /// chosen only when the list has items. Example: if the stored variant's text is the third
        /// item, SelectedIndex becomes 2.
        /// </summary>
        private void SetzeKorrekteTurmVariante(ComboBox cb, TurmVariante bereitsGewaehlt)
        {
            if (bereitsGewaehlt != TurmVariante.undef)
            {
                if (cb.Items.IndexOf(bereitsGewaehlt.GetUebersetzungsText()) >= 0)
                {
                    cb.SelectedIndex = cb.Items.IndexOf(bereitsGewaehlt.GetUebersetzungsText());
                    return;
                }
                else
                {
                    cb.SelectedIndex = 0;
                    return;
                }
            }
            if (cb.Items.Count > 0)
            {
                cb.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Refills the colour list for a penetration position and base unit, then reselects the
        /// stored colour in the same way as SetzeKorrekteTurmVariante.
        /// </summary>
        private void SetzeKorrekteFarben(int SelIndex, ComboBox cb, Grundgeraet bgr, Farbe bereitsGewaehlt)
        {
            cb.Items.Clear();
            // Positions 0 and 1 share one colour rule and position 2 has its own. Any other
            // position leaves the list empty.
            switch (SelIndex)
            {
                case 0:
                case 1:
                    // The listed base units get black only. In the default branch, every base unit
                    // except the two 400 Excellent types also gets red as a second choice.
                    switch (bgr)
                    {
                        case Grundgeraet.TELLAREX_F_300_Excellent:
                        case Grundgeraet.TELLAREX_T_300_Excellent:
                        case Grundgeraet.TELLAREX_2_325:
                        case Grundgeraet.TELLAREX_2_400:
                        case Grundgeraet.TELLAREX_2_325_Enthalpie:
                        case Grundgeraet.TELLAREX_2_450:
                        case Grundgeraet.TELLAREX_2_600:
                            cb.Items.Add(Farbe.Schwarz.GetUebersetzungsText());
                            break;
                        default:
                            if (bgr == Grundgeraet.TELLAREX_400_Excellent || bgr == Grundgeraet.TELLAREX_400_Excellent_Enthalpie)
                            {
                                cb.Items.Add(Farbe.Schwarz.GetUebersetzungsText());
                            }
                            else
                            {
                                cb.Items.Add(Farbe.Schwarz.GetUebersetzungsText());
                                cb.Items.Add(Farbe.Rot.GetUebersetzungsText());
                            }
                            break;
                    }

                    break;
                case 2:
                    cb.Items.Add(Farbe.Schwarz.GetUebersetzungsText());
                    cb.Items.Add(Farbe.Weiß.GetUebersetzungsText());
                    break;
            }

            // Example: position 2 with a stored white gives [black, white] and SelectedIndex 1. A
            // stored red is not in that list, so SelectedIndex falls back to 0.
            if (bereitsGewaehlt != Farbe.undef)
            {
                if (cb.Items.IndexOf(bereitsGewaehlt.GetUebersetzungsText()) >= 0)
                {
                    cb.SelectedIndex = cb.Items.IndexOf(bereitsGewaehlt.GetUebersetzungsText());
                    return;
                }
                else
                {
                    cb.SelectedIndex = 0;
                    return;
                }
            }
            if (cb.Items.Count > 0)
            {
                cb.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// GUI-Elemente, wie checkboxen und comboboxen sind (de)aktivierbar je nach gewähltem Grundgerät.
        /// </summary>
        private void GuiAnpassenAnhandEingaben()
        {
            // One flag controls the outdoor and exhaust boxes and the other controls the
            // installation location box. Both start true and are only cleared for the two
            // room-grid base units, or for the outdoor flag when double grilles are used.
            bool aussenluftSichtbarKuppel = true;
            bool inGUISichtbar = true;

            // The base unit that uses dataGrid hides the central-unit panels and shows its own
            // panel and the list of permitted versions.
            if (meineGeraetedaten.IstGrundgeraet(Grundgeraet.TELLAREX_D_70))
            {
                aussenluftSichtbarKuppel = false;
                inGUISichtbar = false;
                gbCWLD.Visible = true;
                cZugelasseneAusfuehrungen.Visible = true;
                gbLuftverteiler.Visible = false;
            }
            else if (meineGeraetedaten.IstGrundgeraet(Grundgeraet.PushPull))
            {
                aussenluftSichtbarKuppel = false;
                inGUISichtbar = false;
                gbCWLD.Visible = false;
                cZugelasseneAusfuehrungen.Visible = false;
                gbLuftverteiler.Visible = false;
            }
            else
            {
                gbCWLD.Visible = false;
                gbLuftverteiler.Visible = true;
                cZugelasseneAusfuehrungen.Visible = true;

                // For central units the outdoor and exhaust boxes stay hidden while double grilles
                // are in use.
                if (meineGeraetedaten.doppelgitterVerwenden)
                {
                    aussenluftSichtbarKuppel = false;
                }
                else
                {
                    aussenluftSichtbarKuppel = true;
                }
            }

            gbAußenluft.Enabled = aussenluftSichtbarKuppel;
            gbAußenluft.Visible = aussenluftSichtbarKuppel;

            gbFortluft.Enabled = aussenluftSichtbarKuppel;
            gbFortluft.Visible = aussenluftSichtbarKuppel;

            gbAufstellungsort.Enabled = inGUISichtbar;
            gbAufstellungsort.Visible = inGUISichtbar;

            // Each grid is shown exactly when its base unit is chosen, so at most one of the two
            // grids is visible.
            dataGrid.Visible = meineGeraetedaten.IstGrundgeraet(Grundgeraet.TELLAREX_D_70);
            dgPP.Visible = meineGeraetedaten.IstGrundgeraet(Grundgeraet.PushPull);

            // Tells the main form to refresh its save and design buttons. The callback must have
            // been passed in beforehand.
            btnSteuerFunktionDerMainForm();
        }
        
        #endregion

        #region Interface

        /// <summary>
        /// Die Funktion sorgt dafür, dass innerhalb der GUI eine ausgelöste Aktion auch an der Main.GUI einen
        /// Refresh für den Speicher- und Auslegungsbuttons anstoßt.
        /// </summary>
        public void uebergabeFunktion_ButtonSteuerung_frmMain(Action meineExterneMethode)
        {
            // Replaces any earlier callback. Only the last one passed in is invoked.
            btnSteuerFunktionDerMainForm = meineExterneMethode;
        }

        #endregion

        #region ZubehoerLuefter

        /// <summary>
        /// The hover handler shows the preview and this hides it again once the tree loses focus.
        /// </summary>
        private void TreeViewZubehoer_Leave(object sender, EventArgs e)
        {
            picVorschau.Visible = false;
        }

        #endregion

        #region zentralesGeraet

        /// <summary>
        /// Any sensor change stores all inputs, and the sender is passed along unchanged.
        /// </summary>
        private void cBoxSensorik_SelectedIndexChanged(object sender, EventArgs e)
        {
            schreibeEingabenInObjekt_Lueftungsgeraet(sender);
        }

        /// <summary>
        /// Any filter change stores all inputs in the same way.
        /// </summary>
        private void cBoxFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            schreibeEingabenInObjekt_Lueftungsgeraet(sender);
        }

        /// <summary>Gibt jeder Zelle der Listenansicht eine spezielle Farbe je nach Raumluftart</summary>
        private void MaleNachRaumtypEineZelleFarbig(DataGridViewCellFormattingEventArgs e, Grundgeraet g)
        {
            // Only column 0 is tinted. The colour comes from the air-type text in the same row,
            // which is turned back into a Lufttyp through its description. Supply and extract air
            // get their own colours and anything else gets white. The selection colour is set to
            // the same value, so the tint stays visible on a selected row. Base units other than
            // the two grid types leave the cell unchanged.
            switch (g)
            {
                case Grundgeraet.TELLAREX_D_70:

                    if (e.ColumnIndex == 0 && dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.luftart), e.RowIndex].Value != null)
                    {
                        Color cellcolor = Color.White;
                        Lufttyp raumluftart = (Lufttyp)EnumHelper.GetEnumVonBeschreibung(dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.luftart), e.RowIndex].Value.ToString(), typeof(Lufttyp));
                        switch (raumluftart)
                        {
                            case Lufttyp.zuluft:
                                cellcolor = Konstante.FARBE_ZULUFT;
                                break;
                            case Lufttyp.abluft:
                                cellcolor = Konstante.FARBE_ABLUFT;
                                break;
                            default:
                                cellcolor = Konstante.FARBE_WEISS;
                                break;
                        }
                        e.CellStyle.BackColor = cellcolor;
                        e.CellStyle.SelectionBackColor = cellcolor;
                    }
                    break;

                case Grundgeraet.PushPull:
                    if (e.ColumnIndex == 0 && dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.luftart), e.RowIndex].Value != null)
                    {
                        Color cellcolor = Color.White;
                        Lufttyp raumluftart = (Lufttyp)EnumHelper.GetEnumVonBeschreibung(dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.luftart), e.RowIndex].Value.ToString(), typeof(Lufttyp));
                        switch (raumluftart)
                        {
                            case Lufttyp.zuluft:
                                cellcolor = Konstante.FARBE_ZULUFT;
                                break;
                            case Lufttyp.abluft:
                                cellcolor = Konstante.FARBE_ABLUFT;
                                break;
                            default:
                                cellcolor = Konstante.FARBE_WEISS;
                                break;
                        }
                        e.CellStyle.BackColor = cellcolor;
                        e.CellStyle.SelectionBackColor = cellcolor;
                    }
                    break;
            }
        }

        private void dataGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The decentral grid always formats with the base unit that uses dataGrid, whatever
            // unit is chosen.
            MaleNachRaumtypEineZelleFarbig(e, Grundgeraet.TELLAREX_D_70);
        }

        /// <summary>wird nach Änderungen in der Listenansicht aufgerufen und speichert die Eingaben in das Projektobjekt; die Werte,
        /// die der Neuaufbau selbst schreibt, werden übergangen, weil Mono dies auch für unveränderte Werte auslöst</summary>
        private void dataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!tabelleWirdAufgebaut)
                schreibeEingabenInObjekt_CWLDDaten(e);
        }

        /// <summary>anzahl, bzw. zubehör oder ausführung wird an alle DGs eines Raums übergeben. </summary>
        private void schreibeEingabenInObjekt_CWLDDaten(DataGridViewCellEventArgs e)
        {
            // Without a current room nothing is written and the view is not refreshed. With a room
            // but an empty cell, nothing is stored but the refresh still runs.
            if (aktRaum != null)
            {
                if (dataGrid[e.ColumnIndex, e.RowIndex].Value != null)
                {
                    switch (e.ColumnIndex)
                    {
                        // A positive count rebuilds the room's unit list from scratch with default
                        // units, so material, cover or accessory changes on the old units are
                        // lost. Example: entering 3 clears the list and adds three default units.
                        // Zero, a negative number or unparsable text all end up at or below zero,
                        // because TryParse leaves 0 on failure.
                        case (int)CWLDGrid.anzahl: /* ANZAHL*/
                            int wert = 0;
                            int.TryParse(dataGrid[e.ColumnIndex, e.RowIndex].Value.ToString(), out wert);
                            if (wert > 0)
                            {
                                aktRaum.tellarexDs.Clear();
                                for (int i = 0; i < wert; i++)
                                    erstelleNeuesDezentralesStandardGeraet(aktRaum);
                            }
                            else
                            {
                                // The units are removed only if the ventilated share stays at 80%
                                // or more once this room's share is taken away. In that case the
                                // room is also marked as manually changed. Example: 90% ventilated
                                // with this room at 15% gives 75%, so the warning is shown and the
                                // units stay.
                                if (berechneProzentualBelueftetenAnteilDerWohnflaeche(aktRaum, true) >= 80)
                                {
                                    aktRaum.tellarexDs.Clear();
                                    aktRaum.manuellGeaendert = true;
                                }

                            }

                            break;

                        // The chosen material text is turned back into its enum value and applied
                        // to every unit of the room, so all units in one room share one material.
                        case (int)CWLDGrid.ausfuehrung: /* MATERIAL*/
                            EinAuslassMaterial tempMaterial = (EinAuslassMaterial)EnumHelper.GetEnumVonBeschreibung(dataGrid[e.ColumnIndex, e.RowIndex].Value.ToString(), typeof(EinAuslassMaterial));
                            for (int i = 0; i < aktRaum.tellarexDs.Count; i++)
                            {
                                aktRaum.tellarexDs[i].material = tempMaterial;
                            }
                            break;

                        // The cover choice is applied to every unit of the room in the same way.
                        case (int)CWLDGrid.verlaengerung: /*VERLAENGERUNG*/
                            Verlaengerung_TellarexD tempBlende = (Verlaengerung_TellarexD)EnumHelper.GetEnumVonBeschreibung(dataGrid[e.ColumnIndex, e.RowIndex].Value.ToString(), typeof(Verlaengerung_TellarexD));
                            for (int i = 0; i < aktRaum.tellarexDs.Count; i++)
                            {
                                aktRaum.tellarexDs[i].blende = tempBlende;
                            }
                            break;

                        // The sensor choice is applied to every unit of the room in the same way.
                        case (int)CWLDGrid.sensorik: /*SENSORIK*/
                            Sensorik_TellarexD tempSensor = (Sensorik_TellarexD)EnumHelper.GetEnumVonBeschreibung(dataGrid[e.ColumnIndex, e.RowIndex].Value.ToString(), typeof(Sensorik_TellarexD));
                            for (int i = 0; i < aktRaum.tellarexDs.Count; i++)
                            {
                                aktRaum.tellarexDs[i].sensor = tempSensor;
                            }
                            break;

                        default:
                            #region Zubehörtabelle

                            /* ZUBEHÖR */
                            String Sonderzubehör = dataGrid.Columns[e.ColumnIndex].Name;
                            // Any other column is treated as an accessory checkbox whose column
                            // Name is the accessory number, so only checkbox columns may reach
                            // this branch. EditedFormattedValue gives the check state still
                            // pending in the editor. A checked box adds the entry to each unit and
                            // an unchecked box removes it wherever it is present.
                            ZubehoerEintrag zube = new ZubehoerEintrag();
                            zube.sNr = Sonderzubehör;
                            if ((Boolean)dataGrid[e.ColumnIndex, e.RowIndex].EditedFormattedValue)
                            {
                                zube.gewaehlt = true;
                                for (int i = 0; i < aktRaum.tellarexDs.Count; i++)
                                {
                                    aktRaum.tellarexDs[i].addZubehoerEintrag(zube);
                                }
                            }
                            else
                            {
                                zube.gewaehlt = false;
                                for (int i = 0; i < aktRaum.tellarexDs.Count; i++)
                                {
                                    aktRaum.tellarexDs[i].entferneFallsEnthalten(zube);
                                }
                            }

                            #endregion

                            break;
                    }
                }
                // The unit view is refreshed even when the cell was empty and nothing was stored,
                // once the grid has finished the commit, because the refresh clears its rows.
                BeginInvoke((MethodInvoker)delegate { aktualisiereDezentraleGeraete(false); });
            }
        }

        /// <summary>
        /// Same flow as the decentral grid, but it writes to the room's single push-pull unit
        /// object instead of a unit list.
        /// </summary>
        private void schreibeEingabenIn_PushPullObjekt(DataGridViewCellEventArgs e)
        {
            if (aktRaum != null)
            {
                if (dgPP[e.ColumnIndex, e.RowIndex].Value != null)
                {
                    switch (e.ColumnIndex)
                    {
                        // A count of zero or more is stored and
                        // passePushPullLuftmengenAnUngeradeAnzahlenAn is called with the project.
                        // A negative count is stored as 0 without that call. Unparsable text
                        // becomes 0 through TryParse and takes the first path.
                        case (int)TELLAREX_PP_Grid.anzahl: /* ANZAHL*/
                            int wert = 0;
                            int.TryParse(dgPP[e.ColumnIndex, e.RowIndex].Value.ToString(), out wert);
                            if (wert >= 0)
                            {
                                aktRaum.pushpullGeraet.anzahl = wert;
                                aktRaum.pushpullGeraet.passePushPullLuftmengenAnUngeradeAnzahlenAn(meinProjekt);
                            }
                            else
                            {
                                aktRaum.pushpullGeraet.anzahl = 0;
                            }
                            break;
                        // A new variant triggers dependent defaults in this order. The wall sleeve
                        // is set for the four listed variants and is never cleared here. The
                        // extract fan is reset unless the new variant is ppAbLv, which instead
                        // gets no cover and a fixed fan. A cover is added when coming from ppAbLv
                        // or ohne. The count is raised to at least one.
                        case (int)TELLAREX_PP_Grid.ausfuehrung: /* Grundgeraet*/
                            Anschlussvariante altesGG = aktRaum.pushpullGeraet.grundgeraet;
                            Anschlussvariante neuesGG = (Anschlussvariante)EnumHelper.GetEnumVonBeschreibung
                                                        (dgPP[e.ColumnIndex, e.RowIndex].Value.ToString(), typeof(Anschlussvariante));
                            aktRaum.pushpullGeraet.grundgeraet = neuesGG;

                            // Wenn grundgeraet gewählt wurde, wird automatisch ein Rohbauhülse gesetzt.
                            if (aktRaum.pushpullGeraet.grundgeraet == Anschlussvariante.pp45
                                || aktRaum.pushpullGeraet.grundgeraet == Anschlussvariante.pp45rc
                                || aktRaum.pushpullGeraet.grundgeraet == Anschlussvariante.pp30
                                || aktRaum.pushpullGeraet.grundgeraet == Anschlussvariante.pp30rc)
                            {
                                aktRaum.pushpullGeraet.rohbauhuelse = true;
                            }

                            if (aktRaum.pushpullGeraet.grundgeraet != Anschlussvariante.ppAbLv)
                            {
                                aktRaum.pushpullGeraet.abluftventi = PP_Abluftventi.ohne;
                            }
                            else
                            {
                                aktRaum.pushpullGeraet.aussenabdeckung = PP_Abdeckung.ohne;
                                aktRaum.pushpullGeraet.abluftventi = PP_Abluftventi.v_up_ib;
                            }

                            // Coming from ppAbLv or from no unit, there was no outer cover, so a
                            // plastic cover is set, unless the new variant is ppAbLv itself.
                            if ((altesGG == Anschlussvariante.ppAbLv || altesGG == Anschlussvariante.ohne)
                                && aktRaum.pushpullGeraet.grundgeraet != Anschlussvariante.ppAbLv)
                            {
                                aktRaum.pushpullGeraet.aussenabdeckung = PP_Abdeckung.kunststoff;
                            }

                            // Every variant, ohne included, raises a count below one to one before
                            // the air quantities are adjusted.
                            if (aktRaum.pushpullGeraet.anzahl < 1)
                            {
                                 aktRaum.pushpullGeraet.anzahl = 1;
                            }

                            aktRaum.pushpullGeraet.passePushPullLuftmengenAnUngeradeAnzahlenAn(meinProjekt);
                            break;
                        // The fan and cover columns store the enum value found from the cell text.
                        // They do not re-run the variant rules above, so a fan can be set on a
                        // variant other than ppAbLv.
                        case (int)TELLAREX_PP_Grid.ablv: /* Abluftventi*/
                            PP_Abluftventi neuesABV = (PP_Abluftventi)EnumHelper.GetEnumVonBeschreibung(dgPP[e.ColumnIndex, e.RowIndex].Value.ToString(), typeof(PP_Abluftventi));
                            aktRaum.pushpullGeraet.abluftventi = neuesABV;
                            break;
                        case (int)TELLAREX_PP_Grid.abdeckung: /* Abdeckung*/
                            PP_Abdeckung neueAbd = (PP_Abdeckung)EnumHelper.GetEnumVonBeschreibung(dgPP[e.ColumnIndex, e.RowIndex].Value.ToString(), typeof(PP_Abdeckung));
                            aktRaum.pushpullGeraet.aussenabdeckung = neueAbd;
                            break;
                        // The three checkbox columns read EditedFormattedValue, so the state still
                        // pending in the editor is stored.
                        case (int)TELLAREX_PP_Grid.rbh: /* Rohbauhülsenpaket*/
                            aktRaum.pushpullGeraet.rohbauhuelse = (Boolean)dgPP[e.ColumnIndex, e.RowIndex].EditedFormattedValue;
                            break;
                        case (int)TELLAREX_PP_Grid.mauerblock: /* Mauernblock*/
                            aktRaum.pushpullGeraet.mauernblock = (Boolean)dgPP[e.ColumnIndex, e.RowIndex].EditedFormattedValue;
                            break;
                        case (int)TELLAREX_PP_Grid.sde: /* Schalldämm-Element*/
                            aktRaum.pushpullGeraet.schalldaemmelement = (Boolean)dgPP[e.ColumnIndex, e.RowIndex].EditedFormattedValue;
                            break;
                    }
                }
                // Queued like the decentral refresh, so the grid finishes its commit before its
                // rows are rebuilt.
                BeginInvoke((MethodInvoker)delegate { aktualisiereDezentraleGeraete(false); });
            }
        }

        /// <summary>
        /// EStellt ein Standardgerät mit maximalem vorhandenen Luftdurchsatz und mit den initialisierten Standardvorgaben.
        /// </summary>
        private void erstelleNeuesDezentralesStandardGeraet(Raum raum)
        {
            // Sensor, filter and cover are copied from the stored defaults. The material is only
            // set for the Awh_W and Awh_E connections, and any other connection keeps the default
            // of the new object.
            DezentralProjekt neuesTellarexD = new DezentralProjekt();
            neuesTellarexD.sensor = meineGeraetedaten.vorgabenTellarexD.sensor;
            neuesTellarexD.filter = meineGeraetedaten.vorgabenTellarexD.filter;
            neuesTellarexD.blende = meineGeraetedaten.vorgabenTellarexD.blende;

            if (meineGeraetedaten.anschluss == Anschlussvariante.Awh_W)
            {
                neuesTellarexD.material = EinAuslassMaterial.weiß;
            }
            else if (meineGeraetedaten.anschluss == Anschlussvariante.Awh_E)
            {
                neuesTellarexD.material = EinAuslassMaterial.edelstahl;
            }

            // Each default accessory is copied into a new entry marked as selected, so changing a
            // unit's entry does not alter the defaults list.
            foreach (ZubehoerEintrag zuEinKa in meineGeraetedaten.vorgabenTellarexD.zubehoer)
            {
                ZubehoerEintrag z = new ZubehoerEintrag();
                z.sNr = zuEinKa.sNr;
                z.Bezeichnung = zuEinKa.Bezeichnung;
                z.gewaehlt = true;
                neuesTellarexD.zubehoer.Add(z);
            }
            // The unit is appended to the list. The count handler clears the list before its loop
            // so it ends with exactly the requested number.
            raum.tellarexDs.Add(neuesTellarexD);
        }

        /// <summary>
        /// cEs handelt sich um das CellEndedit-Event in der Datagrid-Verwaltung.
        /// </summary>
        private void dataGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Writes when editing ends as well. Unlike CellValueChanged, this path does not check
            // tabelleWirdAufgebaut.
            schreibeEingabenInObjekt_CWLDDaten(e);
        }

        /// <summary>
        /// Hier wird informiert, in welcher Zelle gerade der Focus liegt, und somit die aktuelle Raumzuordnung gesetzt.
        /// </summary>
        private void dataGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The floor text is turned back into a Stockwerke value, and that value is used as an
            // index into etagen, so the floor list has to follow the enum numbering. The room is
            // then found by its flat number within that floor. If either cell is empty the
            // matching fields are set to null, and the write handlers then ignore edits.
            int eingabezeilenummer = e.RowIndex;
            String stockwerk = "";
            String wohnungsnummer = "";

            if (dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.etage), eingabezeilenummer].Value != null)
            {
                stockwerk = dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.etage), eingabezeilenummer].Value.ToString();
                Stockwerke ausgewähltesStockwerk = (Stockwerke)EnumHelper.GetEnumVonBeschreibung(stockwerk, typeof(Stockwerke));
                aktEtage = meineGebaeudedaten.etagen[(int)ausgewähltesStockwerk];

                if (dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.nr), eingabezeilenummer].Value != null)
                {
                    wohnungsnummer = dataGrid[EnumHelper.GetWertVonEnum(CWLDGrid.nr), eingabezeilenummer].Value.ToString();
                    aktRaum = aktEtage.gibMirRaumMitWoNummerPasst(wohnungsnummer);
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
        /// Returns the ventilated share of the floor area in percent. It starts at 100 and
        /// subtracts the share of every room that has no units. With entfernen set, it also
        /// subtracts the given room's share if that room still has units, which previews removing
        /// them. The parameter aktRaum hides the form field of the same name.
        /// </summary>
        private float berechneProzentualBelueftetenAnteilDerWohnflaeche(Raum aktRaum = null, bool entfernen = false, bool mitMeldung = true)
        {
            float belueftetesProzent = 100;
            // Each call clears the room list, the distribution list and every room's extra air
            // quantity before recomputing, even when it is only used as a check.
            lbRaeume.Items.Clear();
            raeumeAufDieLuftVerteiltWerdenMuss.Clear();
            float gesamtWohnflaeche = 0;

            float gesamtZuMenge = 0;

            foreach (Etage eta in meineGebaeudedaten.etagen)
            {
                foreach (Raum r in eta.raeume)
                {
                    r.additiveLuftmenge = 0;

                    // Supply-air rooms that have units provide the total area across which the air
                    // of the unserved rooms is spread.
                    if (r.lufttyp == Lufttyp.zuluft && r.tellarexDs.Count > 0)
                    {
                        gesamtWohnflaeche += r.flaeche;
                        raeumeAufDieLuftVerteiltWerdenMuss.Add(r);
                    }

                    if (r.tellarexDs.Count == 0)
                    {
                        belueftetesProzent -= r.anteilVonGesamtflaeche;
                        gesamtZuMenge += r.luftmengeDesRaumes;
                    }

                    if (entfernen)
                    {
                        if (r.Equals(aktRaum) && r.tellarexDs.Count > 0)
                        {
                            belueftetesProzent -= r.anteilVonGesamtflaeche;
                        }
                    }

                }
            }

            // Below 80% only the optional warning is shown. The distribution list and the extra
            // air quantities stay empty or zero.
            if (belueftetesProzent < 80)
            {
                if ( mitMeldung)
                    MessageBox.Show(woUebersetzung.gibText(678, "Achtung: belüftete Nutzfläche <80%. Gem. DIN1946-6 müssen mindestens 80% der gesamten Nutzungsfläche belüftet werden."),
                                            woUebersetzung.gibText(677, "Beachtung der DIN - Norm"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                // Each room gets the unserved air in proportion to its area, with the share
                // rounded to one decimal. Example: rooms of 20 and 30 m² with 60 to spread get
                // 40.0% → 24 and 60.0% → 36. With no supply room the list is empty, so no division
                // takes place.
                foreach (Raum raumHiLeis in raeumeAufDieLuftVerteiltWerdenMuss)
                {
                    float antei = (float)Math.Round(raumHiLeis.flaeche / gesamtWohnflaeche * 100, 1);
                    raumHiLeis.additiveLuftmenge = gesamtZuMenge * antei / 100;
                    lbRaeume.Items.Add(raumHiLeis.nr + ": " + raumHiLeis.flaeche + " m² ( " + antei +"% )");
                }
            }
            // The three labels are updated whatever the result, including when the share is below
            // 80%.
            lblGesamtZuluftraumGroesse.Text = woUebersetzung.gibText(674, "Gesamtzuluftfläche") + ": " + gesamtWohnflaeche;
            lblLuftmengeAufteilen.Text = woUebersetzung.gibText(675, "aufzuteilende Luftmenge") + ": " + gesamtZuMenge;
            lblProzentBelueftet.Text = string.Format(woUebersetzung.gibText(676, "{0}% der Wohnfläche belüftet."), Math.Round(belueftetesProzent, 2));

            return belueftetesProzent;
        }

        /// <summary>
        /// A node drawn in the system grey text colour counts as unavailable, and its check change
        /// is cancelled.
        /// </summary>
        private void TreeViewZubehoer_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (SystemColors.GrayText == e.Node.ForeColor)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Grey nodes also cannot be selected.
        /// </summary>
        private void TreeViewZubehoer_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (SystemColors.GrayText == e.Node.ForeColor)
            {
                e.Cancel = true;
            }
        }

        #endregion

        #region luftverteiler

        /// <summary>
        /// The item text is turned back into a Luftverteiler value through its description. Unlike
        /// the other handlers, this one does not call the general store method.
        /// </summary>
        private void cBox_Luftverteiler_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cBox_Luftverteiler.SelectedIndex >= 0)
            {
                Luftverteiler aktuellerLuftverteiler = (Luftverteiler)EnumHelper.GetEnumVonBeschreibung(cBox_Luftverteiler.Items[cBox_Luftverteiler.SelectedIndex].ToString(), typeof(Luftverteiler));
                meineGeraetedaten.luftverteilerVariante = aktuellerLuftverteiler;
            }
        }

        #endregion

        #region zentralesGeraet

        /// <summary>
        /// The node Name holds the article number, and its first seven characters form the picture
        /// file name, with the fixed fallback picture used when that file is missing. A node
        /// without a name hides the preview.
        /// </summary>
        private void TreeViewZubehoer_NodeMouseHover(object sender, TreeNodeMouseHoverEventArgs e)
        {
            TreeNode currNode = e.Node;
            String imgPath = "";
            String artNr = currNode.Name;
            if (artNr != "" && artNr != null)
            {
                String tmpartNr = artNr.Substring(0, 7);
                if (File.Exists(Konstante.ARBEITSVERZEICHNIS + @"Bilder\" + tmpartNr.ToString() + ".jpg"))
                {
                    imgPath = Konstante.ARBEITSVERZEICHNIS + @"Bilder\" + tmpartNr.ToString() + ".jpg";
                }
                else
                {
                    imgPath = Konstante.ARBEITSVERZEICHNIS + @"Bilder\0000000.jpg";
                }
                picVorschau.Image = new Bitmap(imgPath);
                picVorschau.Visible = true;
            }
            else
            {
                picVorschau.Visible = false;
            }
        }

        /// <summary>
        /// Event handler for the installation-level controls. It only stores all inputs.
        /// </summary>
        private void waehleAufstellungsEbene(object sender, EventArgs e)
        {
            schreibeEingabenInObjekt_Lueftungsgeraet(sender);
        }

        #endregion


        #region PushPullListansicht

        /// <summary>
        /// Same guard as the decentral grid: values written while the table is being filled are not
        /// stored.
        /// </summary>
        private void dgPP_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!tabelleWirdAufgebaut)
                schreibeEingabenIn_PushPullObjekt(e);
        }

        /// <summary>
        /// The push-pull grid always tints with the push-pull rules.
        /// </summary>
        private void dgPP_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            MaleNachRaumtypEineZelleFarbig(e, Grundgeraet.PushPull);
        }

        /// <summary>
        /// Same lookup as dataGrid_CellEnter, using the push-pull grid's own column numbering for
        /// the floor and number columns.
        /// </summary>
        private void dgPP_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            int eingabezeilenummer = e.RowIndex;
            String stockwerk = "";
            String wohnungsnummer = "";

            if (dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.etage), eingabezeilenummer].Value != null)
            {
                stockwerk = dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.etage), eingabezeilenummer].Value.ToString();
                Stockwerke ausgewähltesStockwerk = (Stockwerke)EnumHelper.GetEnumVonBeschreibung(stockwerk, typeof(Stockwerke));
                aktEtage = meineGebaeudedaten.etagen[(int)ausgewähltesStockwerk];

                if (dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.nr), eingabezeilenummer].Value != null)
                {
                    wohnungsnummer = dgPP[EnumHelper.GetWertVonEnum(TELLAREX_PP_Grid.nr), eingabezeilenummer].Value.ToString();
                    aktRaum = aktEtage.gibMirRaumMitWoNummerPasst(wohnungsnummer);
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

        #endregion

        /// <summary>
        /// Disposes the designer components only for an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
