/*
 * Unmarks groups of accessory articles in the form's TreeViewZubehoer tree view, keyed by an
 * article number passed in as a string. Each method parses that string to an int, picks a fixed
 * set of entries from the VorgabenLueftungsgeraet enum, and turns each entry into a lookup key via
 * EnumHelper.GetWertVonEnum(...).ToString(). It then fetches the matching MatListenEintrag with
 * meinJsonLueftungsgeraet.ArtikelsatzSuchen and hands it to DemarkiereArtikelImTreeViewMitArtNr.
 * Both methods rely on meinJsonLueftungsgeraet and TreeViewZubehoer, which belong to the partial
 * form class and must exist before either method runs. Neither method returns anything; the only
 * effect is the unmarking done by the called method.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft;
using iTextSharp.text;
using TELLAREX.Lüftungsgerät;
using Guid = System.Guid;


namespace TELLAREX
{
    public partial class frm_07_Lueftungsgeraet : Form
    {
        /// <summary>
        /// Unmarks the other Doppelgitter entries of the same DN size as the given article number.
        /// Each DN125 and DN160 case unmarks four of that size's five entries (weiß, edelstahl and
        /// the three UniAir finishes), and each case skips a different one. Each DN180 case unmarks
        /// two of that size's three UniAir entries. Entries of other DN sizes are never touched, so
        /// a DN125 number leaves every DN160 and DN180 entry as it was.
        /// </summary>
        private void ClearDoppelgitterImTree(string sArtNr)
        {
        // One variable is reused for every lookup, and each result goes straight to the unmark
        // call before the next lookup overwrites it. The starting null is never passed on, because
        // each case assigns a value before its first call.
        MatListenEintrag Eintrag = null;
            // int.Parse throws on null, empty or non-numeric input and on values beyond the int
            // range, so callers must pass a plain numeric article number. Leading zeros do no
            // harm: "02577458" parses to 2577458 and reaches the first case.
            switch (int.Parse(sArtNr))
            {
                // DN125 group: this number unmarks edelstahl, UniAir_Edelstahl, UniAir_Anthrazit
                // and UniAir_Weiss, and leaves doppelgitter_DN125_weiß marked.
                case 2577458:
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN125_edelstahl).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN125_UniAir_Edelstahl).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN125_UniAir_Anthrazit).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN125_UniAir_Weiss).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    break;

                // Skips edelstahl in the DN125 group and unmarks weiß plus the three UniAir
                // finishes.
                case 2577839:
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN125_weiß).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN125_UniAir_Edelstahl).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN125_UniAir_Anthrazit).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN125_UniAir_Weiss).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);

                    break;
                // Skips UniAir_Edelstahl in the DN125 group and unmarks weiß, edelstahl,
                // UniAir_Anthrazit and UniAir_Weiss.
                case 2577959:
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN125_weiß).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN125_edelstahl).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN125_UniAir_Anthrazit).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN125_UniAir_Weiss).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
 
                    break;
                // Skips UniAir_Anthrazit in the DN125 group and unmarks weiß, edelstahl,
                // UniAir_Edelstahl and UniAir_Weiss.
                case 2577962:
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN125_weiß).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN125_edelstahl).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN125_UniAir_Edelstahl).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN125_UniAir_Weiss).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    break;
                // Skips UniAir_Weiss in the DN125 group and unmarks weiß, edelstahl,
                // UniAir_Edelstahl and UniAir_Anthrazit.
                case 2577966:

                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN125_weiß).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN125_edelstahl).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN125_UniAir_Edelstahl).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN125_UniAir_Anthrazit).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    break;

                // DN160 group, laid out like the DN125 cases: this number unmarks edelstahl and
                // the three UniAir finishes and leaves doppelgitter_DN160_weiß marked.
                case 2577579:
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN160_edelstahl).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN160_UniAir_Edelstahl).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN160_UniAir_Anthrazit).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN160_UniAir_Weiss).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    break;

                // Skips edelstahl in the DN160 group and unmarks weiß plus the three UniAir
                // finishes.
                case 2577840:
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN160_weiß).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN160_UniAir_Edelstahl).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN160_UniAir_Anthrazit).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN160_UniAir_Weiss).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    break;

                // Skips UniAir_Edelstahl in the DN160 group and unmarks weiß, edelstahl,
                // UniAir_Anthrazit and UniAir_Weiss.
                case 2577960:
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN160_weiß).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN160_edelstahl).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN160_UniAir_Anthrazit).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN160_UniAir_Weiss).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    break;

                // Skips UniAir_Anthrazit in the DN160 group and unmarks weiß, edelstahl,
                // UniAir_Edelstahl and UniAir_Weiss.
                case 2577963:
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN160_weiß).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN160_edelstahl).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN160_UniAir_Edelstahl).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN160_UniAir_Weiss).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    break;
                // Skips UniAir_Weiss in the DN160 group and unmarks weiß, edelstahl,
                // UniAir_Edelstahl and UniAir_Anthrazit.
                case 2577967:
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN160_weiß).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN160_edelstahl).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN160_UniAir_Edelstahl).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN160_UniAir_Anthrazit).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    break;

                // DN180 group, which has only UniAir entries in this method: this number unmarks
                // Anthrazit and Weiss and leaves UniAir_Edelstahl marked.
                case 2577961:
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN180_UniAir_Anthrazit).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN180_UniAir_Weiss).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    break;
                // Skips UniAir_Anthrazit in the DN180 group and unmarks Edelstahl and Weiss.
                case 2577965:
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN180_UniAir_Edelstahl).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN180_UniAir_Weiss).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    break;
                // Skips UniAir_Weiss in the DN180 group and unmarks Edelstahl and Anthrazit.
                case 2577968:
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN180_UniAir_Edelstahl).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.doppelgitter_DN180_UniAir_Anthrazit).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    break;
                // This number is matched on purpose but unmarks nothing, so its siblings stay as
                // they are.
                case 2577964:
                    break;
                // Any number not listed above leaves the tree unchanged. This differs from
                // ClearInbetriebnameImTree, whose default clears both of its entries.
                default:
                    break;
            }           
        }

        /// <summary>
        /// Unmarks the commissioning entries (inbetriebnahme_mit and inbetriebnahme_ohne) in the
        /// accessory tree. A recognised number unmarks only the one entry its case names. Any other
        /// number, including one that matches no commissioning article, unmarks both.
        /// </summary>
        private void ClearInbetriebnameImTree(string sArtNr)
        {
        // Reused for each lookup in the same way as in ClearDoppelgitterImTree. In the default
        // branch it is overwritten between the two lookup-and-unmark pairs.
        MatListenEintrag Eintrag = null;
            // The same int.Parse rules apply here: non-numeric or null input throws before any
            // unmarking happens. A zero-padded string such as "0099746" parses to 99746 and still
            // matches the first case.
            switch (int.Parse(sArtNr))
            {
                // 99746 unmarks only the inbetriebnahme_mit entry and leaves inbetriebnahme_ohne
                // as it was. The key is built by putting "00" in front of the enum value's string,
                // so a value of 123 would produce the key "00123". Every lookup in this method
                // uses that same prefix, and a new lookup added here must follow the same form.
                case 99746:
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen("00" + EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.inbetriebnahme_mit).ToString());   // parseInt mit Nullen scheitert.
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    break;
                // 99748 unmarks only the inbetriebnahme_ohne entry, again using the "00"-prefixed
                // key.
                case 99748:
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen("00" + EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.inbetriebnahme_ohne).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    break;
                // Every other number unmarks both commissioning entries, mit first and then ohne.
                // Adding a new case above therefore takes that number out of this clear-both path.
                default:
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen("00" + EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.inbetriebnahme_mit).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    Eintrag = meinJsonLueftungsgeraet.ArtikelsatzSuchen("00" + EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.inbetriebnahme_ohne).ToString());
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, Eintrag);
                    break;
            }
        }
    }

    
    
}
