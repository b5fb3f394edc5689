/*
 * Suggests a base unit size from the building's rooms and fan flow. When a size is chosen, it
 * adjusts the rooms, offers a larger size if the calculated flow cannot be reached, and refreshes
 * the connection variants, the breakthrough list and the accessory tree.
 * schreibeEingabenInObjekt_Lueftungsgeraet copies control values into meineGeraetedaten, choosing
 * the field by sender identity. Accessories travel in a loop: zubehoerAktualisieren pushes
 * meineGeraetedaten.zubehoerList into TreeViewZubehoer and the selected material list,
 * FuehreStatusAenderungenDurch reads the tree's check states back into zubehoerList, and
 * SchreibeJMatListInAnzeige mirrors the selected material list into dgMiniMatListe. The size
 * handler dereferences meineGeraetedaten, meineGebaeudedaten and meinJsonLueftungsgeraet without
 * checks, so they must be set before it runs.
 */
using TELLAREX.Auslegungsdaten;
using TELLAREX.Lüftungsgerät;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TELLAREX
{
    public partial class frm_07_Lueftungsgeraet : Form
    {
        /// <summary>
        /// Picks a size in cBoxBaugroesse by matching the translated text of a Grundgeraet value.
        /// IndexOf returns -1 when that text is not among the items, and setting SelectedIndex to
        /// -1 clears the selection. When no rule below applies, the selection is left untouched.
        /// </summary>
        private void SucheVorschlagFuerTELLAREXGrundgeraet()
        {
            // Stays true only if no room on any floor has a lufttyp other than zuluft; a building
            // with no rooms at all also keeps it true.
            Boolean nurZulNutzung = true;
            foreach (Auslegungsdaten.Etage e in meineGebaeudedaten.etagen)
            {
                foreach (Auslegungsdaten.Raum r in e.raeume)
                {
                    if (r.lufttyp != Lüftungsgerät.Lufttyp.zuluft) nurZulNutzung = false;
                }
            }
            if (nurZulNutzung)
            {
                // Supply-only buildings get the push-pull system regardless of any flow value.
                cBoxBaugroesse.SelectedIndex = cBoxBaugroesse.Items.IndexOf(Lüftungsgerät.Grundgeraet.PushPull.GetUebersetzungsText());
            }
            else
            {
                // Without a positive aussenluftGebaeude, no size is suggested for buildings that
                // have rooms other than supply rooms.
                if (meineGebaeudedaten.aussenluftGebaeude > 0.0) 
                {
                    // Counts floors marked gewaehlt; the rules below use this count, for example
                    // 300 m³/h on two selected floors gives the TELLAREX-2 325.
                    int anzahlGewählteEtargen = 0;
                    foreach (Auslegungsdaten.Etage e in meineGebaeudedaten.etagen)
                    {
                        if (e.gewaehlt) anzahlGewählteEtargen++;
                    }
                    // Up to 225 on stage 4 the size depends on the calculation core: de_DE and
                    // de_AT get the TELLAREX-2 225, es_ES gets the TELLAREX-2 325.
                    if (meineGebaeudedaten.berechneVentilatorStufe4() <= 225.0)
                    {
                        switch (meinProjekt.berechnungskern)
                        {
                            case Lüftungsgerät.Berechnungskern.de_DE:
                            case Lüftungsgerät.Berechnungskern.de_AT:
                                cBoxBaugroesse.SelectedIndex = cBoxBaugroesse.Items.IndexOf(Lüftungsgerät.Grundgeraet.TELLAREX_2_225.GetUebersetzungsText());    
                                break;

                            case Lüftungsgerät.Berechnungskern.es_ES:
                                cBoxBaugroesse.SelectedIndex = cBoxBaugroesse.Items.IndexOf(Lüftungsgerät.Grundgeraet.TELLAREX_2_325.GetUebersetzungsText());
                                break;
                            // Any other calculation core: 150 with one selected floor gives the
                            // 180 Excellent, and 200 gives the TELLAREX-2 325. Because this branch
                            // already requires at most 225, the upper bound of 325 below is never
                            // the limiting one here.
                            default:
                                if (meineGebaeudedaten.berechneVentilatorStufe4() <= 180 && anzahlGewählteEtargen < 2)
                                {
                                    cBoxBaugroesse.SelectedIndex = cBoxBaugroesse.Items.IndexOf(Lüftungsgerät.Grundgeraet.TELLAREX_180_Excellent.GetUebersetzungsText());
                                }
                                else if (meineGebaeudedaten.berechneVentilatorStufe4() > 180 && meineGebaeudedaten.berechneVentilatorStufe4() <= 325)
                                {
                                    cBoxBaugroesse.SelectedIndex = cBoxBaugroesse.Items.IndexOf(Lüftungsgerät.Grundgeraet.TELLAREX_2_325.GetUebersetzungsText());
                                }
                                break;
                        }
                    }
                    else
                    {
                        // Above 225, more than one selected floor and less than 325 lead to the
                        // TELLAREX-2 325. Each later range is closed at its upper end, for example 400
                        // gives the 400 and 401 gives the 450.
                        if (meineGebaeudedaten.berechneVentilatorStufe4() < 325 && anzahlGewählteEtargen > 1)
                        {
                            cBoxBaugroesse.SelectedIndex = cBoxBaugroesse.Items.IndexOf(Lüftungsgerät.Grundgeraet.TELLAREX_2_325.GetUebersetzungsText());
                        }
                        else if (meineGebaeudedaten.berechneVentilatorStufe4() > 325 && meineGebaeudedaten.berechneVentilatorStufe4() <= 400)
                        {
                            cBoxBaugroesse.SelectedIndex = cBoxBaugroesse.Items.IndexOf(Lüftungsgerät.Grundgeraet.TELLAREX_2_400.GetUebersetzungsText());
                        }
                        else if (meineGebaeudedaten.berechneVentilatorStufe4() > 400 && meineGebaeudedaten.berechneVentilatorStufe4() <= 450)
                        {
                            cBoxBaugroesse.SelectedIndex = cBoxBaugroesse.Items.IndexOf(Lüftungsgerät.Grundgeraet.TELLAREX_2_450.GetUebersetzungsText());
                        }
                        else if (meineGebaeudedaten.berechneVentilatorStufe4() > 450 && meineGebaeudedaten.berechneVentilatorStufe4() <= 600)
                        {
                            cBoxBaugroesse.SelectedIndex = cBoxBaugroesse.Items.IndexOf(Lüftungsgerät.Grundgeraet.TELLAREX_2_600.GetUebersetzungsText());
                        }
                        else if( meineGebaeudedaten.berechneVentilatorStufe4() > 600)
                        {
                            // Above 600 no size is chosen; only a warning is shown and the current
                            // selection stays. woUebersetzung supplies the texts by number, with
                            // the German wording passed alongside.
                            MessageBox.Show(woUebersetzung.gibText(1092, "Hinweis: Der maximale Volumenstrom für das TELLAREX-2 600 auf der Stufe 4 beträgt nur 600m³/h. Bitte beachten Sie das und kontaktieren Sie die Beispiel AG."),
                                            woUebersetzung.gibText(663, "Warnung"),
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                        }

                    }
                }
            }

        }
        /// <summary>
        /// Gives all five floor pictures the unselected image, so the caller can then highlight
        /// exactly one.
        /// </summary>
        private void resetEbenenPics()
        {
            pic_KG.BackgroundImage = global::TELLAREX.Properties.Resources.general_unselect2;
            pic_EG.BackgroundImage = global::TELLAREX.Properties.Resources.general_unselect2;
            pic_OG1.BackgroundImage = global::TELLAREX.Properties.Resources.general_unselect2;
            pic_OG2.BackgroundImage = global::TELLAREX.Properties.Resources.general_unselect2;
            pic_DG.BackgroundImage = global::TELLAREX.Properties.Resources.general_unselect2;
        }

        /// <summary>
        /// Copies the value of the control that raised an event into meineGeraetedaten, choosing
        /// the target by comparing sender with each known control. Nothing happens while
        /// meineGeraetedaten is null; otherwise the project is marked modified even when sender
        /// matches none of the controls.
        /// </summary>
        private void schreibeEingabenInObjekt_Lueftungsgeraet(object sender)
        {
            if (meineGeraetedaten != null)
            {
                meinProjekt.modifiziert = true;
                if (sender.Equals(pic_KG))
                {
                    // The floor pictures act as a radio group: reset all, store the installation
                    // floor, then highlight the clicked one.
                    resetEbenenPics();
                    meineGeraetedaten.aufstellung = Stockwerke.Keller;
                    pic_KG.BackgroundImage = global::TELLAREX.Properties.Resources.general_select2;
                }
                else if (sender.Equals(pic_EG))
                {
                    resetEbenenPics();
                    meineGeraetedaten.aufstellung = Stockwerke.Erdgeschoss;
                    pic_EG.BackgroundImage = global::TELLAREX.Properties.Resources.general_select2;
                }
                else if (sender.Equals(pic_OG1))
                {
                    resetEbenenPics();
                    meineGeraetedaten.aufstellung = Stockwerke.Erstes_Obergeschoss;
                    pic_OG1.BackgroundImage = global::TELLAREX.Properties.Resources.general_select2;
                }
                else if (sender.Equals(pic_OG2))
                {
                    resetEbenenPics();
                    meineGeraetedaten.aufstellung = Stockwerke.Zweites_Obergeschoss;
                    pic_OG2.BackgroundImage = global::TELLAREX.Properties.Resources.general_select2;
                }
                else if (sender.Equals(pic_DG))
                {
                    resetEbenenPics();
                    meineGeraetedaten.aufstellung = Stockwerke.Dachgeschoss;
                    pic_DG.BackgroundImage = global::TELLAREX.Properties.Resources.general_select2;
                }
                else if (sender.Equals(cBoxBaugroesse))
                {
                    // Combo boxes hold translated enum descriptions; EnumHelper maps the selected
                    // text back to its enum value, which works only if the text still matches a
                    // description of that enum.
                    Lüftungsgerät.Grundgeraet gg = (Lüftungsgerät.Grundgeraet)EnumHelper.GetEnumVonBeschreibung(cBoxBaugroesse.SelectedItem.ToString(), typeof(Lüftungsgerät.Grundgeraet));
                    meineGeraetedaten.SetzeGrundgeraet(gg);
                }
                else if (sender.Equals(cZugelasseneAusfuehrungen))
                {
                    Lüftungsgerät.Anschlussvariante anschluss = (Lüftungsgerät.Anschlussvariante)EnumHelper.GetEnumVonBeschreibung(cZugelasseneAusfuehrungen.SelectedItem.ToString(), typeof(Lüftungsgerät.Anschlussvariante));
                    // The variant is stored both in the JSON device model and in
                    // meineGeraetedaten.
                    meinJsonLueftungsgeraet.SetzeGewaehlteAusfuehrung(anschluss);
                    meineGeraetedaten.SetzeAnschluss(anschluss);
                    if (anschluss != meineGeraetedaten.anschluss) meinProjekt.schreibeLogInDatei("Ausführung: " + meinProjekt.geraetedaten.anschluss);
                }
                else if (sender.Equals(cb_DichtungsmanschetteFuerAL))
                {
                    // Seal and colour settings are kept separately for außenluft and fortluft,
                    // each copied straight from its control.
                    meineGeraetedaten.außenluft.dichtungsmanschette = cb_DichtungsmanschetteFuerAL.Checked;
                }
                else if (sender.Equals(cb_DichtungsmanschetteFuerFL))
                {
                    meineGeraetedaten.fortluft.dichtungsmanschette = cb_DichtungsmanschetteFuerFL.Checked;
                }
                else if (sender.Equals(cBox_ALDurchbruch))
                {
                    // Uses the same text-to-enum mapping, here for the außenluft breakthrough
                    // kind, whose item list the size handler rebuilds.
                    Lüftungsgerät.Durchbruch durchbruch = (Lüftungsgerät.Durchbruch)EnumHelper.GetEnumVonBeschreibung(cBox_ALDurchbruch.SelectedItem.ToString(), typeof(Lüftungsgerät.Durchbruch));
                    meineGeraetedaten.außenluft.art = durchbruch;
                }
                else if (sender.Equals(cBox_ALFarbe))
                {
                    Lüftungsgerät.Farbe farbe = (Lüftungsgerät.Farbe)EnumHelper.GetEnumVonBeschreibung(cBox_ALFarbe.SelectedItem.ToString(),typeof(Lüftungsgerät.Farbe));
                    meineGeraetedaten.außenluft.farbe = farbe;
                }
                else if (sender.Equals(cBox_ALTurmVariante))
                {
                    Lüftungsgerät.TurmVariante variante = (Lüftungsgerät.TurmVariante)EnumHelper.GetEnumVonBeschreibung(cBox_ALTurmVariante.SelectedItem.ToString(), typeof(Lüftungsgerät.TurmVariante));
                    meineGeraetedaten.außenluft.turmvariante = variante; 
                }
                else if (sender.Equals(cBox_FLDurchbruch))
                {
                    Lüftungsgerät.Durchbruch durchbruch = (Lüftungsgerät.Durchbruch)EnumHelper.GetEnumVonBeschreibung(cBox_FLDurchbruch.SelectedItem.ToString(), typeof(Lüftungsgerät.Durchbruch));
                    meineGeraetedaten.fortluft.art = durchbruch;
                }
                else if (sender.Equals(cBox_FLFarbe))
                {
                    Lüftungsgerät.Farbe farbe = (Lüftungsgerät.Farbe)EnumHelper.GetEnumVonBeschreibung(cBox_FLFarbe.SelectedItem.ToString(),typeof(Lüftungsgerät.Farbe));
                    meineGeraetedaten.fortluft.farbe = farbe;
                }
            }
        }

        /// <summary>
        /// Forwards the event; the sender decides which field
        /// schreibeEingabenInObjekt_Lueftungsgeraet writes.
        /// </summary>
        private void cBoxAufstellungsort_SelectedIndexChanged(object sender, EventArgs e)
        {
            schreibeEingabenInObjekt_Lueftungsgeraet(sender);
        }

        /// <summary>
        /// Applies a newly selected size. It resets the seal and colour controls and adapts the
        /// rooms to a decentral, push-pull or central unit; for central units it checks whether the
        /// calculated flow is reachable and may switch to a recommended size. If the size really
        /// changed, it stores the size and resets connection and accessory data. Finally it
        /// rebuilds the breakthrough list, the accessory tree and the material list.
        /// </summary>
        private void cBoxBaugroesse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads the item text through SelectedIndex, so the handler needs a valid selection;
            // all later branches compare this translated text with literals or
            // GetUebersetzungsText values.
            String ausgewählteBaugroesse = cBoxBaugroesse.Items[cBoxBaugroesse.SelectedIndex].ToString();
            // Controls are made visible first, so that only the 450 and 600 branch below hides
            // them again.
            cb_DichtungsmanschetteFuerAL.Visible = true;
            cb_DichtungsmanschetteFuerFL.Visible = true;
            cBox_ALFarbe.Visible = true;
            cBox_FLFarbe.Visible = true;

            // The JSON device model gets the size as first selected, before any recommendation the
            // user may accept later.
            meinJsonLueftungsgeraet.SetzeGewaehlteBaugroesse(cBoxBaugroesse.Items[cBoxBaugroesse.SelectedIndex].ToString());

            // Decentral unit: no filter bag, transition rooms become uebergangZL, and supply
            // factors follow the decentral rules; verwalteUebergangsraeumeAnhandGeraetetyp also
            // recalculates the project.
            if (ausgewählteBaugroesse == "TELLAREX D 70")
            {
                meineGeraetedaten.mitFiltertuete = false;
                verwalteUebergangsraeumeAnhandGeraetetyp(zentral: false);
                foreach (Auslegungsdaten.Etage et in meineGebaeudedaten.etagen)
                {
                    foreach (Auslegungsdaten.Raum r in et.raeume)
                    {
                        r.passeZuluftfaktorenDemGeraeteTypAn(r.raumtyp, zentral: false);
                    }
                }
            }
            else if (ausgewählteBaugroesse == "Push-Pull-System")
            {
                // Push-pull: no filter bag, and each room gets its push-pull components from the
                // standard defaults for its room type; transition rooms are not touched here.
                meineGeraetedaten.mitFiltertuete = false;
                foreach (Auslegungsdaten.Etage et in meineGebaeudedaten.etagen)
                {
                    foreach (Auslegungsdaten.Raum r in et.raeume)
                    {
                        r.fuegeRaumPPSystemAnhandStandardVorgabeHinzu(r.raumtyp);
                    }
                }
            }
            else
            {
                // For these two sizes the seal checkboxes are hidden and unchecked and the colour
                // boxes are hidden.
                if (ausgewählteBaugroesse == "TELLAREX-2 450" || ausgewählteBaugroesse == "TELLAREX-2 600")
                {
                    cb_DichtungsmanschetteFuerAL.Visible = false;
                    cb_DichtungsmanschetteFuerAL.Checked = false;
                    cb_DichtungsmanschetteFuerFL.Visible = false;
                    cb_DichtungsmanschetteFuerFL.Checked = false;
                    cBox_ALFarbe.Visible = false;
                    cBox_FLFarbe.Visible = false;
                }

                // Switching to a central unit removes all D devices from the project before the
                // flow check.
                meinProjekt.EntferneAlleDGeraeteAusProjekt();

                String naechstGroesseres = "";
                // The es_ES core checks the stage 3 fan flow and all others check stage 4; the
                // message text below makes the same choice. The check returns either the name of
                // the size to recommend or "zG".
                if (meinProjekt.berechnungskern == Berechnungskern.es_ES)
                {
                    naechstGroesseres = meinJsonLueftungsgeraet.PruefeSelBaugroesseObBerechneterVolumenstromErreichtWerdenKann(meineGebaeudedaten.berechneVentilatorStufe3());
                }
                else naechstGroesseres = meinJsonLueftungsgeraet.PruefeSelBaugroesseObBerechneterVolumenstromErreichtWerdenKann(meineGebaeudedaten.berechneVentilatorStufe4());

                // For "zG" only an error message is shown, and the chosen size stays.
                if (naechstGroesseres == "zG") 
                {
                    MessageBox.Show(woUebersetzung.gibText(669, "Der maximal berechnete Volumenstrom kann mit keiner Baugröße erreicht werden.") +
                                    "\r\n\r\n" + woUebersetzung.gibText(1093, "Hinweis: Der maximale Volumenstrom für das TELLAREX-2 600 auf der Stufe 4 beträgt nur 600m³/h.") +
                                    "\r\n\r\n" + woUebersetzung.gibText(671, "Bitte beachten Sie dies bei einer neuen Kalkulation, um auf das gewünschte Resultat zu kommen."),
                                    woUebersetzung.gibText(382, "Fehler"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
                else
                {
                    // The recommendation is adjusted only if it is not a TELLAREX-T 300 Excellent or a
                    // TELLAREX-2 unit. The name-feature checks below can change only the other sizes.
                    if (!naechstGroesseres.Equals(Grundgeraet.TELLAREX_T_300_Excellent.GetUebersetzungsText()) &&
                        !naechstGroesseres.Equals(Grundgeraet.TELLAREX_2_325.GetUebersetzungsText()) &&
                        !naechstGroesseres.Equals(Grundgeraet.TELLAREX_2_325_Enthalpie.GetUebersetzungsText()) &&
                        !naechstGroesseres.Equals(Grundgeraet.TELLAREX_2_400.GetUebersetzungsText()) &&
                        !naechstGroesseres.Equals(Grundgeraet.TELLAREX_2_450.GetUebersetzungsText()) &&    
                        !naechstGroesseres.Equals(Grundgeraet.TELLAREX_2_600.GetUebersetzungsText()))      
                    {
                        // Each check receives the result of the previous one, so the order " T ",
                        // Excellent, Enthalpie, Bypass matters for the final recommendation.
                        naechstGroesseres = PruefeSonderbedingungenImNamen(ausgewählteBaugroesse, naechstGroesseres, " T ");
                        naechstGroesseres = PruefeSonderbedingungenImNamen(ausgewählteBaugroesse, naechstGroesseres, "Excellent");
                        naechstGroesseres = PruefeSonderbedingungenImNamen(ausgewählteBaugroesse, naechstGroesseres, "Enthalpie");
                        naechstGroesseres = PruefeSonderbedingungenImNamen(ausgewählteBaugroesse, naechstGroesseres, "Bypass");
                    }
                    // The size check is skipped only when both the recommendation and the current
                    // choice are the TELLAREX-2 600, because no larger size can be offered.
                    if (!naechstGroesseres.Equals(Grundgeraet.TELLAREX_2_600.GetUebersetzungsText()) || !ausgewählteBaugroesse.Equals(Grundgeraet.TELLAREX_2_600.GetUebersetzungsText()))
                    {
                        // Sizes that both carry "TELLAREX" and "400" in their names count as equal
                        // capacity, so switching between them raises no question.
                        if (naechstGroesseres != ausgewählteBaugroesse && pruefeObNamenGleicheMaxLuftmengeBesitzen(ausgewählteBaugroesse, naechstGroesseres) == false)
                        {
                            // {0} is the checked flow, {1} the chosen size and {2} the recommended
                            // size.
                            String msg = woUebersetzung.gibText(672, "Der berechnete Volumenstrom ( {0} m³/h ) kann von der gewählten Baugröße ( {1} ) nicht erreicht werden. Empfohlen wird ein Grundgerät der Größe {2}.")
                                         + "\r\n\r\n" + woUebersetzung.gibText(673, "Baugröße ändern?");
                            if (meinProjekt.berechnungskern == Berechnungskern.es_ES)
                            {
                                msg = string.Format(msg, meineGebaeudedaten.berechneVentilatorStufe3(), ausgewählteBaugroesse, naechstGroesseres);
                            }
                            else msg = string.Format(msg, meineGebaeudedaten.berechneVentilatorStufe4(), ausgewählteBaugroesse, naechstGroesseres);
                            String head = woUebersetzung.gibText(673, "Baugröße ändern?");
                            // Only Yes replaces the chosen size; No keeps the user's choice.
                            if (MessageBox.Show(msg, head, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                ausgewählteBaugroesse = naechstGroesseres;
                            }
                        }
                    }
                }
                // Runs with the default zentral = true, turning transition rooms back to uebergang
                // and resetting their factors; then each room's supply factors follow the central
                // rules. This also runs after the "zG" error.
                verwalteUebergangsraeumeAnhandGeraetetyp();
                foreach (Auslegungsdaten.Etage et in meineGebaeudedaten.etagen)
                {
                    foreach (Auslegungsdaten.Raum r in et.raeume)
                    {
                        r.passeZuluftfaktorenDemGeraeteTypAn(r.raumtyp);
                    }
                }
            }

            // Moves the combo box to an accepted recommendation; when the size did not change, the
            // index stays the same.
            cBoxBaugroesse.SelectedIndex = cBoxBaugroesse.Items.IndexOf(ausgewählteBaugroesse);
            // The int value of the final size is compared with the stored base unit to see whether
            // the size really changed.
            int enumIntWert = EnumHelper.GetEnumVonBeschreibung(ausgewählteBaugroesse, typeof(Lüftungsgerät.Grundgeraet));

            // The connection list is refilled on every size event, before checking whether the
            // size changed.
            meinJsonLueftungsgeraet.BefuelleZulaessigeAusfuehrungenComboBox(cZugelasseneAusfuehrungen);
            if (enumIntWert != (int)meineGeraetedaten.grundgeraet)
            {
                // A new base unit clears the double-grille and f150ExcLV flags.
                meineGeraetedaten.doppelgitterVerwenden = false;
                meineGeraetedaten.f150ExcLV = false;
                // When sender is cBoxBaugroesse, this stores the base unit through
                // SetzeGrundgeraet, read from the combo box's now-selected item.
                schreibeEingabenInObjekt_Lueftungsgeraet(sender);
                meinProjekt.schreibeLogInDatei("Grundgerät: " + meineGeraetedaten.grundgeraet);
                // L_40 is preferred as the default connection whenever the refilled list offers
                // it; otherwise the first entry is taken, which needs at least one item.
                if (cZugelasseneAusfuehrungen.Items.IndexOf(Lüftungsgerät.Anschlussvariante.L_40.GetUebersetzungsText()) >= 0)
                {
                    cZugelasseneAusfuehrungen.SelectedIndex = cZugelasseneAusfuehrungen.Items.IndexOf(Lüftungsgerät.Anschlussvariante.L_40.GetUebersetzungsText());
                    Lüftungsgerät.Anschlussvariante anschluss = (Lüftungsgerät.Anschlussvariante)EnumHelper.GetEnumVonBeschreibung(cZugelasseneAusfuehrungen.SelectedItem.ToString(), typeof(Lüftungsgerät.Anschlussvariante));
                    meineGeraetedaten.SetzeAnschluss(anschluss);
                }
                else
                {
                    cZugelasseneAusfuehrungen.SelectedIndex = 0;
                    Lüftungsgerät.Anschlussvariante anschluss = (Lüftungsgerät.Anschlussvariante)EnumHelper.GetEnumVonBeschreibung(cZugelasseneAusfuehrungen.SelectedItem.ToString(), typeof(Lüftungsgerät.Anschlussvariante));
                    meineGeraetedaten.SetzeAnschluss(anschluss);
                }

                // Old accessories are dropped on a size change; with an empty list,
                // zubehoerAktualisieren takes its initialisation path.
                meineGeraetedaten.zubehoerList.Clear();
                // Decentral variants also refresh their decentral devices.
                if (meineGeraetedaten.variante == GeraeteTyp.D)
                {
                    aktualisiereDezentraleGeraete();
                }
            }

            // A hose ID of 0 or more filters the allowed accessories by the chosen hose, its
            // antistatic flag and the supply and extract hoses; a negative ID fills the tree
            // without that filter.
            if (meineSchlauchdaten.SchlauchID >= 0)
            {
                meinJsonLueftungsgeraet.BefuelleTreeViewZugelassenesZubehoer(TreeViewZubehoer, meineSchlauchdaten.SchlauchID,
                    meineSchlauchdaten.Antistatisch, meineGebaeudedaten.schlauchkomponenten.schlaeucheZuluft, meineGebaeudedaten.schlauchkomponenten.schlaeucheAbluft);
            }
            else meinJsonLueftungsgeraet.BefuelleTreeViewZugelassenesZubehoer(TreeViewZubehoer);

            // Clearing the items resets SelectedIndex, so the previous index is saved to restore
            // it. Only DN160 base units get the fourth entry, Aussenluftturm; for other units an
            // old index of 3 would point past the list and falls back to 0, while -1 stays -1.
            int index = cBox_ALDurchbruch.SelectedIndex;

            if (meineGeraetedaten.IstGrundgeraetDN160())
            {
                cBox_ALDurchbruch.Items.Clear();
                cBox_ALDurchbruch.Items.Add(Lüftungsgerät.Durchbruch.Spitzdach.GetUebersetzungsText());
                cBox_ALDurchbruch.Items.Add(Lüftungsgerät.Durchbruch.Flachdach.GetUebersetzungsText());
                cBox_ALDurchbruch.Items.Add(Lüftungsgerät.Durchbruch.Wand.GetUebersetzungsText());
                cBox_ALDurchbruch.Items.Add(Lüftungsgerät.Durchbruch.Aussenluftturm.GetUebersetzungsText());
                cBox_ALDurchbruch.SelectedIndex = index;
            }
            else
            {
                cBox_ALDurchbruch.Items.Clear();
                cBox_ALDurchbruch.Items.Add(Lüftungsgerät.Durchbruch.Spitzdach.GetUebersetzungsText());
                cBox_ALDurchbruch.Items.Add(Lüftungsgerät.Durchbruch.Flachdach.GetUebersetzungsText());
                cBox_ALDurchbruch.Items.Add(Lüftungsgerät.Durchbruch.Wand.GetUebersetzungsText());
                if (index < 3)
                {
                    cBox_ALDurchbruch.SelectedIndex = index;
                }
                else cBox_ALDurchbruch.SelectedIndex = 0;
            }        

            // The title shows the final size, including an accepted recommendation.
            lblZubehoerTitel.Text = woUebersetzung.gibText(679, "zugelassenes Zubehör für") + " " + ausgewählteBaugroesse;
            // zubehoerAktualisieren already ends with FuehreStatusAenderungenDurch and
            // SchreibeJMatListInAnzeige, so both run a second time here.
            zubehoerAktualisieren();
            FuehreStatusAenderungenDurch();
            SchreibeJMatListInAnzeige();
        }

        /// <summary>
        /// Returns true only when both names contain "TELLAREX" and "400".
        /// </summary>
        private bool pruefeObNamenGleicheMaxLuftmengeBesitzen(string sUrsprungsbezeichnung, string sPruefungsAntwort)
        {
            // Contains compares ordinally and case-sensitively; for example, "TELLAREX-2 400"
            // against itself gives true, while any name without "400" gives false.
            bool erg = false;
            if (sUrsprungsbezeichnung.Contains("TELLAREX") && sUrsprungsbezeichnung.Contains("400") &&
                sPruefungsAntwort.Contains("TELLAREX") && sPruefungsAntwort.Contains("400")) erg = true;
            return erg;
        }

        /// <summary>
        /// Sets every transition room (uebergang or uebergangZL) to uebergang for a central unit or
        /// to uebergangZL otherwise, and resets its supply factor to getDinWert() in both cases;
        /// other rooms keep their type and factor. The project is recalculated once, after all
        /// rooms are done.
        /// </summary>
        private void verwalteUebergangsraeumeAnhandGeraetetyp(Boolean zentral = true)
        {
            foreach (Etage e in meineGebaeudedaten.etagen)
            {
                foreach (Raum r in e.raeume)
                {
                    if (r.lufttyp.Equals(Lufttyp.uebergang) || r.lufttyp.Equals(Lufttyp.uebergangZL))
                    {
                        if (zentral == true)
                        {
                            r.lufttyp = Lufttyp.uebergang;
                            r.zuluftfaktor = r.getDinWert();
                        }
                        else
                        {
                            r.lufttyp = Lufttyp.uebergangZL;
                            r.zuluftfaktor = r.getDinWert();
                        }
                    }
                }
            }
            meinProjekt.berechneProjekt();
        }

        /// <summary>
        /// Marks one of the two commissioning articles in the accessory tree according to inbt,
        /// after unmarking both; any other inbt value leaves both unmarked. Does nothing until the
        /// accessory articles are loaded.
        /// </summary>
        private void InitInbetriebnahme(Lüftungsgerät.Inbetriebnahme inbt)
        {
            if (meinJsonLueftungsgeraet.SindZubehoerartikelGeladen())
            {
                // The article records are looked up once and cached in the fields, keyed by "00"
                // followed by the enum's value. The new MatListenEintrag is replaced at once by
                // the search result, so the lookup repeats only while a field is still null.
                if (mleInbt_mit == null)
                {
                    mleInbt_mit = new MatListenEintrag();
                    mleInbt_mit = meinJsonLueftungsgeraet.ArtikelsatzSuchen("00" + Lüftungsgerät.VorgabenLueftungsgeraet.inbetriebnahme_mit.GetWertVonEnum().ToString());
                }
                if (mleInbt_ohne == null)
                {
                    mleInbt_ohne = new MatListenEintrag();
                    mleInbt_ohne = meinJsonLueftungsgeraet.ArtikelsatzSuchen("00" + Lüftungsgerät.VorgabenLueftungsgeraet.inbetriebnahme_ohne.GetWertVonEnum().ToString());
                }
                meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(this.TreeViewZubehoer, mleInbt_mit);
                meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(this.TreeViewZubehoer, mleInbt_ohne);

                switch (inbt)
                {
                    case Lüftungsgerät.Inbetriebnahme.ohneEinregulierung:
                        meinJsonLueftungsgeraet.MarkiereArtikelImTreeViewMitArtNr(this.TreeViewZubehoer, mleInbt_ohne); 
                        break;
                    case Lüftungsgerät.Inbetriebnahme.mitEinregulierung:
                        meinJsonLueftungsgeraet.MarkiereArtikelImTreeViewMitArtNr(this.TreeViewZubehoer, mleInbt_mit); 
                        break;
                }
            }
        }

        /// <summary>
        /// Pushes meineGeraetedaten.zubehoerList into the accessory tree and the selected material
        /// list, or initialises the list when it is empty; then it reads the tree back and
        /// refreshes the GUI and the grid. BeginUpdate and EndUpdate hold back tree redraws while
        /// many nodes change.
        /// </summary>
        private void zubehoerAktualisieren()
        {
            this.TreeViewZubehoer.BeginUpdate();
            if (meineGeraetedaten.zubehoerList.Count > 0)
            {
                foreach (ZubehoerEintrag zbe in meineGeraetedaten.zubehoerList)
                {
                    // Entries that carry only sNrExp get it copied into sNr, so the comparisons
                    // and lookups below can all use sNr.
                    if (zbe.sNr.Equals("") && !zbe.sNrExp.Equals(""))
                    {
                        zbe.sNr = zbe.sNrExp;
                    }

                    if (zbe.sNr == (Lüftungsgerät.VorgabenLueftungsgeraet.doppelgitter_DN125_weiß).GetWertVonEnum().ToString() ||
                        zbe.sNr == (Lüftungsgerät.VorgabenLueftungsgeraet.doppelgitter_DN160_weiß).GetWertVonEnum().ToString() ||
                        zbe.sNr == (Lüftungsgerät.VorgabenLueftungsgeraet.doppelgitter_DN125_edelstahl).GetWertVonEnum().ToString() ||
                        zbe.sNr == (Lüftungsgerät.VorgabenLueftungsgeraet.doppelgitter_DN160_edelstahl).GetWertVonEnum().ToString())
                    {
                        // The OR keeps the flag once any double-grille entry is selected; an
                        // unselected one never clears it.
                        meineGeraetedaten.doppelgitterVerwenden = meineGeraetedaten.doppelgitterVerwenden || zbe.gewaehlt;
                    }
                    // Commissioning entries are marked not by their own gewaehlt state but by the
                    // project's inbetriebnahme setting, through InitInbetriebnahme.
                    if ((zbe.sNr == "00" + Lüftungsgerät.VorgabenLueftungsgeraet.inbetriebnahme_ohne.GetWertVonEnum().ToString()) ||
                        (zbe.sNr == "00" + Lüftungsgerät.VorgabenLueftungsgeraet.inbetriebnahme_mit.GetWertVonEnum().ToString()))
                    {
                        InitInbetriebnahme(meinProjekt.geraetedaten.inbetriebnahme);
                    }
                    else if (zbe.gewaehlt)
                    {
                        // A selected entry is marked in the tree and added to the selected
                        // material list, and it may bring its additional parts along.
                        MatListenEintrag mle = new MatListenEintrag();
                        mle = meinJsonLueftungsgeraet.ArtikelsatzSuchen(zbe.sNr, zbe.Bezeichnung);
                        meinJsonLueftungsgeraet.MarkiereArtikelImTreeViewMitArtNr(this.TreeViewZubehoer, mle);
                        meinJsonLueftungsgeraet.jMatListGewaehlt.AddEintragZuMatListe(mle);
                        meinJsonLueftungsgeraet.ZusatzBauteileBeiMLESetzenWennNoetig(this.TreeViewZubehoer, mle);
                    }
                    else
                    {
                        // An unselected entry is only unmarked; nothing is removed from the
                        // selected material list here.
                        MatListenEintrag mle = new MatListenEintrag();
                        mle = meinJsonLueftungsgeraet.ArtikelsatzSuchen(zbe.sNr, zbe.Bezeichnung);
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(this.TreeViewZubehoer, mle);
                    }
                }
            }
            else
            {
                // An empty list is filled by SchreibeInitZubListFuerSerialisierung instead.
                SchreibeInitZubListFuerSerialisierung();
            }
            this.TreeViewZubehoer.EndUpdate();
            this.FuehreStatusAenderungenDurch();
            GuiAnpassenAnhandEingaben();
            SchreibeJMatListInAnzeige();
        }

        /// <summary>
        /// Rebuilds dgMiniMatListe from the selected material list, one row per entry in list
        /// order. Values are added in column order: Artnr, Bezeichnung, image, MussZubehoerFuer,
        /// mleFlag.
        /// </summary>
        private void SchreibeJMatListInAnzeige()
        {
            dgMiniMatListe.Rows.Clear();
            if (meinJsonLueftungsgeraet.jMatListGewaehlt.ErmittleAnzahlEintrage() > 0)
            {
                for (int i = 0; i < meinJsonLueftungsgeraet.jMatListGewaehlt.ErmittleAnzahlEintrage(); i++)
                {
                    MatListenEintrag mle_tmp = new MatListenEintrag();
                    mle_tmp = meinJsonLueftungsgeraet.jMatListGewaehlt.GibEintragZuIndex(i);
                    // An image is loaded only when its file exists; otherwise the image cell is
                    // null.
                    if (File.Exists(mle_tmp.Imagepfad))
                    {
                        dgMiniMatListe.Rows.Add(mle_tmp.Artnr, mle_tmp.Bezeichnung, new Bitmap(mle_tmp.Imagepfad), mle_tmp.MussZubehoerFuer, mle_tmp.mleFlag);
                    }
                    else
                    {
                        dgMiniMatListe.Rows.Add(mle_tmp.Artnr, mle_tmp.Bezeichnung, null, mle_tmp.MussZubehoerFuer, mle_tmp.mleFlag);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the accessory tree's check states back into meineGeraetedaten.zubehoerList,
        /// updating entries that exist and adding new ones. Only the direct children of each
        /// top-level node are read.
        /// </summary>
        private void FuehreStatusAenderungenDurch()
        {
            if (meineGeraetedaten != null)
            {
                for (int i = 0; i < TreeViewZubehoer.Nodes.Count; i++)
                {
                    foreach (TreeNode treeNode in this.TreeViewZubehoer.Nodes[i].Nodes)
                    {
                        // Only nodes whose text has "[" after at least one character are treated
                        // as accessory items; the brackets hold the sNrExp, and the node Name
                        // holds the sNr.
                        if (treeNode.Text.IndexOf("[") > 0)
                        {
                            // Example: for the text "Filter [123]", "[" is at 7, so startPos is 8;
                            // "]" is at 11, so the length 3 gives sNrExp "123". Bezeichnung takes
                            // startPos - 2 = 6 characters, giving "Filter" without the space
                            // before the bracket.
                            int startPos = treeNode.Text.IndexOf("[") + 1;
                            int GröeeInChars = treeNode.Text.IndexOf("]") - startPos;
                            
                            String sNrExp = treeNode.Text.Substring(startPos, GröeeInChars);
                            String sNr = treeNode.Name;
                            String Bezeichnung = treeNode.Text.Substring(0, startPos - 2);
                            Boolean Status = treeNode.Checked;
                            // Grey nodes count as unselected even when they are checked.
                            if (treeNode.ForeColor == SystemColors.GrayText) Status = false;

                            // Commissioning entries are always stored unselected, because their
                            // marking comes from the project's inbetriebnahme setting.
                            if (sNrExp == "00" + Lüftungsgerät.Inbetriebnahme.mitEinregulierung.GetWertVonEnum().ToString() ||
                                sNrExp == "00" + Lüftungsgerät.Inbetriebnahme.ohneEinregulierung.GetWertVonEnum().ToString())
                            {
                                Status = false;
                            }

                            // An entry found for sNr gets the new status; otherwise a new entry
                            // with the parsed values is added.
                            if (meineGeraetedaten.HatZubehoerListEinenEintragVon(sNr))
                            {
                                AenderStatusVonZubListEintrag(sNr, Status);
                            }
                            else
                            {
                                ZubehoerEintrag tmpZb = new ZubehoerEintrag();
                                tmpZb.sNr = sNr;
                                tmpZb.sNrExp = sNrExp;
                                tmpZb.Bezeichnung = Bezeichnung;
                                tmpZb.gewaehlt = Status;
                                meineGeraetedaten.zubehoerList.Add(tmpZb);
                            }

                        }
                    }
                    // Runs once per top-level node, after that node's children have been
                    // processed.
                    sucheUebersetzungsIDsFuerZubehoer();
                }
            }
        }
    }
}
