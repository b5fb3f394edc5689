/*
 * When a silencer article key is chosen, the other silencer variants of the same DN group and the
 * same "_A" or "_B" suffix are unmarked in TreeViewZubehoer.
 * ErmittleSchalldaempferKomponenteAnhandArtikelnummer turns the key string into an integer case
 * code, and ClearSchalldaempferAllgemeinZuAbluft switches on that code. Each case looks up article
 * sets through meinJsonLueftungsgeraet.ArtikelsatzSuchen and hands each one to
 * DemarkiereArtikelImTreeViewMitArtNr. Both methods build their keys the same way, as an enum
 * value's string plus a suffix, so the compared keys and the looked-up keys stay in step. A key
 * that matches nothing gives code 0, and the tree is left as it is.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.CodeDom.Compiler;

using my = TELLAREX.Lüftungsgerät;

namespace TELLAREX
{
    public partial class frm_07_Lueftungsgeraet : System.Windows.Forms.Form
    {
        /// <summary>
        /// Unmarks the sibling variants of the silencer named by sArtNr and leaves the chosen entry
        /// itself alone, because each case clears every variant except its own. The code comes from
        /// ErmittleSchalldaempferKomponenteAnhandArtikelnummer, so the case labels here must match
        /// the integers returned there. Worked example: sArtNr equal to the schalld_DN160_500 value
        /// plus "_B" gives 60052. That case looks up the DN160_1000 "_B" set and the
        /// DN160_1000_flex "_B" set and unmarks both in TreeViewZubehoer, while DN160_500 "_B"
        /// stays marked.
        /// </summary>
        private void ClearSchalldaempferAllgemeinZuAbluft(string sArtNr)
        {
            // One variable is reused for every lookup. Each DemarkiereArtikelImTreeViewMitArtNr
            // call gets the set found by the line just before it, so each lookup must stay
            // directly before its unmark call.
            my.MatListenEintrag myArtikelsatz = null;

            // The code is computed once, so for the strings in sArtNr each is checked a single
            // time, and only one case body runs.
            switch(ErmittleSchalldaempferKomponenteAnhandArtikelnummer(sArtNr))
            {
                // Code 25101 is returned for the schalld_DN125_1000 key with "_A". The two other
                // DN125 variants with "_A", the 500 one and the 1000_flex one, are cleared here.
                case 25101:
                    // A
                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN125_500).ToString() + "_A");
                    // The suffix goes on after the enum value's string. The key then picks the
                    // "_A" article set, and "_B" entries of the same size are never touched by an
                    // "_A" case.
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN125_1000_flex).ToString() + "_A");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);
                    break;
                // Mirror of 25101 for the "_B" suffix: the DN125_1000 "_B" key was chosen, so the
                // DN125_500 and DN125_1000_flex "_B" sets are unmarked.
                case 25102:
                    // B
                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN125_500).ToString() + "_B");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN125_1000_flex).ToString() + "_B");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);
                    break;
                // Code 60101 comes from the schalld_DN160_1000 "_A" key, and the DN160 500 and
                // 1000_flex "_A" sets are cleared, following the same pattern as 25101.
                case 60101:
                    // A
                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN160_500).ToString() + "_A");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);
                    
                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN160_1000_flex).ToString() + "_A");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);
                    break;
                // "_B" counterpart of 60101, clearing the DN160 500 and 1000_flex "_B" sets.
                case 60102:
                    // B
                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN160_500).ToString() + "_B");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN160_1000_flex).ToString() + "_B");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);
                    break;
                // Code 80101 comes from the schalld_DN180_1000 "_A" key, and the DN180 500 and
                // 1000_flex "_A" sets are cleared.
                case 80101:
                    // A
                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN180_500).ToString() + "_A");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN180_1000_flex).ToString() + "_A");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);
                    break;
                // "_B" counterpart of 80101, clearing the DN180 500 and 1000_flex "_B" sets.
                case 80102:
                    // B
                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN180_500).ToString() + "_B");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN180_1000_flex).ToString() + "_B");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);
                    break;
                // Code 25051 is returned for the schalld_DN125_500 "_A" key, so the sets cleared
                // here are the DN125_1000 and DN125_1000_flex ones and not the 500 one.
                case 25051:
                    // A
                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN125_1000).ToString() + "_A");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN125_1000_flex).ToString() + "_A");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);
                    break;
                // "_B" counterpart of 25051, clearing the DN125_1000 and DN125_1000_flex "_B"
                // sets.
                case 25052:
                    // B
                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN125_1000).ToString() + "_B");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN125_1000_flex).ToString() + "_B");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);
                    break;
                // Code 60051 comes from the schalld_DN160_500 "_A" key, and the DN160_1000 and
                // DN160_1000_flex "_A" sets are cleared.
                case 60051:
                    // A
                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN160_1000).ToString() + "_A");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN160_1000_flex).ToString() + "_A");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);
                    break;
                // "_B" counterpart of 60051.
                case 60052:
                    // B
                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN160_1000).ToString() + "_B");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN160_1000_flex).ToString() + "_B");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);
                    break;
                // Code 80051 comes from the schalld_DN180_500 "_A" key, and the DN180_1000 and
                // DN180_1000_flex "_A" sets are cleared.
                case 80051:
                    // A
                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN180_1000).ToString() + "_A");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN180_1000_flex).ToString() + "_A");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);
                    break;
                // "_B" counterpart of 80051.
                case 80052:
                    // B
                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN180_1000).ToString() + "_B");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN180_1000_flex).ToString() + "_B");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);
                    break;
                // Code 25105 is returned for the schalld_DN125_1000_flex "_A" key, so the plain
                // 500 and 1000 DN125 "_A" sets are cleared.
                case 25105:
                    // A
                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN125_500).ToString() + "_A");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN125_1000).ToString() + "_A");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);
                    break;
                // "_B" counterpart of 25105, clearing the DN125_500 and DN125_1000 "_B" sets.
                case 25106:
                    // B
                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN125_500).ToString() + "_B");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN125_1000).ToString() + "_B");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);
                    break;
                // Code 60105 comes from the schalld_DN160_1000_flex "_A" key, and the DN160_500
                // and DN160_1000 "_A" sets are cleared.
                case 60105:
                    // A
                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN160_500).ToString() + "_A");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN160_1000).ToString() + "_A");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);
                    break;
                // "_B" counterpart of 60105.
                case 60106:
                    // B
                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN160_500).ToString() + "_B");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN160_1000).ToString() + "_B");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);
                    break;
                // Code 80105 comes from the schalld_DN180_1000_flex "_A" key, and the DN180_500
                // and DN180_1000 "_A" sets are cleared.
                case 80105:
                    // A
                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN180_500).ToString() + "_A");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN180_1000).ToString() + "_A");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);
                    break;
                // "_B" counterpart of 80105.
                case 80106:
                    // B
                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN180_500).ToString() + "_B");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN180_1000).ToString() + "_B");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);
                    break;
                case 99651:
                    // A
                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN160_1000).ToString() + "_A");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN160_500).ToString() + "_A");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN160_1000_flex).ToString() + "_A");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN180_1000).ToString() + "_A");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN180_500).ToString() + "_A");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN180_1000_flex).ToString() + "_A");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);


                    break;
                case 99652:
                    // B
                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN160_1000).ToString() + "_B");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN160_500).ToString() + "_B");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN160_1000_flex).ToString() + "_B");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN180_1000).ToString() + "_B");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN180_500).ToString() + "_B");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);

                    myArtikelsatz = meinJsonLueftungsgeraet.ArtikelsatzSuchen(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN180_1000_flex).ToString() + "_B");
                    meinJsonLueftungsgeraet.DemarkiereArtikelImTreeViewMitArtNr(TreeViewZubehoer, myArtikelsatz);


                    break;
                // Code 0, which the lookup returns when no key matches, lands here along with any
                // other unlisted code, and then nothing in the tree is unmarked.
                default:

                    break;
            }

        }

        /// <summary>
        /// Compares sArtNr, in order, against eighteen keys, each built as an enum value's string
        /// plus "_A" or "_B", and returns the matching case code. If nothing matches, it returns 0.
        /// The comparison is string.Equals on the instance, which is ordinal and case-sensitive, so
        /// "_a" does not match. A null sArtNr throws NullReferenceException at the first check. If
        /// two enum values ever gave the same string, the earlier check would win.
        /// </summary>
        private int ErmittleSchalldaempferKomponenteAnhandArtikelnummer(string sArtNr)
        {
            // Codes for the plain 1000 keys. These values are the case labels in
            // ClearSchalldaempferAllgemeinZuAbluft, so changing one here without changing the
            // matching label sends that key to the default branch.
            int iSchalldämpfer_DN125_A = 25101;
            int iSchalldämpfer_DN125_B = 25102;
            int iSchalldämpfer_DN160_A = 60101;
            int iSchalldämpfer_DN160_B = 60102;
            int iSchalldämpfer_DN180_A = 80101;
            int iSchalldämpfer_DN180_B = 80102;

            // Codes for the 500 keys. The AZ names are paired with the schalld_*_500 enum values
            // in the checks below.
            int iSchalldämpfer_DN125_A_AZ = 25051;
            int iSchalldämpfer_DN125_B_AZ = 25052;
            int iSchalldämpfer_DN160_A_AZ = 60051;
            int iSchalldämpfer_DN160_B_AZ = 60052;
            int iSchalldämpfer_DN180_A_AZ = 80051;
            int iSchalldämpfer_DN180_B_AZ = 80052;

            // Codes for the 1000_flex keys. The EW_AW names are paired with the
            // schalld_*_1000_flex enum values.
            int iSchalldämpfer_DN125_EW_AW_A = 25105;
            int iSchalldämpfer_DN125_EW_AW_B = 25106;
            int iSchalldämpfer_DN160_EW_AW_A = 60105;
            int iSchalldämpfer_DN160_EW_AW_B = 60106;
            int iSchalldämpfer_DN180_EW_AW_A = 80105;
            int iSchalldämpfer_DN180_EW_AW_B = 80106;

            // Worked example: if the schalld_DN125_1000 value turns into the string S, then S +
            // "_A" returns 25101 and S + "_B", checked next, returns 25102.
            if (sArtNr.Equals(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN125_1000).ToString() + "_A"))
            {
                return iSchalldämpfer_DN125_A;
            }
            if (sArtNr.Equals(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN125_1000).ToString() + "_B"))
            {
                return iSchalldämpfer_DN125_B;
            }
            if (sArtNr.Equals(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN160_1000).ToString() + "_A"))
            {
                return iSchalldämpfer_DN160_A;
            }
            if (sArtNr.Equals(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN160_1000).ToString() + "_B"))
            {
                return iSchalldämpfer_DN160_B;
            }
            if (sArtNr.Equals(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN180_1000).ToString() + "_A"))
            {
                return iSchalldämpfer_DN180_A;
            }
            if (sArtNr.Equals(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN180_1000).ToString() + "_B"))
            {
                return iSchalldämpfer_DN180_B;
            }

            // The second block handles the 500 keys and returns the AZ codes, so the switch clears
            // the 1000 and 1000_flex variants for these.
            if (sArtNr.Equals(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN125_500).ToString() + "_A"))
            {
                return iSchalldämpfer_DN125_A_AZ;
            }
            if (sArtNr.Equals(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN125_500).ToString() + "_B"))
            {
                return iSchalldämpfer_DN125_B_AZ;
            }
            if (sArtNr.Equals(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN160_500).ToString() + "_A"))
            {
                return iSchalldämpfer_DN160_A_AZ;
            }
            if (sArtNr.Equals(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN160_500).ToString() + "_B"))
            {
                return iSchalldämpfer_DN160_B_AZ;
            }
            if (sArtNr.Equals(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN180_500).ToString() + "_A"))
            {
                return iSchalldämpfer_DN180_A_AZ;
            }
            if (sArtNr.Equals(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN180_500).ToString() + "_B"))
            {
                return iSchalldämpfer_DN180_B_AZ;
            }

            // The last block handles the 1000_flex keys and returns the EW_AW codes, so the switch
            // clears the plain 500 and 1000 variants for these.
            if (sArtNr.Equals(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN125_1000_flex).ToString() + "_A"))
            {
                return iSchalldämpfer_DN125_EW_AW_A;
            }
            if (sArtNr.Equals(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN125_1000_flex).ToString() + "_B"))
            {
                return iSchalldämpfer_DN125_EW_AW_B;
            }
            if (sArtNr.Equals(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN160_1000_flex).ToString() + "_A"))
            {
                return iSchalldämpfer_DN160_EW_AW_A;
            }
            if (sArtNr.Equals(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN160_1000_flex).ToString() + "_B"))
            {
                return iSchalldämpfer_DN160_EW_AW_B;
            }
            if (sArtNr.Equals(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN180_1000_flex).ToString() + "_A"))
            {
                return iSchalldämpfer_DN180_EW_AW_A;
            }
            if (sArtNr.Equals(EnumHelper.GetWertVonEnum(my.VorgabenLueftungsgeraet.schalld_DN180_1000_flex).ToString() + "_B"))
            {
                return iSchalldämpfer_DN180_EW_AW_B;
            }
            // No key matched. 0 is not a case label in the switch, so the caller falls through to
            // default and unmarks nothing.
            return 0;
        }
    }

}
