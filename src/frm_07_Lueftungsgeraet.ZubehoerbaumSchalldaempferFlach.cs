/*
 * Keeps the accessory tree and the selected material list of the ventilation-unit form consistent
 * when the user picks accessories or gasket sleeves. Two methods handle the silencer choice: one
 * for the F150/F200 Excellent units and one for the F300 Excellent unit. Each takes a selected
 * article number and cuts it to its seven-digit base. Depending on that base, it may set the
 * shared hose-system data and unmark conflicting silencer, round-silencer and air-distributor
 * entries in TreeViewZubehoer, using keys built from enum values plus an optional "_A" or "_B"
 * suffix. Two checkbox handlers add or remove a gasket-sleeve entry tagged with an FL or AL flag,
 * and a combo handler writes the inputs back and refreshes the material-list display.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TELLAREX.Lüftungsgerät;
using TELLAREX.Auslegungsdaten;

namespace TELLAREX
{
    public partial class frm_07_Lueftungsgeraet : Form
    {
        /// <summary>
        /// Reacts to a selected article number on an F150 or F200 Excellent unit by unmarking the
        /// tree entries that cannot be combined with it. It works only through shared form state:
        /// meineSchlauchdaten, meineGebaeudedaten, meinJsonLueftungsgeraet and TreeViewZubehoer. It
        /// returns nothing. For any other base unit, or for an article base that matches no case,
        /// the method changes nothing.
        /// </summary>
        private void ClearSchalldaempferF150_F200ImTree(string sArtNr)
        {
            // The DN125 variants and the F150 distributors and round silencer are resolved to
            // their integer values once. Each later lookup key is that integer as text, in some
            // cases followed by "_A" or "_B", so these values must match the keys used inside
            // meinJsonLueftungsgeraet.
            int iSDNeben1    = EnumHelper.GetWertVonEnum(Lüftungsgerät.VorgabenLueftungsgeraet.schalld_DN125_1000);
            int iSDNeben1Flex     = EnumHelper.GetWertVonEnum(Lüftungsgerät.VorgabenLueftungsgeraet.schalld_DN125_1000_flex);
            int iSDNeben2    = EnumHelper.GetWertVonEnum(Lüftungsgerät.VorgabenLueftungsgeraet.schalld_DN125_500);
            int iLVFlach  = EnumHelper.GetWertVonEnum(Lüftungsgerät.VorgabenLueftungsgeraet.luftverteiler_F150_flach100);
            int iLVRund75 = EnumHelper.GetWertVonEnum(Lüftungsgerät.VorgabenLueftungsgeraet.luftverteiler_F150_rund75);
            int iLVRund63 = EnumHelper.GetWertVonEnum(Lüftungsgerät.VorgabenLueftungsgeraet.luftverteiler_F150_rund63);
            int iSDRund = EnumHelper.GetWertVonEnum(Lüftungsgerät.VorgabenLueftungsgeraet.schalld_F150_rund);

            // Guards the whole method. On an F300 unit this method does nothing, and
            // ClearSchalldaempferF300ImTree covers that device.
            if(meineGeraetedaten.IstGrundgeraet(Grundgeraet.TELLAREX_F_150_Excellent) || meineGeraetedaten.IstGrundgeraet(Grundgeraet.TELLAREX_F_200_Excellent))
            {
                MatListenEintrag meinMatListenEintrag = null;
             
                // Variant article numbers carry a suffix after seven digits. Example: "2577430_A"
                // has length 9 and becomes "2577430". A plain "2577430" stays unchanged. The full
                // sArtNr is kept for the exact comparisons further down.
                string sBasisArtikelNummer = sArtNr;
                if (sArtNr.Length > 7)
                {
                    sBasisArtikelNummer = sArtNr.Substring(0,7);
                }

                // int.Parse throws a FormatException when the base is not all digits, for example
                // "ABC1234_A". A short numeric string such as "12" parses to 12 and matches no
                // case. The switch has no default, so any unmatched number leaves everything as it
                // was.
                switch (int.Parse(sBasisArtikelNummer))
                {
                    //Schalldämpfer DN125, 1000 mm lang muss raus, falls Anschlüsse nicht vertikal
                    case 2577430:
                        // The global hose system becomes the flat 100 system. The label is
                        // assembled from two translated texts, with the German defaults used by
                        // gibText when no translation is found, joined by ", ".
                        meineSchlauchdaten.SchlauchID = EnumHelper.GetWertVonEnum(Schlauchsysteme.flach_100);
                        meineSchlauchdaten.Bezeichnung = woUebersetzung.gibText(462, "Flachkanalsystem (50x100 mm)") + ", " + woUebersetzung.gibText(476, "antistatisch / antibakteriell");
                        meineSchlauchdaten.Antistatisch = true;
                        // After the global hose system changes, any individual hose systems stored
                        // in the building data are reset to undef.
                        meineGebaeudedaten.setzeAlleIndividuelleSchlauchsystemeAufUndefZurueck( Schlauchsysteme.undef);
                        // The list unmarks the 1000, 500 and 1000-flex silencers (all "_A"), the
                        // round silencer, and the Rund75 and Rund63 distributors. The flat
                        // distributor iLVFlach is deliberately absent, so the distributor matching
                        // the flat hose just chosen stays marked.
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1.ToString() + "_A");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben2.ToString() + "_A");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1Flex.ToString() + "_A");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDRund.ToString());
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVRund75.ToString());
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVRund63.ToString());
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        break;

                    //Schalldämpfer DN125, 500 mm lang muss raus, falls Anschlüsse nicht vertikal
                    case 2577417:
                        // Same steps as the flat case, but with the DN75 round hose system,
                        // translation key 465.
                        meineSchlauchdaten.SchlauchID = EnumHelper.GetWertVonEnum(Schlauchsysteme.rund_75);
                        meineSchlauchdaten.Bezeichnung = woUebersetzung.gibText(465, "Rundkanalsystem (DN75)") + ", " + woUebersetzung.gibText(476, "antistatisch / antibakteriell");
                        meineSchlauchdaten.Antistatisch = true;
                        meineGebaeudedaten.setzeAlleIndividuelleSchlauchsystemeAufUndefZurueck( Schlauchsysteme.undef);
                        // Here iLVRund75 is the distributor left out. Flat and Rund63 are unmarked
                        // together with all silencers and the round silencer, so only the
                        // distributor that fits DN75 stays.
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1.ToString() + "_A");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben2.ToString() + "_A");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1Flex.ToString() + "_A");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDRund.ToString());
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVFlach.ToString());
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVRund63.ToString());
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        break;

                    //Schalldämpfer DN125, 1000 mm lang muss raus
                    //LuftverteilerFlach(:100) muss raus, falls nicht DN75 als Schlauch ausgewählt wurde
                    case 2577841:
                        // Same steps again with the DN63 round hose system, translation key 464.
                        meineSchlauchdaten.SchlauchID = EnumHelper.GetWertVonEnum(Schlauchsysteme.rund_63);
                        meineSchlauchdaten.Bezeichnung = woUebersetzung.gibText(464, "Rundkanalsystem (DN63)") + ", " + woUebersetzung.gibText(476, "antistatisch / antibakteriell");
                        meineSchlauchdaten.Antistatisch = true;
                        meineGebaeudedaten.setzeAlleIndividuelleSchlauchsystemeAufUndefZurueck(Schlauchsysteme.undef);
                        // The distributor kept is iLVRund63. iLVFlach and iLVRund75 are unmarked
                        // along with the three "_A" silencers and the round silencer.
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1.ToString() + "_A");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben2.ToString() + "_A");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1Flex.ToString() + "_A");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDRund.ToString());
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVFlach.ToString());
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVRund75.ToString());
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        break;
                        
                    //Schalldämpfer DN125, 1000 flex mm lang muss raus, falls Anschlüsse nicht vertikal
                    case 2577434:
                        // This case does not touch the hose data. It unmarks both the "_A" and
                        // "_B" variants of all three DN125 silencers and all three distributors,
                        // but leaves the round silencer iSDRund marked.
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1.ToString() + "_A");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1.ToString() + "_B");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben2.ToString() + "_A");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben2.ToString() + "_B");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1Flex.ToString() + "_A");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1Flex.ToString() + "_B");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVRund63.ToString());
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVRund75.ToString());
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVFlach.ToString());
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        break;

                    //Rundteil: Schalldämpfer F200 rund muss raus, falls Schalldämpfer DN125, 1000 mm lang ausgewählt wurde
                    //Rundteil: Schalldämpfer F200 rund muss raus, falls LuftverteilerFlach(:100) ausgewählt wurde
                    case 2575812:
                        // The case label only checks the seven-digit base. This comparison needs
                        // the complete string to be exactly the 1000 mm silencer key with "_A". A
                        // "_B" variant or a bare number with this base reaches the break without
                        // any change.
                        if (sArtNr == iSDNeben1.ToString() + "_A")
                        {
                            // Everything else that competes with the chosen 1000 mm "_A" silencer
                            // is unmarked: the round silencer, all three distributors, and the
                            // "_A" entries of the 500 mm and 1000-flex silencers. The chosen
                            // silencer itself is left marked.
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDRund.ToString());
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVRund63.ToString());
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVRund75.ToString());
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVFlach.ToString());
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben2.ToString() + "_A");
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1Flex.ToString() + "_A");
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        }
                        break;

                    //Rundteil: Schalldämpfer F200 rund muss raus, falls Schalldämpfer DN125, 500 mm lang ausgewählt wurde
                    //Rundteil: Schalldämpfer F200 rund muss raus, falls LuftverteilerRund75 ausgewählt wurde
                    case 2577765:
                        // The branch runs only for the exact 500 mm silencer key with "_A". Any
                        // other suffix on this base does nothing.
                        if (sArtNr == iSDNeben2.ToString() + "_A")
                        {
                            // Same set as the 1000 mm branch, except that the 500 mm "_A" entry is
                            // the one kept and the 1000 mm "_A" entry is unmarked instead.
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDRund.ToString());
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVRund63.ToString());
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVRund75.ToString());
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVFlach.ToString());
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1.ToString() + "_A");
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1Flex.ToString() + "_A");
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        }
                        break;

                    //Rundteil: Schalldämpfer F200 rund muss raus, falls Schalldämpfer DN125, 1000 flex mm lang ausgewählt wurde
                    //Rundteil: Schalldämpfer F200 rund muss raus, falls LuftverteilerRund63 ausgewählt wurde
                    case 2577798:
                        // The branch runs only for the exact 1000-flex silencer key with "_A".
                        if (sArtNr == iSDNeben1Flex.ToString() + "_A")
                        {
                            // The 1000-flex "_A" entry is kept. The round silencer, all three
                            // distributors, and the 1000 mm and 500 mm "_A" entries are unmarked.
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDRund.ToString());
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVRund63.ToString());
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVRund75.ToString());
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVFlach.ToString());
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1.ToString() + "_A");
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben2.ToString() + "_A");
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        }
                        break;
                }
            }            
        }


        /// <summary>
        /// This is the F300 Excellent counterpart of ClearSchalldaempferF150_F200ImTree, with the
        /// same case structure. It uses the DN160 silencers and the F300 distributors and round
        /// silencer, and its case labels carry different article bases.
        /// </summary>
        private void ClearSchalldaempferF300ImTree(string sArtNr)
        {
            // These integers form the F300 lookup keys in the same way as in the F150/F200 method.
            // A key is the value as text, optionally followed by "_A" or "_B".
            int iSDNeben1 = EnumHelper.GetWertVonEnum(Lüftungsgerät.VorgabenLueftungsgeraet.schalld_DN160_1000);
            int iSDNeben1Flex = EnumHelper.GetWertVonEnum(Lüftungsgerät.VorgabenLueftungsgeraet.schalld_DN160_1000_flex);
            int iSDNeben2 = EnumHelper.GetWertVonEnum(Lüftungsgerät.VorgabenLueftungsgeraet.schalld_DN160_500);
            int iLVFlach = EnumHelper.GetWertVonEnum(Lüftungsgerät.VorgabenLueftungsgeraet.luftverteiler_F300_flach100);
            int iLVRund75 = EnumHelper.GetWertVonEnum(Lüftungsgerät.VorgabenLueftungsgeraet.luftverteiler_F300_rund75);
            int iLVRund63 = EnumHelper.GetWertVonEnum(Lüftungsgerät.VorgabenLueftungsgeraet.luftverteiler_F300_rund63);
            int iSDRund = EnumHelper.GetWertVonEnum(Lüftungsgerät.VorgabenLueftungsgeraet.schalld_F300_rund);
            // Only the F300 Excellent unit is handled. On any other base unit the method leaves
            // tree and data unchanged.
            if (meineGeraetedaten.IstGrundgeraet(Grundgeraet.TELLAREX_F_300_Excellent) )
            {
                MatListenEintrag meinMatListenEintrag = null;
                
                // The trimming works as in the F150/F200 method. For example, "2577608_A" becomes
                // "2577608". Inputs of seven characters or fewer are parsed as they are.
                string sBasisArtikelNummer = sArtNr;
                if (sArtNr.Length > 7)
                {
                    sBasisArtikelNummer = sArtNr.Substring(0, 7);
                }

                // A non-numeric base throws a FormatException from int.Parse. A numeric base with
                // no matching case falls out of the switch without effect, because there is no
                // default.
                switch (int.Parse(sBasisArtikelNummer))
                {
                    //Schalldämpfer DN160, 1000 mm lang muss raus, falls Anschlüsse nicht vertikal
                    case 2577608:
                        // This case selects the flat 100 hose system, rebuilds its translated
                        // label, sets Antistatisch, and resets the individual hose systems in the
                        // building data to undef.
                        meineSchlauchdaten.SchlauchID = EnumHelper.GetWertVonEnum(Schlauchsysteme.flach_100);
                        meineSchlauchdaten.Bezeichnung = woUebersetzung.gibText(462, "Flachkanalsystem (50x100 mm)") + ", " + woUebersetzung.gibText(476, "antistatisch / antibakteriell");
                        meineSchlauchdaten.Antistatisch = true;
                        meineGebaeudedaten.setzeAlleIndividuelleSchlauchsystemeAufUndefZurueck(Schlauchsysteme.undef);
                        // Unmarks the three DN160 "_A" silencers, the round silencer, and the
                        // Rund75 and Rund63 distributors. iLVFlach stays, matching the flat hose
                        // just set.
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1.ToString() + "_A");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben2.ToString() + "_A");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1Flex.ToString() + "_A");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDRund.ToString());
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVRund75.ToString());
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVRund63.ToString());
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        break;

                    //Schalldämpfer DN160, 500 mm lang muss raus, falls Anschlüsse nicht vertikal
                    case 2577607:
                        // The DN75 round hose system is chosen here, so in the following list
                        // iLVRund75 is the only distributor not unmarked.
                        meineSchlauchdaten.SchlauchID = EnumHelper.GetWertVonEnum(Schlauchsysteme.rund_75);
                        meineSchlauchdaten.Bezeichnung = woUebersetzung.gibText(465, "Rundkanalsystem (DN75)") + ", " + woUebersetzung.gibText(476, "antistatisch / antibakteriell");
                        meineSchlauchdaten.Antistatisch = true;
                        meineGebaeudedaten.setzeAlleIndividuelleSchlauchsystemeAufUndefZurueck(Schlauchsysteme.undef);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1.ToString() + "_A");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben2.ToString() + "_A");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1Flex.ToString() + "_A");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDRund.ToString());
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVFlach.ToString());
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVRund63.ToString());
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        break;

                    //Schalldämpfer DN160, 1000 mm lang muss raus
                    //LuftverteilerFlach(:100) muss raus, falls nicht DN75 als Schlauch ausgewählt wurde
                    case 2577842:
                        // The DN63 round hose system is chosen here, and iLVRund63 is the
                        // distributor that remains marked below.
                        meineSchlauchdaten.SchlauchID = EnumHelper.GetWertVonEnum(Schlauchsysteme.rund_63);
                        meineSchlauchdaten.Bezeichnung = woUebersetzung.gibText(464, "Rundkanalsystem (DN63)") + ", " + woUebersetzung.gibText(476, "antistatisch / antibakteriell");
                        meineSchlauchdaten.Antistatisch = true;
                        meineGebaeudedaten.setzeAlleIndividuelleSchlauchsystemeAufUndefZurueck(Schlauchsysteme.undef);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1.ToString() + "_A");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben2.ToString() + "_A");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1Flex.ToString() + "_A");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDRund.ToString());
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVFlach.ToString());
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVRund75.ToString());
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        break;

                    //Schalldämpfer DN160, 1000 flexmm lang muss raus, falls Anschlüsse nicht vertikal
                    case 2577606:
                        // No hose data changes here. Both "_A" and "_B" variants of the three
                        // DN160 silencers and all three F300 distributors are unmarked, while the
                        // round silencer iSDRund is left as it is.
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1.ToString() + "_A");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1.ToString() + "_B");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben2.ToString() + "_A");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben2.ToString() + "_B");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1Flex.ToString() + "_A");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1Flex.ToString() + "_B");
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVRund63.ToString());
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVRund75.ToString());
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVFlach.ToString());
                        meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        break;

                    //Rundteil: Schalldämpfer F300 rund muss raus, falls Schalldämpfer DN160, 1000 mm lang ausgewählt wurde
                    //Rundteil: Schalldämpfer F300 rund muss raus, falls LuftverteilerFlach(:100) ausgewählt wurde
                    case 2577367:
                        // The branch acts only when the full article number is exactly the DN160
                        // 1000 mm key with "_A". Other suffixes on this base are ignored.
                        if (sArtNr == iSDNeben1.ToString() + "_A")
                        {
                            // The 1000 mm "_A" entry is kept. The round silencer, all three
                            // distributors, and the 1000-flex and 500 mm "_A" entries are
                            // unmarked. The order differs from the F150/F200 method, but the set
                            // is the same.
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDRund.ToString());
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVRund63.ToString());
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVRund75.ToString());
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVFlach.ToString());
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1Flex.ToString() + "_A");
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben2.ToString() + "_A");
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        }
                        break;

                    //Rundteil: Schalldämpfer F300 rund muss raus, falls Schalldämpfer DN160, 500 mm lang ausgewählt wurde
                    //Rundteil: Schalldämpfer F300 rund muss raus, falls LuftverteilerRund75 ausgewählt wurde
                    case 2577766:
                        // The branch acts only for the exact DN160 500 mm key with "_A".
                        if (sArtNr == iSDNeben2.ToString() + "_A")
                        {
                            // The 500 mm "_A" entry is kept. Everything else in the same group is
                            // unmarked, including the 1000 mm "_A" entry.
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDRund.ToString());
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVRund63.ToString());
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVRund75.ToString());
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVFlach.ToString());
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1Flex.ToString() + "_A");
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1.ToString() + "_A");
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        }
                        break;

                    //Rundteil: Schalldämpfer F300 rund muss raus, falls Schalldämpfer DN160, 1000 flex mm lang ausgewählt wurde
                    //Rundteil: Schalldämpfer F300 rund muss raus, falls LuftverteilerRund63 ausgewählt wurde
                    case 2577799:
                        // The branch acts only for the exact DN160 1000-flex key with "_A".
                        if (sArtNr == iSDNeben1Flex.ToString() + "_A")
                        {
                            // The 1000-flex "_A" entry is kept. The round silencer, the three
                            // distributors, and the 500 mm and 1000 mm "_A" entries are unmarked.
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDRund.ToString());
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVRund63.ToString());
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVRund75.ToString());
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iLVFlach.ToString());
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben2.ToString() + "_A");
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                            meinMatListenEintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(iSDNeben1.ToString() + "_A");
                            meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, meinMatListenEintrag);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// When the selected permitted variant changes, the form inputs are written into the
        /// ventilation-unit object first. The material list display is refreshed only afterwards,
        /// so anything the refresh reads from that object already includes this change.
        /// </summary>
        private void cZugelasseneAusfuehrungen_SelectedIndexChanged(object sender, EventArgs e)
        {
            schreibeEingabenInObjekt_Lueftungsgeraet(sender);
            SchreibeJMatListInAnzeige();
        }

        /// <summary>
        /// Adds or removes the gasket sleeve for the FL opening when its checkbox toggles. The same
        /// article from GibDichtungsmanschette is also used for the AL opening, so the FL flag on
        /// the entry is what lets this handler remove only its own sleeve.
        /// </summary>
        private void cb_DichtungsmanschetteFuerFL_CheckedChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while no FL opening type is chosen. In that case the toggle
            // changes neither the material list nor the stored inputs.
            if (this.cBox_FLDurchbruch.SelectedIndex >= 0)
            {
                if (this.cb_DichtungsmanschetteFuerFL.Checked)
                {
                    // Entries carrying the FL gasket flag are removed before a new one is added.
                    // Checking the box again therefore replaces the earlier FL sleeve rather than
                    // adding a second entry with the same flag.
                    meinJsonLueftungsgeraet.jMatListGewaehlt.EntferneEinbauteileMitMleFlag(EnumHelper.GetUebersetzungsText(Lüftungsgerät.mleFlag.dichtungsManschette_FL));
                    MatListenEintrag meinMatListenEintrag = new MatListenEintrag();
                    // The entry actually added is the one GibDichtungsmanschette returns. Its
                    // mleFlag is then set to the translated FL flag text, which is the same text
                    // the removal calls match on.
                    meinMatListenEintrag = GibDichtungsmanschette();
                    meinMatListenEintrag.mleFlag = EnumHelper.GetUebersetzungsText(Lüftungsgerät.mleFlag.dichtungsManschette_FL);
                    meinJsonLueftungsgeraet.jMatListGewaehlt.AddEintragZuMatListe(meinMatListenEintrag);
                }
                else
                {
                    // Unchecking removes every entry tagged with the FL gasket flag. An AL sleeve
                    // added by the other checkbox carries a different flag and is not affected.
                    meinJsonLueftungsgeraet.jMatListGewaehlt.EntferneEinbauteileMitMleFlag(EnumHelper.GetUebersetzungsText(Lüftungsgerät.mleFlag.dichtungsManschette_FL));
                }
                // The inputs are stored after the list change, and only inside the SelectedIndex
                // guard.
                schreibeEingabenInObjekt_Lueftungsgeraet(sender);
            }
        }

        /// <summary>
        /// Mirrors the FL handler for the AL opening, guarded by cBox_ALDurchbruch and using the AL
        /// gasket flag. FL and AL sleeves can therefore be added and removed independently even
        /// though both come from GibDichtungsmanschette.
        /// </summary>
        private void cb_DichtungsmanschetteFuerAL_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cBox_ALDurchbruch.SelectedIndex >= 0)
            {
                if (this.cb_DichtungsmanschetteFuerAL.Checked)
                {
                    // Clears any existing AL-flagged sleeve first, so toggling repeatedly leaves
                    // at most the one entry just added under this flag.
                    meinJsonLueftungsgeraet.jMatListGewaehlt.EntferneEinbauteileMitMleFlag(EnumHelper.GetUebersetzungsText(Lüftungsgerät.mleFlag.dichtungsManschette_AL));
                    MatListenEintrag meinMatListenEintrag = new MatListenEintrag();
                    meinMatListenEintrag = GibDichtungsmanschette();
                    // Setting the AL flag on the returned entry makes it findable by the removal
                    // call in the else branch and in the next toggle.
                    meinMatListenEintrag.mleFlag = EnumHelper.GetUebersetzungsText(Lüftungsgerät.mleFlag.dichtungsManschette_AL);
                    meinJsonLueftungsgeraet.jMatListGewaehlt.AddEintragZuMatListe(meinMatListenEintrag);
                }
                else
                {
                    meinJsonLueftungsgeraet.jMatListGewaehlt.EntferneEinbauteileMitMleFlag(EnumHelper.GetUebersetzungsText(Lüftungsgerät.mleFlag.dichtungsManschette_AL));
                }

                // As with FL, the inputs are written back only when an AL opening type is
                // selected. Without one, the toggle has no effect on stored data.
                schreibeEingabenInObjekt_Lueftungsgeraet(sender);
            }
        }
    }
}
