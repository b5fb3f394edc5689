/*
 * Reads a history of article-number changes from a JSON file in the working directory and applies
 * it to an accessory list loaded from a project. UeberpruefeZubehoerListe collects a detail for
 * each list entry whose number appears as Alt_ArtNr in the history. NehmeAenderungenVor and the
 * recursive ErmittleFortlaufendeHistorieFuerParent then follow chains of entries and turn those
 * details into a flat, ordered list of actions. The caller's list is edited in that order. Every
 * lookup scans JTAendHist linearly, and when the file or its key is missing the list is returned
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELLAREX.Lüftungsgerät;
using TELLAREX.Auslegungsdaten;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;

namespace TELLAREX
{
    public class JsonAenderungshistorie
    {
        /// <summary>
        /// Holds the "Aenderungshistorie" element of the JSON root, whose elements are read by the
        /// keys Alt_ArtNr, Neu_ArtNr, Split_In, ab and Option; it stays null when the file does not
        /// exist or the key is absent.
        /// </summary>
        public JToken JTAendHist { get; set; }
        public List<AendHistDetail> VorzunehmendeAenderungen { get; set; }

        /// <summary>
        /// Must be assigned before IstBaugroesseNochVerfuegbar or UeberpruefeZubehoerListe is
        /// called, because both read it and neither sets it.
        /// </summary>
        public string BGR { get; set; }

        public JsonAenderungshistorie() 
        {
            // The constant is joined to the file name without a separator, so it has to end with
            // one for the path to resolve inside that directory.
            if (System.IO.File.Exists(Konstante.ARBEITSVERZEICHNIS + "TELLAREX.json"))
            {
                JToken j = JObject.Parse(System.IO.File.ReadAllText(Konstante.ARBEITSVERZEICHNIS + "TELLAREX.json"));
                JTAendHist = j["Aenderungshistorie"];
            }

        }

        /// <summary>
        /// Returns false only for the three listed names; any other value, including null or an
        /// empty string, counts as available.
        /// </summary>
        public bool IstBaugroesseNochVerfuegbar()
        {
            bool iBGAvailable = false;
            if (BGR != "TELLAREX 180" && BGR != "TELLAREX 400" && BGR != "TELLAREX 400 Bypass")
                iBGAvailable = true;

            return iBGAvailable;

        }

        public List<ZubehoerEintrag> UeberpruefeZubehoerListe(List<ZubehoerEintrag> ZubListAusDatei)
        {
            // Without a loaded history no entry can match, so the list is returned exactly as
            // passed in.
            if (JTAendHist != null)
            {
                List<AendHistDetail> VzAe = new List<AendHistDetail>();

                // This first pass only collects details and does not touch the list, so
                // enumerating it with foreach here is fine.
                foreach (ZubehoerEintrag zb in ZubListAusDatei)
                {
                    string sArtikelNr = zb.sNr;
                    if (GibtEsArtnrInAenderungshistorie(sArtikelNr))
                    {
                        AendHistDetail ahDet = new AendHistDetail();
                        ahDet = GibNeueDetailInfo(ahDet, sArtikelNr);


                        if (ahDet != null)
                            VzAe.Add(ahDet);
                    }

                }
                // The resulting list holds the actions in the order they must be applied; history
                // entries whose option is not one of the four handled in NehmeAenderungenVor are
                // dropped here.
                VzAe = NehmeAenderungenVor(VzAe);

                MatListenEintrag meLis = new MatListenEintrag();
                // Built once before the loop and used only by the "Einfügen" case to look up a
                // description for the inserted number.
                JsonLueftungsgeraet json = new JsonLueftungsgeraet();
                json.woUe = EnumHelper.woUeb;
                json.SetzeGewaehlteBaugroesse(BGR);

                foreach (AendHistDetail ahDet in VzAe)
                {
                    switch (ahDet.Option)
                    {
                        case "Ersetzen":
                            {
                                // Every entry with the old number is renamed in place, keeping its
                                // description and selection state.
                                foreach (ZubehoerEintrag zb in ZubListAusDatei)
                                {
                                    if (zb.sNr==ahDet.alteArtNr)
                                    {
                                        zb.sNr = ahDet.neueArtNr;
                                    }
                                }
                                break;
                            }
                        case "Löschen":
                            {
                                int iZbIdx = -1;
                                foreach(ZubehoerEintrag zb in ZubListAusDatei)
                                {
                                    if (zb.sNr == ahDet.alteArtNr)
                                    {
                                        // Only the first matching entry is reported and removed.
                                        // The break ends the enumeration before RemoveAt runs,
                                        // because removing from a List inside its foreach would
                                        // throw InvalidOperationException.
                                        MessageBox.Show("Der im Projekt enthaltene Artikel ... \r\n\r\n" + ahDet.alteArtNr + "    " + zb.Bezeichnung + " \r\n\r\n... kann nicht mehr verwendet werden und wird daher aus ihrer Projektdatei entfernt. \r\n\r\n\r\nBitte überprüfen Sie ihre Konfiguration und das gewählte Zubehör.", "Ungültiger Zubehörartikel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        iZbIdx = ZubListAusDatei.FindIndex(x => x.sNr == ahDet.alteArtNr);
                                        break; 
                                    }
                                }
                                ZubListAusDatei.RemoveAt(iZbIdx);
                                
                                break;
                            }
                        case "Kombinieren":
                        case "Splitten":
                            {
                                int iZbIdx = -1;
                                // Removes only the first entry with the old number and does
                                // nothing when none is left, for example after an earlier action
                                // already removed it.
                                iZbIdx = ZubListAusDatei.FindIndex(x => x.sNr == ahDet.alteArtNr);
                                if (iZbIdx > -1)
                                    ZubListAusDatei.RemoveAt(iZbIdx);
                                break;
                            }
                        case "Einfügen":
                            {
                                int iZbExist = ZubListAusDatei.FindIndex(x => x.sNr == ahDet.alteArtNr);
                                // The insert is skipped when the number is already present, so two
                                // splits that produce the same number add it only once.
                                if (iZbExist <= -1)
                                {
                                    meLis = json.ArtikelsatzSuchen(ahDet.alteArtNr);
                                    ZubehoerEintrag zE = new ZubehoerEintrag();
                                    zE.sNr = ahDet.alteArtNr;
                                    zE.Bezeichnung = meLis.Bezeichnung;
                                    zE.gewaehlt = true;
                                    ZubListAusDatei.Add(zE);
                                }
                                
                                break;
                            }
                    }
                }

            }

            return ZubListAusDatei;
        }


        /// <summary>
        /// Returns true at the first history element whose Alt_ArtNr equals the given number,
        /// compared as exact, case-sensitive strings.
        /// </summary>
        private bool GibtEsArtnrInAenderungshistorie(string Artnr)
        {
            bool bEsGibtDiesenEintrag = false;
            
            foreach(JToken j in JTAendHist)
            {
                string sAltArtNr = j["Alt_ArtNr"].ToString();
                if (sAltArtNr == Artnr)
                {
                    bEsGibtDiesenEintrag = true;
                    break;
                }

                
                
            }
            


            return bEsGibtDiesenEintrag;
        }

        /// <summary>
        /// Expands each collected detail into the actions actually applied, following a target
        /// number through further history entries when it has one. "Löschen" passes through
        /// unchanged, and any other option produces nothing.
        /// </summary>
        private List<AendHistDetail> NehmeAenderungenVor(List<AendHistDetail> slIN)
        {
            List<AendHistDetail> slOUT = new List<AendHistDetail>();
            foreach (AendHistDetail ahDet in slIN)
            {
                //Was ist zu tun? ... 
                switch (ahDet.Option)
                {
                    case "Kombinieren":
                        {
                            // When the combined target has no history of its own, an "Einfügen"
                            // for it is queued before the "Kombinieren" entry itself. The apply
                            // loop therefore adds the new article before it removes the old one.
                            if (GibtEsArtnrInAenderungshistorie(ahDet.neueArtNr))
                            {
                                AendHistDetail ahDetP = new AendHistDetail();
                                ahDetP = GibNeueDetailInfo(ahDetP, ahDet.neueArtNr);

                                ErmittleFortlaufendeHistorieFuerParent(ahDet, ahDetP, slOUT);

                            }
                            else {
                                AendHistDetail ahDetNeu = new AendHistDetail();
                                ahDetNeu.alteArtNr = ahDet.neueArtNr;
                                ahDetNeu.neueArtNr = "";
                                ahDetNeu.Option = "Einfügen";
                                ahDetNeu.SplittenIn = "";
                                ahDetNeu.GueltigAb = ahDet.GueltigAb;
                                slOUT.Add(ahDetNeu);
                            }
                            AendHistDetail ahDetOld = new AendHistDetail();
                            ahDetOld = ahDet;
                            slOUT.Add(ahDetOld);

                            break;
                        }
                    case "Ersetzen":
                        {
                            // A chain such as A→B and B→C is collapsed by the recursion into a
                            // single A→C entry, and the original A→B detail is then not queued.
                            // Without a chain the detail is queued as read.
                            if (GibtEsArtnrInAenderungshistorie(ahDet.neueArtNr))
                            {
                                AendHistDetail ahDetP = new AendHistDetail();
                                ahDetP = GibNeueDetailInfo(ahDetP, ahDet.neueArtNr);

                                ErmittleFortlaufendeHistorieFuerParent(ahDet, ahDetP, slOUT);
                            }
                            else
                            {
                                AendHistDetail ahDetOld = new AendHistDetail();
                                ahDetOld = ahDet;
                                slOUT.Add(ahDetOld);
                            }
                            break;
                        }
                    case "Löschen":
                        {
                            AendHistDetail ahDetOld = new AendHistDetail();
                            ahDetOld = ahDet;
                            slOUT.Add(ahDetOld);
                            break;
                        }
                    case "Splitten":
                        {
                            List<string> sSplittenIn = new List<string>();
                            // With an empty Split_In nothing is queued, so the old article stays
                            // in the list.
                            if (ahDet.SplittenIn!="")
                            {
                                
                                string sInTeile = ahDet.SplittenIn;
                                string sSpAeAr = "";
                                // Splits at each ';' and trims the remainder after it. "A; B;C"
                                // gives "A", "B" and "C". The first part is not trimmed, and a
                                // string that starts with ';' stays one part.
                                while (sInTeile.IndexOf(";") > 0)
                                {
                                    sSpAeAr = sInTeile.Substring(0, sInTeile.IndexOf(";"));
                                    sSplittenIn.Add(sSpAeAr);
                                    sInTeile = sInTeile.Substring(sInTeile.IndexOf(";") + 1).Trim();
                                }
                                sSplittenIn.Add(sInTeile);

                                if(sSplittenIn.Count>0)
                                {
                                    foreach (string s in sSplittenIn)
                                    {
                                        // Parts that have their own history are followed further,
                                        // and the others become plain inserts.
                                        if (GibtEsArtnrInAenderungshistorie(s))
                                        {
                                            AendHistDetail ahDetP = new AendHistDetail();
                                            ahDetP = GibNeueDetailInfo(ahDetP, s);

                                            ErmittleFortlaufendeHistorieFuerParent(ahDet, ahDetP, slOUT);
                                        }
                                        else {
                                            AendHistDetail ahDetNeu = new AendHistDetail();
                                            ahDetNeu.alteArtNr = s;
                                            ahDetNeu.neueArtNr = "";
                                            ahDetNeu.Option = "Einfügen";
                                            ahDetNeu.SplittenIn = "";
                                            ahDetNeu.GueltigAb = ahDet.GueltigAb;
                                            slOUT.Add(ahDetNeu);
                                        }
                                        
                                        
                                    }
                                    // The "Splitten" detail is queued after all inserts, so the
                                    // old article is removed only after its replacements have been
                                    // added.
                                    AendHistDetail ahDetOld = new AendHistDetail();
                                    ahDetOld = ahDet;
                                    slOUT.Add(ahDetOld);
                                }  
                            }
                            
                            break;
                        }
                    default: break;
                }
            }

            return slOUT;
        }

        /// <summary>
        /// Follows the history of one target number for the detail TopParent and appends the final
        /// actions to slIn. The recursion ends only when a target number has no history entry of
        /// its own, so chained entries must not lead back to an earlier number.
        /// </summary>
        private void ErmittleFortlaufendeHistorieFuerParent(AendHistDetail TopParent, AendHistDetail ahIn, List<AendHistDetail> slIn)
        {
            switch (ahIn.Option)
            {
                case "Kombinieren":
                case "Ersetzen":
                    {
                        // The target changed again, so the recursion continues with that entry
                        // while keeping the same top number as the source.
                        if (GibtEsArtnrInAenderungshistorie(ahIn.neueArtNr))
                        {
                            AendHistDetail ahDetP2 = new AendHistDetail();
                            ahDetP2 = GibNeueDetailInfo(ahDetP2, ahIn.neueArtNr);

                            ErmittleFortlaufendeHistorieFuerParent(TopParent, ahDetP2, slIn);
                            break;
                        }
                        else 
                        {
                            // The appended entry runs from the top number straight to the last
                            // target and takes the option of the last link, e.g. A→B Ersetzen then
                            // B→C Kombinieren becomes A→C Kombinieren.
                            AendHistDetail ahDetOld = new AendHistDetail();
                            ahDetOld.alteArtNr = TopParent.alteArtNr;
                            ahDetOld.neueArtNr = ahIn.neueArtNr;
                            ahDetOld.SplittenIn = "";
                            ahDetOld.Option = ahIn.Option;
                            ahDetOld.GueltigAb = ahIn.GueltigAb;
                            slIn.Add(ahDetOld);
                            break;
                        }
                    }
                case "Löschen":
                    {
                        // A chain that ends in a deletion removes the top number. The apply step
                        // for "Löschen" reads only alteArtNr, so neueArtNr here just records the
                        // intermediate number.
                        AendHistDetail ahDetOld = new AendHistDetail();
                        ahDetOld.alteArtNr = TopParent.alteArtNr;
                        ahDetOld.neueArtNr = ahIn.alteArtNr;
                        ahDetOld.SplittenIn = "";
                        ahDetOld.Option = ahIn.Option;
                        ahDetOld.GueltigAb = ahIn.GueltigAb;
                        slIn.Add(ahDetOld);
                        break;
                    }
                case "Splitten":
                    {
                        List<string> sSplittenIn = new List<string>();
                        if (ahIn.SplittenIn != "")
                        {
                            string sInTeile = ahIn.SplittenIn;
                            string sSpAeAr = "";
                            while (sInTeile.IndexOf(";") > 0)
                            {
                                sSpAeAr = sInTeile.Substring(0, sInTeile.IndexOf(";"));
                                sSplittenIn.Add(sSpAeAr);
                                sInTeile = sInTeile.Substring(sInTeile.IndexOf(";") + 1).Trim();
                            }
                            sSplittenIn.Add(sInTeile);

                            if (sSplittenIn.Count > 0)
                            {
                                foreach (string s in sSplittenIn)
                                {
                                    if (GibtEsArtnrInAenderungshistorie(s))
                                    {
                                        AendHistDetail ahDetP = new AendHistDetail();
                                        ahDetP = GibNeueDetailInfo(ahDetP, s);

                                        // Parts are followed with the split entry, not TopParent,
                                        // as their parent, so collapsed entries from here start at
                                        // the intermediate number.
                                        ErmittleFortlaufendeHistorieFuerParent(ahIn, ahDetP, slIn);
                                    }
                                    else
                                    {
                                        AendHistDetail ahDetNeu = new AendHistDetail();
                                        ahDetNeu.alteArtNr = s;
                                        ahDetNeu.neueArtNr = "";
                                        ahDetNeu.Option = "Einfügen";
                                        ahDetNeu.SplittenIn = "";
                                        ahDetNeu.GueltigAb = ahIn.GueltigAb;
                                        slIn.Add(ahDetNeu);
                                    }
                                }
                                // The queued "Splitten" detail names the intermediate number, so
                                // applying it removes that number from the list, not the top
                                // number.
                                AendHistDetail ahDetOld = new AendHistDetail();
                                ahDetOld = ahIn;
                                slIn.Add(ahDetOld);
                            }
                        }

                        break;
                    }
                default: break;
            }
        }

        /// <summary>
        /// Copies all five fields from a history element whose Alt_ArtNr matches. The loop does not
        /// stop, so with duplicate Alt_ArtNr values the last element wins. Without a match it
        /// returns the passed object with its empty defaults.
        /// </summary>
        private AendHistDetail GibNeueDetailInfo(AendHistDetail ahIn, string Artikelnr)
        {
            foreach (var pair in JTAendHist)
            {

                string sAltArtNr = pair["Alt_ArtNr"].ToString();
                if (sAltArtNr == Artikelnr)
                {
                    ahIn.alteArtNr = sAltArtNr;
                    ahIn.neueArtNr = pair["Neu_ArtNr"].ToString();
                    ahIn.SplittenIn = pair["Split_In"].ToString();
                    ahIn.GueltigAb = pair["ab"].ToString();
                    ahIn.Option = pair["Option"].ToString();

                }
            }

            return ahIn;
        }

        

        
    }

    /// <summary>
    /// One history entry: the old number, its replacement, the ';'-separated split targets, the
    /// "ab" value and the option name that selects the action.
    /// </summary>
    public class AendHistDetail
        {
            public string alteArtNr { get; set; }
            public string SplittenIn { get; set; }
            public string neueArtNr { get; set; }
            public string GueltigAb { get; set; }
            public string Option { get; set; }

            /// <summary>
            /// Every field starts as an empty string so that unmatched lookups and checks such as
            /// SplittenIn != "" compare against "" instead of null.
            /// </summary>
            public AendHistDetail()
            {
                alteArtNr = "";
                neueArtNr = "";
                SplittenIn = "";
                GueltigAb = "";
                Option = "";
            }

        }
}
