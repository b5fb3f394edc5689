/*
 * Builds and edits the bill of materials for a ventilation project. The list is made of
 * MaterialDetail lines, each with an article number, export number, quantity, position index and
 * group flag, and it is written to XML. The add methods merge a repeated article number into its
 * existing line. Removal by group flag deletes lines by their stored index and then renumbers, so
 * each line's index must match its list position. baueMateriallisteNeuAuf clears the list and the
 * working totals, runs the steps for the selected device type, and then fills names, prices,
 * translations, hand-changed quantities and export numbers from the device data and the price
 * list. The hose step first walks every valve to collect totals in fields and only afterwards
 * derives distributors, rolls and seals from them, so that order must be kept.
 */
using TELLAREX.Auslegungsdaten;
using TELLAREX.Lüftungsgerät;
using System;
using System.Collections.Generic;

using System.Linq;
using System.Xml.Serialization;

namespace TELLAREX.Auslegungsdaten
{
    /// <summary>
    /// One list per project; the XmlInclude lets the serializer handle MaterialDetail elements. The
    /// private totals below are working values of a single rebuild, reset at its start and not
    /// written to XML.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(MaterialDetail))]
    public class Materialliste
    {
        /// <summary>
        /// Ordered material lines. Each line's index field is expected to equal its position in
        /// this list. EntferneEinbauteileMitMleFlag deletes by that field, and NeuIndizieren
        /// restores the match. The lines are serialized as repeated material elements.
        /// </summary>
        [XmlElement("material")]
        public List<MaterialDetail> materialien;

        /// <summary>
        /// Total hose length per hose system, summed during the room walk of step 3 as a hose
        /// length times the hose count of that run. The project then turns each total into a roll
        /// count. Example: runs of 4.5 and 6 with two hoses each give 9 + 12 = 21 for that system.
        /// </summary>
        [XmlIgnore]
        private float schlauchLaenge_Flach100, schlauchLaenge_Flach140, schlauchLaenge_rund_63, schlauchLaenge_rund_75, schlauchLaenge_rund_90;
        /// <summary>
        /// Extra seals per round hose system caused by bends. Every vertical or horizontal bend of
        /// a hose run adds two, during the room walk. The totals are later passed, together with
        /// the connection count, to the project's seal bag calculation.
        /// </summary>
        [XmlIgnore]
        private int anzahlDichtung_rund63_WegenBoegen = 0, anzahlDichtung_rund75_WegenBoegen = 0, anzahlDichtung_rund90_WegenBoegen = 0;
        /// <summary>
        /// The same bend seal totals for the two flat hose systems, filled and used the same way as
        /// the round ones.
        /// </summary>
        [XmlIgnore]
        private int anzahlDichtung_flach100_WegenBoegen = 0, anzahlDichtung_flach140_WegenBoegen = 0;
        /// <summary>
        /// Number of flat 140 distributor adapters on the supply side and on the extract side. The
        /// standard distributor choice in step 3 checks these against per-size limits, so the room
        /// walk must fill them before that choice runs.
        /// </summary>
        [XmlIgnore]
        private int anzahlAdapterFlach140Zuluft=0, anzahlAdapterFlach140Abluft=0;

        /// <summary>
        /// Uniair design valves outside kitchens, counted per valve as R for uniair_rund and Q for
        /// any other Uniair design. Step 3 lists them only after the room walk has finished
        /// counting.
        /// </summary>
        [XmlIgnore]
        private int anzahlDesignVentil125R = 0, anzahlDesignVentil125Q = 0;

        public int multiflat { get; set; }

        /// <summary>
        /// Starts with an empty list, multiflat set to 1 and every working total at zero.
        /// XmlSerializer needs this public parameterless constructor and fills materialien
        /// afterwards from the XML.
        /// </summary>
        public Materialliste()
        {
            materialien = new List<MaterialDetail>();
            multiflat = 1;

            schlauchLaenge_Flach100 = schlauchLaenge_Flach140 = schlauchLaenge_rund_63 = schlauchLaenge_rund_75 = schlauchLaenge_rund_90 = 0f;
            anzahlDichtung_rund63_WegenBoegen = anzahlDichtung_rund75_WegenBoegen = anzahlDichtung_rund90_WegenBoegen = 0;
            anzahlDichtung_flach100_WegenBoegen = anzahlDichtung_flach140_WegenBoegen = 0;

            anzahlAdapterFlach140Zuluft = anzahlAdapterFlach140Abluft = 0;
            anzahlDesignVentil125R = 0;
            anzahlDesignVentil125Q = 0;
        }

       #region Zugriffsfunktionen

        public void AddEintragZuMatListe(string ArtikelNr, string ArtikelNrExport, int Anzahl, string mleFlag)
        {
            MaterialDetail tmpMd = null;
            if (EintragSchonVorhanden(ArtikelNr.ToString()))
            {
                string artNrString = "";
                // The same cut as in EintragSchonVorhanden: everything from the first underscore
                // on is dropped. Text without '_' is used whole.
                if(ArtikelNr.IndexOf('_')>=0)
                {
                    artNrString = ArtikelNr.Substring(0, ArtikelNr.IndexOf('_'));
                }
                else
                {
                    artNrString = ArtikelNr;
                }

                // The lookup compares the same text as EintragSchonVorhanden, so it finds the
                // line that check found, also for non-numeric text or leading zeros.
                tmpMd = this.materialien.FirstOrDefault(m => m.Artnr == artNrString);
                // On a merge only the quantity changes. The passed export number and flag are
                // dropped, so the line keeps the group of whichever step added it first. A
                // negative Anzahl lowers the quantity.
                tmpMd.Anzahl += Anzahl;
            }
            else
            {
                tmpMd = new MaterialDetail();

                // A new line takes the next position as its index, which keeps index equal to
                // position as long as lines are only appended. The stored article number is the
                // full text, including any part after '_'.
                tmpMd.index = this.materialien.Count();

                tmpMd.Artnr = ArtikelNr;
                tmpMd.ArtnrExport = ArtikelNrExport;
                tmpMd.Anzahl = Anzahl;
                tmpMd.mleFlag = mleFlag;

                this.materialien.Add(tmpMd);
            }
        }

        /// <summary>
        /// Adds an article named by an enum member. The member's value, as decimal text, is the
        /// article number, and its list quantity comes as text from EnumHelper metadata. A repeated
        /// member merges into its existing line, like AddEintragZuMatListe.
        /// </summary>
        public void AddEnumEintragZuMatListe(Enum input, string mleFlag)
        {
            MaterialDetail tmpMd = null;
            int artNr = EnumHelper.GetWertVonEnum(input);
            if (EintragSchonVorhanden(artNr.ToString()))
            {
                int addAmount = 0;
                // The line fetched here is the one EintragSchonVorhanden matched, because both
                // compare the stored number with the whole decimal text of the value.
                tmpMd = GibMirArtikelDetail(artNr);
                // If the quantity text is not an integer, TryParse leaves addAmount at 0. The
                // article is then kept unchanged, or listed with quantity zero, instead of the
                // call failing.
                int.TryParse(EnumHelper.GetAnzahlFuerMaterialliste(input), out addAmount);
                tmpMd.Anzahl += addAmount;
            }
            else
            {
                tmpMd = new MaterialDetail();

                tmpMd.index = this.materialien.Count();

                tmpMd.Artnr = EnumHelper.GetWertVonEnum(input).ToString();
                // Enum articles use the German number as their export number too.
                // sucheFuerDeutscheArtikelnummernExportnummernHeraus replaces it at the end of a
                // rebuild.
                tmpMd.ArtnrExport = tmpMd.Artnr;
                string am = EnumHelper.GetAnzahlFuerMaterialliste(input);
                int addAmount = 0;
                int.TryParse(am, out addAmount);
                tmpMd.Anzahl = addAmount;
                tmpMd.mleFlag = mleFlag;

                this.materialien.Add(tmpMd);
            }
        }

        /// <summary>
        /// Sets, rather than adds to, the quantity of an existing line. This is used for quantities
        /// the user changes by hand. Unlike the other add methods, the whole string is compared here,
        /// so an article number containing '_' finds no line.
        /// </summary>
        public void AddEintragZuMatMengenAenderung(string ArtikelNr, int Anzahl, string mleFlag)
        {
            MaterialDetail tmpMd = null;
            if (EintragSchonVorhanden(ArtikelNr.ToString()))
            {
                tmpMd = this.materialien.FirstOrDefault(m => m.Artnr == ArtikelNr);

                tmpMd.Anzahl = Anzahl;
            }
            else
            {
                tmpMd = new MaterialDetail();

                tmpMd.index = this.materialien.Count();

                // A new line from a hand change gets only article number, quantity, flag and index
                // here; no export number is assigned.
                tmpMd.Artnr = ArtikelNr.ToString();
                tmpMd.Anzahl = Anzahl;
                tmpMd.mleFlag = mleFlag;

                this.materialien.Add(tmpMd);
            }
        }

        /// <summary>
        /// Removes by list position, not by the index field, and does not renumber. After a
        /// deletion, NeuIndizieren must run before anything relies on index again. A position out
        /// of range throws.
        /// </summary>
        public void DeleteEintragAusMatListe(int index)
        {
            this.materialien.RemoveAt(index);
        }

        /// <summary>
        /// Removes every line whose group flag equals mleFlag, so a step can rebuild its own group
        /// without touching the others. It first collects the index fields of the matching lines
        /// and then deletes them from the highest down.
        /// </summary>
        public void EntferneEinbauteileMitMleFlag(string mleFlag)
        {
            List<int> tmpList = new List<int>();
            foreach(var e in materialien)
            {
                if (e.mleFlag == mleFlag)
                {
                    // The stored index is used as the position to delete, which is only right
                    // while index equals position.
                    tmpList.Add(e.index);
                }
            }

            if (tmpList.Count > 0)
            {
                // Deleting from the highest position down keeps the lower positions valid.
                // Example: with matches at 2 and 5, removing 2 first would shift the second match
                // to 4, so deleting position 5 would then hit the wrong line or throw.
                tmpList.Sort();
                tmpList.Reverse();

                for (int i = 0; i < tmpList.Count(); i++)
                {
                    DeleteEintragAusMatListe(tmpList[i]);
                }
                // Restores index equal to position for all remaining lines. This only happens when
                // at least one line was removed.
                NeuIndizieren();
            }
        }

        /// <summary>
        /// Returns the line at a list position. A position out of range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public MaterialDetail GibEintragZuIndex(int index)
        {
            return materialien[index];
        }

        /// <summary>
        /// Finds the first line with the same article number and returns its index field. Callers
        /// cannot tell a match on the first line from no match, because both return 0.
        /// </summary>
        public int GibIndexZuEintrag(MaterialDetail mleIN)
        {
            int IndexOut = 0;

            foreach (MaterialDetail tmpMd in materialien)
            {
                if (tmpMd.Artnr == mleIN.Artnr)
                {
                    IndexOut = tmpMd.index;
                    break;
                }
            }

            return IndexOut;
        }

        /// <summary>
        /// Returns true only when the passed entry has an empty group flag and some line has the
        /// same article number. With any non-empty flag on the entry, the result is false whatever
        /// the list holds.
        /// </summary>
        public bool EintragSchonVorhanden(MaterialDetail mleIN)
        {
            bool Ergebnis = false;

            foreach (MaterialDetail tmpMD in materialien)
            {
                if (tmpMD.Artnr == mleIN.Artnr && mleIN.mleFlag == "")    // wird auf Warengruppe ignoriert, wenn übergegeben
                {
                    Ergebnis = true;
                    break;
                }
            }

            return Ergebnis;
        }

        /// <summary>
        /// Compares the number text, cut at the first '_', with the whole stored numbers. Example:
        /// "123_x" and "123" both find a line stored as 123, but neither finds a line stored as
        /// "123_x".
        /// </summary>
        public bool EintragSchonVorhanden(string artnr)
        {
            bool Ergebnis = false;

            string tmpArtnr = "";
            if (artnr.IndexOf('_') >= 0)
            {
                tmpArtnr = artnr.Substring(0, artnr.IndexOf('_'));
            }
            else
            {
                tmpArtnr = artnr;
            }

            foreach (MaterialDetail tmpMD in materialien)
            {
                if (tmpMD.Artnr == tmpArtnr)
                {
                    Ergebnis = true;
                    break;
                }
            }

            return Ergebnis;
        }

        /// <summary>
        /// Returns the first line whose stored number equals the decimal text of artnr, or null if
        /// none does. A line stored with leading zeros or a '_' suffix is not found.
        /// </summary>
        public MaterialDetail GibMirArtikelDetail(int artnr)
        {
            string s_artnr = Convert.ToString(artnr);

            for (int i = 0; i < materialien.Count(); i++)
            {
                if (materialien[i].Artnr == s_artnr)
                    return materialien[i];
            }

            return null;
        }

        /// <summary>
        /// Sets each line's index to its position, which is the rule that removal by flag relies
        /// on.
        /// </summary>
        public void NeuIndizieren()
        {
            for (int i = 0; i < materialien.Count(); i++)
            {
                materialien[i].index = i;
            }
        }

        /// <summary>
        /// Replaces every line's export number with the number the device data finds in its country
        /// pool for the German article number. Nothing happens for an empty list or when the device
        /// data is null.
        /// </summary>
        public void sucheFuerDeutscheArtikelnummernExportnummernHeraus(JsonLueftungsgeraet jsonObj)
        {
            if (materialien.Count > 0 && jsonObj != null)
            {
                foreach (MaterialDetail m in materialien)
                {
                    m.ArtnrExport = jsonObj.ermittleArtikelnummerAusLaenderpoolAnhandDeutscherArtnr(m.Artnr);
                }
            }
        }

        #endregion Zugriffsfunktionen

        #region Ermittlungsfunktionen

        /// <summary>
        /// Rebuilds the whole list from the project. If no price list is passed, a default one is
        /// built from the device JSON and set to the standard EUR list. The rebuild itself runs
        /// only when both the project and the device data are given.
        /// </summary>
        public void baueMateriallisteNeuAuf(Projekt daten, JsonLueftungsgeraet jsonObj, WolfPreisliste wopl = null, QuadaRo woueb = null)
        {
            if (wopl == null)
            {
                WolfPreisliste newWopl = new WolfPreisliste(jsonObj.jsonObjekt);
                newWopl.setzePreisliste(Konstante.StandardPreisliste_EUR, Konstante.StandardPreisliste_EUR);
                wopl = newWopl;
            }

            if (daten != null && jsonObj != null)
            {
                // Clears the list held in daten.materialliste. The steps below add to this
                // object's own materialien.
                daten.materialliste.materialien.Clear();
                // The working totals are fields that step 3 only adds to. They must start at zero
                // here, or a second rebuild would double hose lengths, seals, adapters and design
                // valve counts.
                anzahlDichtung_rund63_WegenBoegen = 0;
                anzahlDichtung_rund75_WegenBoegen = 0;
                anzahlDichtung_rund90_WegenBoegen = 0;
                anzahlDichtung_flach100_WegenBoegen = 0;
                anzahlDichtung_flach140_WegenBoegen = 0;
                schlauchLaenge_rund_63 = 0;
                schlauchLaenge_rund_75 = 0;
                schlauchLaenge_rund_90 = 0;
                schlauchLaenge_Flach100 = 0;
                schlauchLaenge_Flach140 = 0;
                anzahlAdapterFlach140Zuluft = 0;
                anzahlAdapterFlach140Abluft = 0;
                anzahlDesignVentil125R = 0;
                anzahlDesignVentil125Q = 0;

                // The chosen size is passed to the device data before any step looks up article
                // numbers through it.
                jsonObj.SetzeGewaehlteBaugroesse(EnumHelper.GetUebersetzungsText(daten.geraetedaten.grundgeraet));

                // Non-D devices get the base unit, insulated pipe, hose system, connections and
                // accessories. Each step first removes the lines of its own group.
                if (daten.geraetedaten.variante != GeraeteTyp.D)
                {
                    // Step 3 ends by counting clamp rings, and that count reads the insulated pipe
                    // lines added by step 2, so step 2 must run first.
                    schritt_01_Grundgeraet(daten, jsonObj, EnumHelper.GetUebersetzungsText(mleFlag.grundgeraet));
                    schritt_02_ISORohrsystem(daten, jsonObj, EnumHelper.GetUebersetzungsText(mleFlag.isoRohr));
                    schritt_03_KanalsystemJeRaum(daten, EnumHelper.GetUebersetzungsText(mleFlag.kanalSystem));
                    schritt_04_Anschlusskomponenten(daten, EnumHelper.GetUebersetzungsText(mleFlag.anschlussteile));
                    schritt_05_Zubehoer(daten, EnumHelper.GetUebersetzungsText(mleFlag.zubehoer));
                }
                else
                {
                    // For D variants, only push-pull and TELLAREX_D_70 produce lines here. Any
                    // other base unit gets only the final lookups, over whatever lines the list
                    // already holds.
                    if (daten.geraetedaten.grundgeraet == Grundgeraet.PushPull)
                    {
                        // Push-pull lists the units and their room accessories first, then the
                        // accessory group. Step 5 clears only the lines that carry its own flag.
                        schritt_06_DezentralesZubehoerPP(daten, jsonObj, woueb);
                        schritt_05_Zubehoer(daten, EnumHelper.GetUebersetzungsText(mleFlag.zubehoer));
                    }
                    else if(daten.geraetedaten.grundgeraet == Grundgeraet.TELLAREX_D_70)
                    {
                        // For TELLAREX_D_70, step 5 first lists every member of the D-unit article
                        // set with its preset quantity. The per-room amounts of step 6 then merge
                        // into those lines instead of adding new ones.
                        schritt_05_Zubehoer(daten, EnumHelper.GetUebersetzungsText(mleFlag.zubehoer));
                        schritt_06_DezentralesZubehoer(daten, jsonObj);
                    }
                }

                // Names, prices and translations are filled only after all steps have run, so
                // lines added late in any step also get them.
                sucheAnhandArtikelnummerDieFehlendenDatenZumArtikel(daten, jsonObj, wopl);
                // Export numbers are set last and overwrite those given when the lines were added.
                sucheFuerDeutscheArtikelnummernExportnummernHeraus(jsonObj);
            }
        }

        /// <summary>
        /// For each line, this looks up the name and price id in the device data, prices the line
        /// through the price list, sets the translated label, and copies any hand-changed quantity
        /// into Anzahl_Variabel. A line without a mapping keeps its name and price.
        /// </summary>
        private void sucheAnhandArtikelnummerDieFehlendenDatenZumArtikel(Projekt daten, JsonLueftungsgeraet jsonObj, WolfPreisliste wopl)
        {
            if (materialien.Count > 0 && jsonObj != null)
            {
                foreach (MaterialDetail m in materialien)
                {
                    ZuordnungMatNrPreis zuo = jsonObj.sucheMaterialPreisZuordnung(m.Artnr);

                    if (zuo != null)
                    {
                        m.Bezeichnung = zuo.bez;

                        // The price text for the id goes through the price list's adjustment
                        // before it becomes the unit price.
                        string preis = wopl.gibPreis(zuo.pid);
                        m.Einzelpreis = wopl.preisAnpassen(preis);
                    }

                    // An empty translation falls back to the German name. For a base unit line of
                    // a non-push-pull device, the label becomes "unit, connection" when both texts
                    // are non-empty: texts A and B give "A, B".
                    string uid = jsonObj.sucheUebersetzungFuerMaterial(m.Artnr);
                    if (uid.Equals(""))
                    {
                        m.uebersetzteBezeichnung = m.Bezeichnung;

                        if (daten.geraetedaten.IstGrundgeraet(Grundgeraet.PushPull) == false)
                        {
                            if (m.mleFlag == EnumHelper.GetUebersetzungsText(mleFlag.grundgeraet))
                            {
                                string gg = EnumHelper.GetUebersetzungsText(daten.geraetedaten.grundgeraet);
                                string anschl = EnumHelper.GetUebersetzungsText(daten.geraetedaten.anschluss);

                                if (gg != "" && anschl != "")
                                {
                                    m.uebersetzteBezeichnung = gg + ", " + anschl;
                                }
                            }
                        }
                    }
                    else
                    {
                        m.uebersetzteBezeichnung = uid; // setze Bezeichnung in gewählter Sprache
                    }

                    // selbstgeänderte Mengen setzen
                    if (daten.geaendertesMaterial.materialien.Count > 0)
                    {
                        // Every hand-changed entry with the same article number is applied in
                        // turn, so with duplicates the last one wins.
                        foreach (MaterialDetail geaend in daten.geaendertesMaterial.materialien)
                        {
                            if (geaend.Artnr == m.Artnr)
                            {
                                m.Anzahl_Variabel = geaend.Anzahl;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when both the base unit and the connection are chosen. The device data returns
        /// the German number at position 0 and the export number at position 1, and the unit is
        /// listed once.
        /// </summary>
        private void schritt_01_Grundgeraet(Projekt daten, JsonLueftungsgeraet jsonObj, string flag)
        {
            if ((daten.geraetedaten.grundgeraet != Grundgeraet.undef) && (daten.geraetedaten.anschluss != Anschlussvariante.undef))
            {
                this.EntferneEinbauteileMitMleFlag(flag);
                string gg = EnumHelper.GetUebersetzungsText(daten.geraetedaten.grundgeraet);
                string anschl = EnumHelper.GetUebersetzungsText(daten.geraetedaten.anschluss);
                List<string> lArNr = jsonObj.ErmittleArtikelnummernFuerAusfuehrung(gg, anschl);
                AddEintragZuMatListe(lArNr[0], lArNr[1], 1, flag);
            }
        }

        private void schritt_02_ISORohrsystem(Projekt daten, JsonLueftungsgeraet jsonObj, string flag)
        {
            // Clears the insulated pipe group before adding it again, so repeated calls do not
            // stack quantities.
            this.EntferneEinbauteileMitMleFlag(flag);

            // Exactly one size branch applies, checked from DN125 upward, and each adds five enum
            // articles with their preset quantities. The clamp ring quantity added here is later
            // replaced by berechneISOKlemmringe.
            if (daten.geraetedaten.IstGrundgeraetDN125())
            {
                AddEnumEintragZuMatListe(VorgabenISORohr.ISO_Rohr_DN125_2250mm_lang, flag);
                AddEnumEintragZuMatListe(VorgabenISORohr.ISO_Rohr_DN125_Bogen_90g_ohneMuffen, flag);
                AddEnumEintragZuMatListe(VorgabenISORohr.ISO_Rohr_DN125_Bogen_45g_ohneMuffen, flag);
                AddEnumEintragZuMatListe(VorgabenISORohr.ISO_Rohr_DN125_Klemmring, flag);
                AddEnumEintragZuMatListe(VorgabenISORohr.ISO_Rohr_DN125_Befestigungsschelle, flag);
            }
            else if (daten.geraetedaten.IstGrundgeraetDN160())
            {
                AddEnumEintragZuMatListe(VorgabenISORohr.ISO_Rohr_DN160_2250mm_lang, flag);
                AddEnumEintragZuMatListe(VorgabenISORohr.ISO_Rohr_DN160_Bogen_90g_ohneMuffen, flag);
                AddEnumEintragZuMatListe(VorgabenISORohr.ISO_Rohr_DN160_Bogen_45g_ohneMuffen, flag);
                AddEnumEintragZuMatListe(VorgabenISORohr.ISO_Rohr_DN160_Klemmring, flag);
                AddEnumEintragZuMatListe(VorgabenISORohr.ISO_Rohr_DN160_Befestigungsschelle, flag);
            }
            else if (daten.geraetedaten.IstGrundgeraetDN180())
            {
                AddEnumEintragZuMatListe(VorgabenISORohr.ISO_Rohr_DN180_2250mm_lang, flag);
                AddEnumEintragZuMatListe(VorgabenISORohr.ISO_Rohr_DN180_Bogen_90g_ohneMuffen, flag);
                AddEnumEintragZuMatListe(VorgabenISORohr.ISO_Rohr_DN180_Bogen_45g_ohneMuffen, flag);
                AddEnumEintragZuMatListe(VorgabenISORohr.ISO_Rohr_DN180_Klemmring, flag);
                AddEnumEintragZuMatListe(VorgabenISORohr.ISO_Rohr_DN180_Befestigungsschelle, flag);
            }
            else if (daten.geraetedaten.IstGrundgeraetDN200())
            {
                // DN200 uses its own pipe article and a connection piece in place of the fastening
                // clamp.
                AddEnumEintragZuMatListe(VorgabenISORohr.ISO_Rohr_DN200, flag);
                AddEnumEintragZuMatListe(VorgabenISORohr.ISO_Rohr_DN200_Bogen_90g_ohneMuffen, flag);
                AddEnumEintragZuMatListe(VorgabenISORohr.ISO_Rohr_DN200_Bogen_45g_ohneMuffen, flag);
                AddEnumEintragZuMatListe(VorgabenISORohr.ISO_Rohr_DN200_Klemmring, flag);
                AddEnumEintragZuMatListe(VorgabenISORohr.ISO_Rohr_DN200_Anschluss, flag);
            }
            /** für BWL-Experten und ES-Varianten wird das ISO-Material nicht hinzugefügt **/
        }

        /// <summary>
        /// Lists the outside connections and silencers. Sealing collars and roof or wall parts are
        /// skipped when a double grille is used. Silencers are listed for the matched size in every
        /// case, even with a count of zero.
        /// </summary>
        private void schritt_04_Anschlusskomponenten(Projekt daten, string flag)
        {
            this.EntferneEinbauteileMitMleFlag(flag);

            int anzDM = 0;  // Anzahl Dichtungsmanschetten für Dach außen, falls vorhanden

            // One sealing collar per air side that asks for it, so 0 to 2, added as a single line.
            if (daten.geraetedaten.doppelgitterVerwenden == false)
            {
                if (daten.geraetedaten.außenluft.dichtungsmanschette || daten.geraetedaten.fortluft.dichtungsmanschette)
                {
                    if (daten.geraetedaten.außenluft.dichtungsmanschette)
                    {
                        anzDM++;
                    }
                    if (daten.geraetedaten.fortluft.dichtungsmanschette)
                    {
                        anzDM++;
                    }
                    if (anzDM > 0)
                    {
                        string tmpNr = ((int)VorgabenAnschluss.dichtmanschette_Dach).ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, anzDM, flag);
                    }
                }
            }

            if (daten.geraetedaten.IstGrundgeraetDN125())
            {
                if (daten.geraetedaten.doppelgitterVerwenden == false)
                {
                    // Outdoor air and exhaust air each call the helper, so identical parts merge
                    // into one line with quantity 2.
                    schritt_04_setzeAnschlussFuerDN125(daten.geraetedaten.außenluft, flag);
                    schritt_04_setzeAnschlussFuerDN125(daten.geraetedaten.fortluft, flag);
                }

                // Silencer counts come straight from the device data. A count of zero still
                // creates the line, at quantity zero.
                string tmpNr = ((int)VorgabenLueftungsgeraet.schalld_DN125_1000).ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, daten.geraetedaten.AnzahlSchalldaempfer_1000, flag);
                tmpNr = ((int)VorgabenLueftungsgeraet.schalld_DN125_500).ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, daten.geraetedaten.AnzahlSchalldaempfer_500, flag);
                tmpNr = ((int)VorgabenLueftungsgeraet.schalld_DN125_1000_flex).ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, daten.geraetedaten.AnzahlSchalldaempfer_1000_flex, flag);
            }
            if (daten.geraetedaten.IstGrundgeraetDN160())
            {
                if (daten.geraetedaten.doppelgitterVerwenden == false)
                {
                    schritt_04_setzeAnschlussFuerDN160(daten.geraetedaten.außenluft, flag, daten.geraetedaten.grundgeraet);
                    schritt_04_setzeAnschlussFuerDN160(daten.geraetedaten.fortluft, flag, daten.geraetedaten.grundgeraet);
                }

                string tmpNr = ((int)VorgabenLueftungsgeraet.schalld_DN160_1000).ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, daten.geraetedaten.AnzahlSchalldaempfer_1000, flag);
                tmpNr = ((int)VorgabenLueftungsgeraet.schalld_DN160_500).ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, daten.geraetedaten.AnzahlSchalldaempfer_500, flag);
                tmpNr = ((int)VorgabenLueftungsgeraet.schalld_DN160_1000_flex).ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, daten.geraetedaten.AnzahlSchalldaempfer_1000_flex, flag);
            }
            if (daten.geraetedaten.IstGrundgeraetDN180())
            {
                if (daten.geraetedaten.doppelgitterVerwenden == false)
                {
                    schritt_04_setzeAnschlussFuerDN180(daten.geraetedaten.außenluft, flag, daten.geraetedaten.grundgeraet);
                    schritt_04_setzeAnschlussFuerDN180(daten.geraetedaten.fortluft, flag, daten.geraetedaten.grundgeraet);
                }

                string tmpNr = ((int)VorgabenLueftungsgeraet.schalld_DN180_1000).ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, daten.geraetedaten.AnzahlSchalldaempfer_1000, flag);
                tmpNr = ((int)VorgabenLueftungsgeraet.schalld_DN180_500).ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, daten.geraetedaten.AnzahlSchalldaempfer_500, flag);
                tmpNr = ((int)VorgabenLueftungsgeraet.schalld_DN180_1000_flex).ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, daten.geraetedaten.AnzahlSchalldaempfer_1000_flex, flag);
            }
            if (daten.geraetedaten.IstGrundgeraetDN200())
            {
                if (daten.geraetedaten.doppelgitterVerwenden == false)
                {
                    schritt_04_setzeAnschlussFuerDN200(daten.geraetedaten.außenluft, flag);
                    schritt_04_setzeAnschlussFuerDN200(daten.geraetedaten.fortluft, flag);
                }

                // DN200 has no flexible silencer article.
                string tmpNr = ((int)VorgabenLueftungsgeraet.schalld_DN200_1000).ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, daten.geraetedaten.AnzahlSchalldaempfer_1000, flag);
                tmpNr = ((int)VorgabenLueftungsgeraet.schalld_DN200_500).ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, daten.geraetedaten.AnzahlSchalldaempfer_500, flag);
            }
        }

        /// <summary>
        /// Chooses roof or wall parts for one air side of a DN125 unit. Roofs get a red
        /// feed-through, or a black one for any other colour. Pitched roofs add a universal tile in
        /// the same colour, and flat roofs add a flat roof feed-through. Walls get a white hood, or
        /// a black one otherwise. Any other opening type adds nothing.
        /// </summary>
        private void schritt_04_setzeAnschlussFuerDN125(Luftanschluss anschluss, string flag)
        {
            string tmpNr;
            if (anschluss.art.Equals(Durchbruch.Spitzdach) || anschluss.art.Equals(Durchbruch.Flachdach))
            {
                if (anschluss.farbe.Equals(Farbe.Rot))
                {
                    tmpNr = ((int)VorgabenAnschluss.DN125_Dachdurchfuehrung_rot).ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);

                    if (anschluss.art.Equals(Durchbruch.Spitzdach))
                    {
                        tmpNr = ((int)VorgabenAnschluss.DN125_DN160_Universaldachpfanne_rot).ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                    }
                }
                else
                {
                    tmpNr = ((int)VorgabenAnschluss.DN125_Dachdurchfuehrung_schwarz).ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);

                    if (anschluss.art.Equals(Durchbruch.Spitzdach))
                    {
                        tmpNr = ((int)VorgabenAnschluss.DN125_DN160_Universaldachpfanne_schwarz).ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                    }
                }

                // The flat roof piece is the DN160 article, used here for DN125 as well.
                if (anschluss.art.Equals(Durchbruch.Flachdach))
                {
                    tmpNr = ((int)VorgabenAnschluss.DN160_Flachdachdurchfuehrung).ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                }
            }
            else if (anschluss.art.Equals(Durchbruch.Wand))
            {
                if (anschluss.farbe.Equals(Farbe.Weiß))
                {
                    tmpNr = ((int)VorgabenAnschluss.DN125_Wandhaube_weiss).ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                }
                else
                {
                    tmpNr = ((int)VorgabenAnschluss.DN125_Wandhaube_schwarz).ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                }
            }
        }

        /// <summary>
        /// Works like the DN125 helper, with two differences. The four listed devices take a ready
        /// set for pitched or flat roofs instead of separate parts and a colour. An outdoor air
        /// tower gets either the louvre version or the 90 degree bend version.
        /// </summary>
        private void schritt_04_setzeAnschlussFuerDN160(Luftanschluss anschluss, string flag, Grundgeraet _gg)
        {
            string tmpNr;
            if (anschluss.art.Equals(Durchbruch.Spitzdach) || anschluss.art.Equals(Durchbruch.Flachdach))
            {
                if (_gg == Grundgeraet.TELLAREX_F_300_Excellent || _gg == Grundgeraet.TELLAREX_T_300_Excellent || 
                    _gg == Grundgeraet.TELLAREX_2_325 || _gg == Grundgeraet.TELLAREX_2_325_Enthalpie)
                {
                    if (anschluss.art.Equals(Durchbruch.Spitzdach))
                    {
                        tmpNr = ((int)VorgabenAnschluss.DN160_Dachdurchfuehrung_Set_schraeg).ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                    }
                    else if (anschluss.art.Equals(Durchbruch.Flachdach))
                    {
                        tmpNr = ((int)VorgabenAnschluss.DN160_Dachdurchfuehrung_Set_flach).ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                    }
                }
                else
                {
                    if (anschluss.farbe.Equals(Farbe.Rot))
                    {
                        tmpNr = ((int)VorgabenAnschluss.DN160_Dachdurchfuehrung_rot).ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);

                        if (anschluss.art.Equals(Durchbruch.Spitzdach))
                        {
                            tmpNr = ((int)VorgabenAnschluss.DN125_DN160_Universaldachpfanne_rot).ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                        }
                    }
                    else
                    {
                        tmpNr = ((int)VorgabenAnschluss.DN160_Dachdurchfuehrung_schwarz).ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);

                        if (anschluss.art.Equals(Durchbruch.Spitzdach))
                        {
                            tmpNr = ((int)VorgabenAnschluss.DN125_DN160_Universaldachpfanne_schwarz).ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                        }
                    }

                    if (anschluss.art.Equals(Durchbruch.Flachdach))
                    {
                        tmpNr = ((int)VorgabenAnschluss.DN160_Flachdachdurchfuehrung).ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                    }
                }
            }
            else if (anschluss.art.Equals(Durchbruch.Wand))
            {
                if (anschluss.farbe.Equals(Farbe.Weiß))
                {
                    tmpNr = ((int)VorgabenAnschluss.DN160_Wandhaube_weiss).ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                }
                else
                {
                    tmpNr = ((int)VorgabenAnschluss.DN160_Wandhaube_schwarz).ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                }
            }
            else if (anschluss.art.Equals(Durchbruch.Aussenluftturm))
            {
                // For the tower, Lamellenhaube picks the louvre hood article, and any other
                // variant picks the bend article.
                if (anschluss.turmvariante.Equals(TurmVariante.Lamellenhaube))
                {
                    tmpNr = ((int)VorgabenAnschluss.DN160_Aussenluftturm_mit_Lamellenhaube).ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                }
                else
                {
                    tmpNr = ((int)VorgabenAnschluss.DN160_Aussenluftturm_mit_90_Grad_Bogen).ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                }
            }
        }


        /// <summary>
        /// For the three listed devices, roofs take a ready set. Other DN180 units always get the
        /// black feed-through whatever colour is chosen, plus a tile for pitched roofs or a flat
        /// roof piece otherwise. Walls pick a white or a black hood, and towers add nothing here.
        /// </summary>
        private void schritt_04_setzeAnschlussFuerDN180(Luftanschluss anschluss, string flag, Grundgeraet _gg)
        {
            string tmpNr;
            if (anschluss.art.Equals(Durchbruch.Spitzdach) || anschluss.art.Equals(Durchbruch.Flachdach))
            {
                if (_gg == Grundgeraet.TELLAREX_2_400 || _gg == Grundgeraet.TELLAREX_2_450 || _gg == Grundgeraet.TELLAREX_2_600)
                {
                    if (anschluss.art.Equals(Durchbruch.Spitzdach))
                    {
                        tmpNr = ((int)VorgabenAnschluss.DN180_Dachdurchfuehrung_Set_schraeg).ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                    }
                    else if (anschluss.art.Equals(Durchbruch.Flachdach))
                    {
                        tmpNr = ((int)VorgabenAnschluss.DN180_Dachdurchfuehrung_Set_flach).ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                    }
                }
                else
                {
                    tmpNr = ((int)VorgabenAnschluss.DN180_Dachdurchfuehrung_schwarz).ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);

                    if (anschluss.art.Equals(Durchbruch.Spitzdach))
                    {
                        tmpNr = ((int)VorgabenAnschluss.DN180_Universaldachpfanne_schwarz).ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                    }
                    else
                    {
                        tmpNr = ((int)VorgabenAnschluss.DN180_Flachdachdurchfuehrung).ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                    }
                }
            }
            else if (anschluss.art.Equals(Durchbruch.Wand))
            {
                if (anschluss.farbe.Equals(Farbe.Weiß))
                {
                    tmpNr = ((int)VorgabenAnschluss.DN180_Wandhaube_weiss).ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                }
                else
                {
                    tmpNr = ((int)VorgabenAnschluss.DN180_Wandhaube_schwarz).ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                }
            }
        }

        /// <summary>
        /// DN200 roofs use the DN180 set articles, and a wall opening takes a weather grille. No
        /// colour choice applies.
        /// </summary>
        private void schritt_04_setzeAnschlussFuerDN200(Luftanschluss anschluss, string flag)
        {
            string tmpNr;
            if (anschluss.art.Equals(Durchbruch.Spitzdach))
            {
                tmpNr = ((int)VorgabenAnschluss.DN180_Dachdurchfuehrung_Set_schraeg).ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
            }
            else if (anschluss.art.Equals(Durchbruch.Flachdach))
            {
                tmpNr = ((int)VorgabenAnschluss.DN180_Dachdurchfuehrung_Set_flach).ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
            }
            else if (anschluss.art.Equals(Durchbruch.Wand))
            {
                tmpNr = ((int)VorgabenAnschluss.DN200_Wetterschutzgitter).ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
            }
        }

        /// <summary>
        /// Rebuilds the accessory group: the preset article set for the device type, the chosen
        /// extras, filter bags and VEasy regulators.
        /// </summary>
        private void schritt_05_Zubehoer(Projekt daten, string flag)
        {
            this.EntferneEinbauteileMitMleFlag(flag);

            // Each member of the matching enum is listed with its preset quantity, so the order of
            // the enum sets the order of these lines.
            if (daten.geraetedaten.grundgeraet == Grundgeraet.TELLAREX_D_70)
            {
                foreach (VorgabenLueftungsgeraet_DGeraet l in EnumHelper.GetEnumAlsArray<VorgabenLueftungsgeraet_DGeraet>())
                {
                    AddEnumEintragZuMatListe(l, flag);
                }
            }
            else if (daten.geraetedaten.grundgeraet == Grundgeraet.PushPull)
            {
                foreach (VorgabenLueftungsgeraet_PushPull_Zubehoer_0Artikel l in EnumHelper.GetEnumAlsArray<VorgabenLueftungsgeraet_PushPull_Zubehoer_0Artikel>())
                {
                    AddEnumEintragZuMatListe(l, flag);
                }
            }
            else
            {
                foreach (VorgabenZusatzartikel l in EnumHelper.GetEnumAlsArray<VorgabenZusatzartikel>())
                {
                    AddEnumEintragZuMatListe(l, flag);
                }
            }

            // hinzugefügte Artikel des gewählten zusätzlichen Zubehörs
            foreach (ZubehoerEintrag z in daten.geraetedaten.zubehoerList)
            {
                // Each chosen extra is added once. Numbers containing '_' are left out here.
                if (z.gewaehlt && z.sNr.IndexOf('_')== -1)
                {
                    AddEintragZuMatListe(z.sNr, z.sNrExp, 1, flag);
                }
            }


            // Filtertüte hinzufügen nach Berechnung der Anzahl der Abl.ventile ohne Küche
            if (daten.geraetedaten.mitFiltertuete)
            {
                // Filter bags are counted from the extract valves in Uniair rooms other than
                // kitchens. With no such valves, no bag line is touched.
                int anzVentOhneKueche = BerechneAnzahlAbluftventileOhneKueche(daten); 
                if (anzVentOhneKueche > 0)
                {
                    float fMenge = (float)anzVentOhneKueche;
                    // One bag per started group of five valves. Example: 7 valves give 7/5 = 1.4,
                    // rounded up to 2; 10 valves give 2, and 11 give 3.
                    fMenge = (float)(Math.Ceiling(fMenge / 5));
                    int getSNr = (int)VorgabenKanalsystem.allg_Filtertuete;
                    string tmpNr = getSNr.ToString();

                    int index = -1;
                    int res = -1;

                    // Finds the last line whose article number or export number equals the bag
                    // number.
                    foreach (MaterialDetail m in materialien)
                    {
                        index++;
                        if (m.Artnr == tmpNr || m.ArtnrExport == tmpNr)
                        {
                            res = index;
                        }
                    }

                    // Deleting the old line before adding makes the new quantity replace any
                    // preset quantity rather than add to it.
                    if (res >= 0)
                        DeleteEintragAusMatListe(res);

                    // The new line is given the accessory flag explicitly, which is the same group
                    // that step 5 clears at its start.
                    AddEintragZuMatListe(tmpNr, tmpNr, (int)fMenge, EnumHelper.GetUebersetzungsText(mleFlag.zubehoer));
                }
            }

            // Berechnung bei VEasy Volumenstromreglern wegen Mindestabhanf wegen Batterie
            if (daten.geraetedaten.mitVeasy)
            {
                // VEasy regulators follow the same replace pattern. Their count comes from the
                // project, and a count of zero still lists the article.
                int getSNr = (int)VorgabenKanalsystem.allg_volRegler_VEasy;
                string tmpNr = getSNr.ToString();

                int index = -1;
                int res = -1;

                foreach (MaterialDetail m in materialien)
                {
                    index++;
                    if (m.Artnr == tmpNr || m.ArtnrExport == tmpNr)
                    {
                        res = index;
                    }
                }

                if (res >= 0)
                    DeleteEintragAusMatListe(res);

                int anVolReg = daten.berechneAnzahlVEasyVolumenstromregler();
                AddEintragZuMatListe(tmpNr, tmpNr, anVolReg, EnumHelper.GetUebersetzungsText(mleFlag.zubehoer));
            }
        }

        /// <summary>
        /// Counts valves, not rooms: every valve in a room that is Uniair, extract and not a
        /// kitchen adds one.
        /// </summary>
        private int BerechneAnzahlAbluftventileOhneKueche(Projekt daten)
        {
            int anz = 0;
            foreach (Etage e in daten.gebaeudedaten.etagen)
            {
                foreach (Raum r in e.raeume)
                {
                    if (r.Ventilausfuehrung_Uniair() && r.lufttyp == Lufttyp.abluft && r.raumtyp != Raumtyp.kueche)
                    {
                        foreach (Ventil v in r.ventile)
                        {
                            anz++;
                        }
                    }
                }
            }
            return anz;
        }

        /// <summary>
        /// Builds the hose system group in a fixed order. It lists floor grilles, walks every room
        /// to add per-valve parts and collect totals, and then chooses the distributor from those
        /// totals. After that come design and kitchen valves, hose rolls and seals per system,
        /// throttle discs, and finally the insulated pipe clamp rings.
        /// </summary>
        private void schritt_03_KanalsystemJeRaum(Projekt daten, string flag)
        {
            // These two counts are reused for each hose system below. A system with zero rolls
            // adds nothing.
            int schlauchrollenAnzahlFuerSystem = 0;
            int schlauchAnschluesseFuerSystem = 0;

            this.EntferneEinbauteileMitMleFlag(flag);
            string tmpNr;

            // Bodengitter Weiss
            if (daten.Anzahlventilezuluftbodengitterweis > 0)
            {
                // Floor grille counts come directly from the project and are listed only when
                // positive.
                int getSNr = (int)VorgabenKanalsystem.allg_Bodengitter_Weiss;
                tmpNr = getSNr.ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, daten.Anzahlventilezuluftbodengitterweis, flag);
            }
            // Bodengitter Edelstahl
            if (daten.Anzahlventilezuluftbodengitteredelstahl > 0)
            {
                int getSNr = (int)VorgabenKanalsystem.allg_Bodengitter_Edelstahl;
                tmpNr = getSNr.ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, daten.Anzahlventilezuluftbodengitteredelstahl, flag);
            }

            foreach (Etage e in daten.gebaeudedaten.etagen)
            {
                foreach (Raum r in e.raeume)
                {
                    // The inverse of f150ExcLV is passed as neuerLuftverteiler, so distributor
                    // adapters per hose are added only when f150ExcLV is off.
                    schritt_03_KanalsystemFuerRaum(r, flag, !daten.geraetedaten.f150ExcLV);
                }
            }

            #region neue Luftverteiler ohne Winkeladapter 25.02.21

            // The outlet counts are computed only in the branch without f150ExcLV, where they
            // decide the distributor size.
            int anzahlSchlauchableitungenZuluftTraditionell = 0;
            int anzahlSchlauchableitungenAbluftTraditionell = 0;

            if (daten.geraetedaten.f150ExcLV)
            {
                // With f150ExcLV, the distributor article depends on hose system id 0, 1 or 2 and
                // on the device, and it is listed at quantity 0. Any other id or device adds no
                // distributor.
                switch (daten.schlauchsystem.SchlauchID)
                {
                    case 0: // rund 63
                        if (daten.geraetedaten.grundgeraet == Grundgeraet.TELLAREX_F_150_Excellent || daten.geraetedaten.grundgeraet == Grundgeraet.TELLAREX_F_200_Excellent)
                        {
                            int getSNr = (int)VorgabenLueftungsgeraet.luftverteiler_F150_rund63;
                            tmpNr = getSNr.ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, 0, flag);
                        }
                        else if (daten.geraetedaten.grundgeraet == Grundgeraet.TELLAREX_F_300_Excellent)
                        {
                            int getSNr = (int)VorgabenLueftungsgeraet.luftverteiler_F300_rund63;
                            tmpNr = getSNr.ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, 0, flag);
                        }
                        break;

                    case 1: // rund 75
                        if (daten.geraetedaten.grundgeraet == Grundgeraet.TELLAREX_F_150_Excellent || daten.geraetedaten.grundgeraet == Grundgeraet.TELLAREX_F_200_Excellent)
                        {
                            int getSNr = (int)VorgabenLueftungsgeraet.luftverteiler_F150_rund75;
                            tmpNr = getSNr.ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, 0, flag);
                        }
                        else if (daten.geraetedaten.grundgeraet == Grundgeraet.TELLAREX_F_300_Excellent)
                        {
                            int getSNr = (int)VorgabenLueftungsgeraet.luftverteiler_F300_rund75;
                            tmpNr = getSNr.ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, 0, flag);
                        }
                        break;

                    case 2: // flach 50x100
                        if (daten.geraetedaten.grundgeraet == Grundgeraet.TELLAREX_F_150_Excellent || daten.geraetedaten.grundgeraet == Grundgeraet.TELLAREX_F_200_Excellent)
                        {
                            int getSNr = (int)VorgabenLueftungsgeraet.luftverteiler_F150_flach100;
                            tmpNr = getSNr.ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, 0, flag);
                        }
                        else if (daten.geraetedaten.grundgeraet == Grundgeraet.TELLAREX_F_300_Excellent)
                        {
                            int getSNr = (int)VorgabenLueftungsgeraet.luftverteiler_F300_flach100;
                            tmpNr = getSNr.ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, 0, flag);
                        }
                        break;
                }

                // Collar ring articles: F150 and F300 are listed at 0, while F200 takes the F150
                // article at quantity 1.
                if (daten.geraetedaten.grundgeraet == Grundgeraet.TELLAREX_F_150_Excellent)
                {
                    int getSNr = (int)VorgabenLueftungsgeraet.bundringe_F150;
                    tmpNr = getSNr.ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, 0, flag);
                }
                else if (daten.geraetedaten.grundgeraet == Grundgeraet.TELLAREX_F_200_Excellent)
                {
                    int getSNr = (int)VorgabenLueftungsgeraet.bundringe_F150;
                    tmpNr = getSNr.ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                }
                else if (daten.geraetedaten.grundgeraet == Grundgeraet.TELLAREX_F_300_Excellent)
                {
                    int getSNr = (int)VorgabenLueftungsgeraet.bundringe_F300;
                    tmpNr = getSNr.ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, 0, flag);
                }
            }
            else
            {
                // Outlet counts per air type come from the project and feed the distributor choice
                // below.
                anzahlSchlauchableitungenZuluftTraditionell = daten.berechneAnzahlSchlauchabgaenge(Lufttyp.zuluft);
                anzahlSchlauchableitungenAbluftTraditionell = daten.berechneAnzahlSchlauchabgaenge(Lufttyp.abluft);

                Luftverteiler luftverteiler = daten.geraetedaten.luftverteilerVariante;
                switch (luftverteiler)
                {
                    case Luftverteiler.miniLV:

                        // Only these three devices list the mini_6_75 and mini_8_75 articles. All
                        // candidate sizes are first listed at 0, so they appear in a fixed order,
                        // and the chosen size then merges up to 1.
                        if (daten.geraetedaten.grundgeraet == Grundgeraet.TELLAREX_180_Excellent || daten.geraetedaten.grundgeraet == Grundgeraet.TELLAREX_2_225 || daten.geraetedaten.grundgeraet == Grundgeraet.TELLAREX_F_150_Excellent)
                        {
                            int getSNr = (int)VorgabenKanalsystem.luftverteiler_mini_6_75;
                            tmpNr = getSNr.ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, 0, flag);

                            getSNr = (int)VorgabenKanalsystem.luftverteiler_mini_8_75;
                            tmpNr = getSNr.ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, 0, flag);
                        }

                        int getSNr2 = (int)VorgabenKanalsystem.luftverteiler_mini_12_75;
                        tmpNr = getSNr2.ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, 0, flag);

                        getSNr2 = (int)VorgabenKanalsystem.luftverteiler_mini_16_75;
                        tmpNr = getSNr2.ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, 0, flag);

                        if (daten.geraetedaten.grundgeraet == Grundgeraet.TELLAREX_180_Excellent || daten.geraetedaten.grundgeraet == Grundgeraet.TELLAREX_2_225 || daten.geraetedaten.grundgeraet == Grundgeraet.TELLAREX_F_150_Excellent)
                        {
                            // Supply side choice by outlet count. Example: 7 outlets fail the <=6
                            // test and meet <=8, which raises mini_8_75 from 0 to 1. Above 16
                            // outlets, the 24st_16rk article is used.
                            if (anzahlSchlauchableitungenZuluftTraditionell <= 6)
                            {
                                getSNr2 = (int)VorgabenKanalsystem.luftverteiler_mini_6_75;
                                tmpNr = getSNr2.ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                            }
                            else if (anzahlSchlauchableitungenZuluftTraditionell <= 8)
                            {
                                getSNr2 = (int)VorgabenKanalsystem.luftverteiler_mini_8_75;
                                tmpNr = getSNr2.ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                            }
                            else if (anzahlSchlauchableitungenZuluftTraditionell <= 12)
                            {
                                getSNr2 = (int)VorgabenKanalsystem.luftverteiler_mini_12_75;
                                tmpNr = getSNr2.ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                            }
                            else if (anzahlSchlauchableitungenZuluftTraditionell <= 16)
                            {
                                getSNr2 = (int)VorgabenKanalsystem.luftverteiler_mini_16_75;
                                tmpNr = getSNr2.ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                            }
                            else
                            {
                                getSNr2 = (int)VorgabenKanalsystem.luftverteiler_24st_16rk;
                                tmpNr = getSNr2.ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                            }
                        }
                        else
                        {
                            // Other devices start at the 12 article, so 5 outlets still take
                            // mini_12_75.
                            if (anzahlSchlauchableitungenZuluftTraditionell <= 12)
                            {
                                getSNr2 = (int)VorgabenKanalsystem.luftverteiler_mini_12_75;
                                tmpNr = getSNr2.ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                            }
                            else if (anzahlSchlauchableitungenZuluftTraditionell <= 16)
                            {
                                getSNr2 = (int)VorgabenKanalsystem.luftverteiler_mini_16_75;
                                tmpNr = getSNr2.ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                            }
                            else
                            {
                                getSNr2 = (int)VorgabenKanalsystem.luftverteiler_24st_16rk;
                                tmpNr = getSNr2.ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                            }
                        }

                        // The extract side uses the same limits. When both sides pick the same
                        // size, they merge into one line with quantity 2.
                        if (daten.geraetedaten.grundgeraet == Grundgeraet.TELLAREX_180_Excellent || daten.geraetedaten.grundgeraet == Grundgeraet.TELLAREX_2_225 || daten.geraetedaten.grundgeraet == Grundgeraet.TELLAREX_F_150_Excellent)
                        {
                            if (anzahlSchlauchableitungenAbluftTraditionell <= 6)
                            {
                                getSNr2 = (int)VorgabenKanalsystem.luftverteiler_mini_6_75;
                                tmpNr = getSNr2.ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                            }
                            else if (anzahlSchlauchableitungenAbluftTraditionell <= 8)
                            {
                                getSNr2 = (int)VorgabenKanalsystem.luftverteiler_mini_8_75;
                                tmpNr = getSNr2.ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                            }
                            else if (anzahlSchlauchableitungenAbluftTraditionell <= 12)
                            {
                                getSNr2 = (int)VorgabenKanalsystem.luftverteiler_mini_12_75;
                                tmpNr = getSNr2.ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                            }
                            else if (anzahlSchlauchableitungenAbluftTraditionell <= 16)
                            {
                                getSNr2 = (int)VorgabenKanalsystem.luftverteiler_mini_16_75;
                                tmpNr = getSNr2.ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                            }
                            else
                            {
                                getSNr2 = (int)VorgabenKanalsystem.luftverteiler_24st_16rk;
                                tmpNr = getSNr2.ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                            }
                        }
                        else
                        {
                            if (anzahlSchlauchableitungenAbluftTraditionell <= 12)
                            {
                                getSNr2 = (int)VorgabenKanalsystem.luftverteiler_mini_12_75;
                                tmpNr = getSNr2.ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                            }
                            else if (anzahlSchlauchableitungenAbluftTraditionell <= 16)
                            {
                                getSNr2 = (int)VorgabenKanalsystem.luftverteiler_mini_16_75;
                                tmpNr = getSNr2.ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                            }
                            else
                            {
                                getSNr2 = (int)VorgabenKanalsystem.luftverteiler_24st_16rk;
                                tmpNr = getSNr2.ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                            }
                        }
                        break;

                    // Both Uniair variants add the basic or premium distributor, plus connection
                    // stub sets chosen by outlet count, for each air side. TELLAREX_D_70 gets none
                    // of these.
                    case Luftverteiler.uniairLV_basic:
                    case Luftverteiler.uniairLV_premium:

                        //uniair frische Luft
                        getSNr2 = (int)VorgabenKanalsystem.luftverteiler_UniAir_AnschlussStutzenSet;
                        string tmpArt0 = getSNr2.ToString();
                        string tmpArt1;

                        if (daten.geraetedaten.luftverteilerVariante == Luftverteiler.uniairLV_basic)
                        {
                            getSNr2 = (int)VorgabenKanalsystem.luftverteiler_UniAir_basic;
                            tmpArt1 = getSNr2.ToString();
                        }
                        else
                        {
                            getSNr2 = (int)VorgabenKanalsystem.luftverteiler_UniAir_premium;
                            tmpArt1 = getSNr2.ToString();
                        }

                        if (!daten.geraetedaten.IstGrundgeraet(Grundgeraet.TELLAREX_D_70))
                        {
                            // uniair fresh air
                            if (anzahlSchlauchableitungenZuluftTraditionell <= 10)
                            {
                                // Up to 10 outlets, only the distributor is added; 11 to 14 add
                                // one stub set, and 15 to 18 add two. Above 18, nothing is added
                                // for that side. Example: 12 supply and 8 extract outlets give
                                // distributor 2 and stub set 1.
                                AddEintragZuMatListe(tmpArt1, tmpArt1, 1, flag);
                            }
                            else if (anzahlSchlauchableitungenZuluftTraditionell <= 14)
                            {
                                AddEintragZuMatListe(tmpArt1, tmpArt1, 1, flag);
                                AddEintragZuMatListe(tmpArt0, tmpArt0, 1, flag);
                            }
                            else if (anzahlSchlauchableitungenZuluftTraditionell <= 18)
                            {
                                AddEintragZuMatListe(tmpArt1, tmpArt1, 1, flag);
                                AddEintragZuMatListe(tmpArt0, tmpArt0, 2, flag);
                            }

                            // uniair room air
                            if (anzahlSchlauchableitungenAbluftTraditionell <= 10)
                            {
                                // The extract side repeats the same limits, and its articles merge
                                // into the lines the supply side created.
                                AddEintragZuMatListe(tmpArt1, tmpArt1, 1, flag);
                            }
                            else if (anzahlSchlauchableitungenAbluftTraditionell <= 14)
                            {
                                AddEintragZuMatListe(tmpArt1, tmpArt1, 1, flag);
                                AddEintragZuMatListe(tmpArt0, tmpArt0, 1, flag);
                            }
                            else if (anzahlSchlauchableitungenAbluftTraditionell <= 18)
                            {
                                AddEintragZuMatListe(tmpArt1, tmpArt1, 1, flag);
                                AddEintragZuMatListe(tmpArt0, tmpArt0, 2, flag);
                            }
                        }
                        break;

                    default:
                        // Standard-Luftverteiler
                        // Zuluft
                        if (anzahlSchlauchableitungenZuluftTraditionell <= 8 && anzahlAdapterFlach140Zuluft <= 6)
                        {
                            // Standard distributor: per air side, the smallest size for which both
                            // the outlet limit and the flat 140 adapter limit hold. Example: 10
                            // outlets with 4 adapters fail the limit of 8 and take 16st_08rk.
                            // Beyond 24 outlets or 18 adapters, nothing is added.
                            getSNr2 = (int)VorgabenKanalsystem.luftverteiler_08st_04rk;
                            tmpNr = getSNr2.ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                        }
                        else if (anzahlSchlauchableitungenZuluftTraditionell <= 16 && anzahlAdapterFlach140Zuluft <= 12)
                        {
                            getSNr2 = (int)VorgabenKanalsystem.luftverteiler_16st_08rk;
                            tmpNr = getSNr2.ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                        }
                        else if (anzahlSchlauchableitungenZuluftTraditionell <= 24 && anzahlAdapterFlach140Zuluft <= 18)
                        {
                            getSNr2 = (int)VorgabenKanalsystem.luftverteiler_24st_16rk;
                            tmpNr = getSNr2.ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                        }

                        // Extract side, with the same limits checked against the extract flat 140
                        // adapter count.
                        if (anzahlSchlauchableitungenAbluftTraditionell <= 8 && anzahlAdapterFlach140Abluft <= 6)
                        {
                            getSNr2 = (int)VorgabenKanalsystem.luftverteiler_08st_04rk;
                            tmpNr = getSNr2.ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                        }
                        else if (anzahlSchlauchableitungenAbluftTraditionell <= 16 && anzahlAdapterFlach140Abluft <= 12)
                        {
                            getSNr2 = (int)VorgabenKanalsystem.luftverteiler_16st_08rk;
                            tmpNr = getSNr2.ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                        }
                        else if (anzahlSchlauchableitungenAbluftTraditionell <= 24 && anzahlAdapterFlach140Abluft <= 18)
                        {
                            getSNr2 = (int)VorgabenKanalsystem.luftverteiler_24st_16rk;
                            tmpNr = getSNr2.ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                        }
                        break;
                }
            }

            // auszugebende Design Ventile
            if (anzahlDesignVentil125R > 0)
            {
                // The design valve counts come from the room walk above, which must therefore run
                // before this.
                int getSNr = (int)VorgabenKanalsystem.allg_Ventil_Uniair_DN125_R;
                tmpNr = getSNr.ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, anzahlDesignVentil125R, flag);
            }
            if (anzahlDesignVentil125Q > 0)
            {
                int getSNr = (int)VorgabenKanalsystem.allg_Ventil_Uniair_DN125_Q;
                tmpNr = getSNr.ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, anzahlDesignVentil125Q, flag);
            }

            // auszugebende Küchenabluftventile
            if (daten.AnzahlKuechenAbluft>0)
            {
                // Kitchen extract valves are counted by the project, not by the room walk.
                int getSNr = (int)VorgabenKanalsystem.allg_KuechenAbluftventil;
                tmpNr = getSNr.ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, daten.AnzahlKuechenAbluft, flag);
            }

            #endregion Luftverteiler ohne Winkeladapter neue Version

            // Schläuche
            schlauchrollenAnzahlFuerSystem = daten.berechneSchlauchrollenAnzahlFuerSystem(Schlauchsysteme.flach_100, schlauchLaenge_Flach100);

            // Rolls come from the collected length and connections from the project. Each system
            // block runs only when there is at least one roll.
            schlauchAnschluesseFuerSystem = daten.berechneAnzahlSchlauchanschluesseFuerSystem(Schlauchsysteme.flach_100);
            if (schlauchrollenAnzahlFuerSystem > 0)
            {
                // flag is reassigned to the system's own group here. It keeps the last value
                // assigned for the throttle discs added later in this method.
                flag = EnumHelper.GetUebersetzungsText(mleFlag.kanalSystem_flach50x100);

                int getSNr = (int)VorgabenKanalsystem.flach100_Schlauchrolle_Antistat;
                tmpNr = getSNr.ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, schlauchrollenAnzahlFuerSystem, flag);
                getSNr = (int)VorgabenKanalsystem.flach100_Klickverbinder;
                tmpNr = getSNr.ToString();
                // Click connectors are listed at quantity 0 in every system block.
                AddEintragZuMatListe(tmpNr, tmpNr, 0, flag);
                // Seal bags are worked out from the connections plus the bend seals collected in
                // the room walk.
                int anzDicht = daten.berechneAnzahlDichtungsbeutel(schlauchAnschluesseFuerSystem, anzahlDichtung_flach100_WegenBoegen);
                getSNr = (int)VorgabenKanalsystem.flach100_Dichtring;
                tmpNr = getSNr.ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, anzDicht, flag);
                // The pipe cap is added with its preset enum quantity.
                AddEnumEintragZuMatListe(VorgabenKanalsystem.flach100_Rohrkappe, flag);
            }
            schlauchrollenAnzahlFuerSystem = daten.berechneSchlauchrollenAnzahlFuerSystem(Schlauchsysteme.flach_140, schlauchLaenge_Flach140);
            schlauchAnschluesseFuerSystem = daten.berechneAnzahlSchlauchanschluesseFuerSystem(Schlauchsysteme.flach_140);
            if (schlauchrollenAnzahlFuerSystem > 0)
            {
                flag = EnumHelper.GetUebersetzungsText(mleFlag.kanalSystem_flach50x140);

                int getSNr = (int)VorgabenKanalsystem.flach140_Schlauchrolle_Antistat;
                tmpNr = getSNr.ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, schlauchrollenAnzahlFuerSystem, flag);
                getSNr = (int)VorgabenKanalsystem.flach140_Klickverbinder;
                tmpNr = getSNr.ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, 0, flag);
                int anzDicht = daten.berechneAnzahlDichtungsbeutel(schlauchAnschluesseFuerSystem, anzahlDichtung_flach140_WegenBoegen);
                getSNr = (int)VorgabenKanalsystem.flach140_Dichtring;
                tmpNr = getSNr.ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, anzDicht, flag);
                AddEnumEintragZuMatListe(VorgabenKanalsystem.flach140_Rohrkappe, flag);
            }
            schlauchrollenAnzahlFuerSystem = daten.berechneSchlauchrollenAnzahlFuerSystem(Schlauchsysteme.rund_63, schlauchLaenge_rund_63);
            schlauchAnschluesseFuerSystem = daten.berechneAnzahlSchlauchanschluesseFuerSystem(Schlauchsysteme.rund_63);
            if (schlauchrollenAnzahlFuerSystem > 0)
            {
                flag = EnumHelper.GetUebersetzungsText(mleFlag.kanalSystem_rund63);
                int getSNr;

                // For round 63 and 75, antistatic rolls carry the count when antistatic is chosen
                // or the es_ES calculation core is active; outside es_ES, the smooth-inside roll
                // is also listed at 0. Otherwise the antistatic roll is listed at 0 and the
                // smooth-inside roll carries the count.
                if (daten.schlauchsystem.Antistatisch == true || daten.gebaeudedaten._berechnungskern.Equals(Berechnungskern.es_ES))
                {
                    getSNr = (int)VorgabenKanalsystem.rund63_Schlauchrolle_Antistat;
                    tmpNr = getSNr.ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, schlauchrollenAnzahlFuerSystem, flag);
                    if (!daten.gebaeudedaten._berechnungskern.Equals(Berechnungskern.es_ES))
                    {
                        getSNr = (int)VorgabenKanalsystem.rund63_Schlauchrolle_GlatteIH;
                        tmpNr = getSNr.ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, 0, flag);
                    }
                }
                else
                {
                    getSNr = (int)VorgabenKanalsystem.rund63_Schlauchrolle_Antistat;
                    tmpNr = getSNr.ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, 0, flag);
                    getSNr = (int)VorgabenKanalsystem.rund63_Schlauchrolle_GlatteIH;
                    tmpNr = getSNr.ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, schlauchrollenAnzahlFuerSystem, flag);
                }

                getSNr = (int)VorgabenKanalsystem.rund63_Klickverbinder;
                tmpNr = getSNr.ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, 0, flag);
                int anzDicht = daten.berechneAnzahlDichtungsbeutel(schlauchAnschluesseFuerSystem, anzahlDichtung_rund63_WegenBoegen);
                getSNr = (int)VorgabenKanalsystem.rund63_Dichtring;
                tmpNr = getSNr.ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, anzDicht, flag);
                getSNr = (int)VorgabenKanalsystem.rund63_Klickring;
                tmpNr = getSNr.ToString();
                // Click rings use the same count as the seal bags.
                AddEintragZuMatListe(tmpNr, tmpNr, anzDicht, flag);
                AddEnumEintragZuMatListe(VorgabenKanalsystem.rund63_Rohrkappe, flag);
            }
            schlauchrollenAnzahlFuerSystem = daten.berechneSchlauchrollenAnzahlFuerSystem(Schlauchsysteme.rund_75, schlauchLaenge_rund_75);
            schlauchAnschluesseFuerSystem = daten.berechneAnzahlSchlauchanschluesseFuerSystem(Schlauchsysteme.rund_75);
            if (schlauchrollenAnzahlFuerSystem > 0)
            {
                flag = EnumHelper.GetUebersetzungsText(mleFlag.kanalSystem_rund75);
                int getSNr;

                if (daten.schlauchsystem.Antistatisch == true || daten.gebaeudedaten._berechnungskern.Equals(Berechnungskern.es_ES))
                {
                    getSNr = (int)VorgabenKanalsystem.rund75_Schlauchrolle_Antistat;
                    tmpNr = getSNr.ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, schlauchrollenAnzahlFuerSystem, flag);
                    if (!daten.gebaeudedaten._berechnungskern.Equals(Berechnungskern.es_ES))
                    {
                        getSNr = (int)VorgabenKanalsystem.rund75_Schlauchrolle_GlatteIH;
                        tmpNr = getSNr.ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, 0, flag);
                    }
                }
                else
                {
                    getSNr = (int)VorgabenKanalsystem.rund75_Schlauchrolle_Antistat;
                    tmpNr = getSNr.ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, 0, flag);
                    getSNr = (int)VorgabenKanalsystem.rund75_Schlauchrolle_GlatteIH;
                    tmpNr = getSNr.ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, schlauchrollenAnzahlFuerSystem, flag);
                }

                getSNr = (int)VorgabenKanalsystem.rund75_Klickverbinder;
                tmpNr = getSNr.ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, 0, flag);
                int anzDicht = daten.berechneAnzahlDichtungsbeutel(schlauchAnschluesseFuerSystem, anzahlDichtung_rund75_WegenBoegen);
                getSNr = (int)VorgabenKanalsystem.rund75_Dichtring;
                tmpNr = getSNr.ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, anzDicht, flag);
                getSNr = (int)VorgabenKanalsystem.rund75_Klickring;
                tmpNr = getSNr.ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, anzDicht, flag);
                AddEnumEintragZuMatListe(VorgabenKanalsystem.rund75_Rohrkappe, flag);
            }
            schlauchrollenAnzahlFuerSystem = daten.berechneSchlauchrollenAnzahlFuerSystem(Schlauchsysteme.rund_90, schlauchLaenge_rund_90);
            schlauchAnschluesseFuerSystem = daten.berechneAnzahlSchlauchanschluesseFuerSystem(Schlauchsysteme.rund_90);
            // Round 90 has only the antistatic roll, which takes the count directly.
            if (schlauchrollenAnzahlFuerSystem > 0)
            {
                flag = EnumHelper.GetUebersetzungsText(mleFlag.kanalSystem_rund90);
                int getSNr = (int)VorgabenKanalsystem.rund90_Schlauchrolle_Antistat;
                tmpNr = getSNr.ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, schlauchrollenAnzahlFuerSystem, flag);
                getSNr = (int)VorgabenKanalsystem.rund90_Klickverbinder;
                tmpNr = getSNr.ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, 0, flag);
                int anzDicht = daten.berechneAnzahlDichtungsbeutel(schlauchAnschluesseFuerSystem, anzahlDichtung_rund90_WegenBoegen);
                getSNr = (int)VorgabenKanalsystem.rund90_Dichtring;
                tmpNr = getSNr.ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, anzDicht, flag);
                getSNr = (int)VorgabenKanalsystem.rund90_Klickring;
                tmpNr = getSNr.ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, anzDicht, flag);
                AddEnumEintragZuMatListe(VorgabenKanalsystem.rund90_Rohrkappe, flag);
            }

            int anzDros = daten.AnzahlDrosselscheiben();
            // Throttle discs are left out with VEasy. Otherwise the project turns the disc count
            // into a number of bags.
            if (anzDros > 0 && !daten.geraetedaten.mitVeasy)     // bei VEasy nicht ausgeben
            {
                int anzBeutel = daten.berechneAnzahlDrosselbeutel(anzDros);
                int getSNr;
                // The flat F150Exc disc applies only with f150ExcLV and the flat_100 system id;
                // every other case takes the round disc.
                if (daten.geraetedaten.f150ExcLV && daten.schlauchsystem.SchlauchID == EnumHelper.GetWertVonEnum(Schlauchsysteme.flach_100))
                {
                    getSNr = (int)VorgabenKanalsystem.allg_Drosselscheibe_Flach_F150Exc;
                    tmpNr = getSNr.ToString();
                }
                else
                {
                    getSNr = (int)VorgabenKanalsystem.allg_Drosselscheibe_Rund;
                    tmpNr = getSNr.ToString();
                }

                // The line carries the current value of flag: the last hose system group set
                // above, or the hose system group if no system had rolls.
                AddEintragZuMatListe(tmpNr, tmpNr, anzBeutel, flag);
            }

            // Clamp rings are counted last, from the insulated pipe lines of step 2 and any
            // hand-changed quantities.
            berechneISOKlemmringe(daten);

        }

        /// <summary>
        /// Walks each valve of a room. It counts design valves first, then adds parts for the
        /// primary hose run and, if a secondary hose system is set, for the secondary run. Transfer
        /// rooms get no hose parts.
        /// </summary>
        private void schritt_03_KanalsystemFuerRaum(Raum raum, string flag, bool neuerLuftverteiler)   // neuerLuftverteiler für geräte ab  F150 EXC nötig
        {
            foreach (Ventil v in raum.ventile)
            {
                // Uniair Design Ventile
                if (raum.Ventilausfuehrung_Uniair() && raum.raumtyp != Raumtyp.kueche)
                {
                    // Design valves are counted per valve, not per room, and kitchens are
                    // excluded.
                    if (raum.ventilausfuehrung == Ventilausfuehrung.uniair_rund)
                    {
                        anzahlDesignVentil125R++;
                    }
                    else
                    {
                        anzahlDesignVentil125Q++;
                    }
                }


                bool sekundaerVentansch = false;  // soll der Sek. Schlauch am Ventil angeschlossen werden
                bool primaerWinkAdapter = true;   // soll der Haupt-Schlauch mit einem Winkeladapter an den Luftverteiler angeschlossen werden

                if (v.sekundaerSchlauch != Schlauchsysteme.undef)
                {
                    sekundaerVentansch = true;
                }

                // Transfer rooms still count their design valves above, but add no hose parts.
                if (raum.lufttyp != Lufttyp.uebergang)
                {
                    // The primary run takes the valve connection only when there is no secondary
                    // hose. It may take a distributor adapter when neuerLuftverteiler is set.
                    schritt_03_KanalsystemJeVentil(raum, v.primaerSchlauch, v.schlauchlaenge, v.anzahlBoegenSenkrecht, v.anzahlBoegenWaagerecht, v.anzahlSchlaeucheProVentil, !sekundaerVentansch, primaerWinkAdapter, flag, neuerLuftverteiler);

                    if (sekundaerVentansch)
                    {
                        // The secondary run takes the valve connection and the valve's angle
                        // adapter, but never a distributor adapter.
                        schritt_03_KanalsystemJeVentil(raum, v.sekundaerSchlauch, v.sekundaerSchlauchlaenge, v.sekundaerAnzBoegenSenkrecht, v.sekundaerAnzBoegenWaagerecht, v.sekundaerAnzSchlaeucheProVentil, sekundaerVentansch, !primaerWinkAdapter, flag, neuerLuftverteiler, v.winkeladapter);
                    }
                }
            }
        }

        // Neuere Erfassung nach Raumtyp
        private void schritt_03_KanalsystemJeVentil(Raum raum, Schlauchsysteme system, float laenge, int anzSenk, int anzWaage, int anzSchlaeuche, bool mitVentilanchluss, bool mitAdapter, string flag, bool neuerLuftverteiler, Winkeladapter winkeladapt=Winkeladapter.undef)
        {
            // Placeholder article number; while no case sets it (round 90 with a floor grille has
            // no connection part), no line is added for it.
            string tmpNr = "0000000";
            // Adds parts for one hose run of a valve: one valve or floor grille connection if
            // asked for, the angle adapter, and then per system the length and seal totals,
            // distributor adapters and bend articles. Lengths and bend articles scale with
            // anzSchlaeuche, while the seal totals add two per bend without that factor.
            int anzHelp = 0;

            // Anschlussteile
            if (mitVentilanchluss)
            {
                // Floor grilles and valves use different connection articles. Only one connection
                // is added per run, whatever the hose count.
                if (raum.Ventilausfuehrung_Bodengitter())
                {
                    switch (system)
                    {
                        // Round 63 at a floor grille reuses the round 75 floor connection and adds
                        // one round 63 distributor adapter per hose.
                        case Schlauchsysteme.rund_63:
                            tmpNr = ((int)VorgabenKanalsystem.rund75_Anschluss_Bodengitter).ToString();
                            string strIn = ((int)VorgabenKanalsystem.luftverteiler_AdapterRund63).ToString();
                            AddEintragZuMatListe(strIn, strIn, anzSchlaeuche, flag);
                            break;

                        case Schlauchsysteme.rund_75:
                            tmpNr = ((int)VorgabenKanalsystem.rund75_Anschluss_Bodengitter).ToString();
                            break;

                        case Schlauchsysteme.rund_90:
                            break;

                        case Schlauchsysteme.flach_100:
                            tmpNr = ((int)VorgabenKanalsystem.flach100_Anschluss_Bodengitter).ToString();
                            break;

                        case Schlauchsysteme.flach_140:
                            tmpNr = ((int)VorgabenKanalsystem.flach140_Anschluss_Bodengitter).ToString();
                            break;

                        default:
                            //das sollte hier nicht passieren
                            break;
                    }
                }
                else
                {
                    switch (system)
                    {
                        case Schlauchsysteme.rund_63:
                            tmpNr = ((int)VorgabenKanalsystem.rund63_Anschluss_VentilDN125).ToString();
                            break;

                        case Schlauchsysteme.rund_75:

                            // Round 75 valve connections depend on the room's connection angle:
                            // _90G picks the 90 article, and any other value picks the 180
                            // article.
                            if (raum.ventilanschlusswinkel == Anschlusswinkel._90G)
                            {
                                tmpNr = ((int)VorgabenKanalsystem.rund75_Anschluss_VentilDN125_90Grad).ToString();
                            }
                            else
                            {
                                tmpNr = ((int)VorgabenKanalsystem.rund75_Anschluss_VentilDN125_180Grad).ToString();
                            }

                            break;

                        case Schlauchsysteme.rund_90:
                            tmpNr = ((int)VorgabenKanalsystem.rund90_Anschluss_VentilDN125).ToString();
                            break;

                        case Schlauchsysteme.flach_100:
                            tmpNr = ((int)VorgabenKanalsystem.flach100_Anschluss_VentilDN125).ToString();
                            break;

                        case Schlauchsysteme.flach_140:
                            tmpNr = ((int)VorgabenKanalsystem.flach140_Anschluss_VentilDN125).ToString();
                            break;
                    }
                }
                if (tmpNr != "0000000") AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
            }



            // The DN75 to 50x100 angle adapter is counted per hose, while the DN75 to 50x140 one
            // is counted once per run.
            switch (winkeladapt)
            {
                case Winkeladapter._DN75_auf_50x100:
                    tmpNr = ((int)VorgabenKanalsystem.allg_uebergang_rund75_flach50x100).ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, anzSchlaeuche, flag);
                    break;

                case Winkeladapter._DN75_auf_50x140:
                    tmpNr = ((int)VorgabenKanalsystem.allg_winkeladap_2xrund75_flach50x140).ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, 1, flag);
                    break;

                case Winkeladapter.undef:
                default:
                    break;
            }


            switch (system)
            {
                case Schlauchsysteme.rund_63:
                    // Example: a length of 5.5 with 2 hoses adds 11 to the round 63 total.
                    schlauchLaenge_rund_63 += (laenge * anzSchlaeuche);

                    // 2 vertical bends and 1 horizontal bend add 6 seals to the total.
                    anzahlDichtung_rund63_WegenBoegen += anzSenk * 2;
                    anzahlDichtung_rund63_WegenBoegen += anzWaage * 2;

                    // Distributor adapters, one per hose, are added only when this run may take
                    // one and neuerLuftverteiler is set.
                    if (neuerLuftverteiler && mitAdapter)
                    {
                        anzHelp = anzSchlaeuche;

                        tmpNr = ((int)VorgabenKanalsystem.luftverteiler_AdapterRund63).ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, anzHelp, flag);
                    }

                    // Bends are the sum of both kinds times the hose count. Example: 2 + 1 bends
                    // with 2 hoses list 6 round 63 bends.
                    if (anzSenk > 0 || anzWaage > 0)
                    {
                        int anzGes = anzSenk + anzWaage;

                        tmpNr = ((int)VorgabenKanalsystem.rund63_Bogen_90g).ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, anzGes * anzSchlaeuche, flag);
                    }

                    break;
                case Schlauchsysteme.rund_75:
                    schlauchLaenge_rund_75 += (laenge * anzSchlaeuche);

                    anzahlDichtung_rund75_WegenBoegen += anzSenk * 2;
                    anzahlDichtung_rund75_WegenBoegen += anzWaage * 2;

                    // Round 75 has no distributor adapter article here.
                    if (anzSenk > 0 || anzWaage > 0)
                    {
                        int anzGes = anzSenk + anzWaage;
                        tmpNr = ((int)VorgabenKanalsystem.rund75_Bogen_90g).ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, anzGes * anzSchlaeuche, flag);
                    }

                    break;

                case Schlauchsysteme.rund_90:
                    schlauchLaenge_rund_90 += (laenge * anzSchlaeuche);

                    anzahlDichtung_rund90_WegenBoegen += anzSenk * 2;
                    anzahlDichtung_rund90_WegenBoegen += anzWaage * 2;

                    if (neuerLuftverteiler && mitAdapter)
                    {
                        anzHelp = anzSchlaeuche;
                        tmpNr = ((int)VorgabenKanalsystem.luftverteiler_AdapterRund90).ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, anzHelp, flag);
                    }
                    if (anzSenk > 0 || anzWaage > 0)
                    {
                        int anzGes = anzSenk + anzWaage;

                        tmpNr = ((int)VorgabenKanalsystem.rund90_Bogen_90g).ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, anzGes * anzSchlaeuche, flag);
                    }

                    break;
                case Schlauchsysteme.flach_100:
                    schlauchLaenge_Flach100 += (laenge * anzSchlaeuche);

                    anzahlDichtung_flach100_WegenBoegen += anzSenk * 2;
                    anzahlDichtung_flach100_WegenBoegen += anzWaage * 2;

                    if (neuerLuftverteiler && mitAdapter)
                    {
                        anzHelp = anzSchlaeuche;

                        tmpNr = ((int)VorgabenKanalsystem.luftverteiler_AdapterFlach100).ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, anzHelp, flag);
                    }

                    // Flat systems list vertical and horizontal bends as separate articles, each
                    // times the hose count.
                    if (anzSenk > 0)
                    {
                        tmpNr = ((int)VorgabenKanalsystem.flach100_Bogen_90g_senkrecht).ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, anzSenk * anzSchlaeuche, flag);
                    }
                    if (anzWaage > 0)
                    {
                        tmpNr = ((int)VorgabenKanalsystem.flach100_Bogen_90g_waagerecht).ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, anzWaage * anzSchlaeuche, flag);
                    }

                    break;
                case Schlauchsysteme.flach_140:
                    schlauchLaenge_Flach140 += (laenge * anzSchlaeuche);

                    anzahlDichtung_flach140_WegenBoegen += anzSenk * 2;
                    anzahlDichtung_flach140_WegenBoegen += anzWaage * 2;

                    if (neuerLuftverteiler && mitAdapter)
                    {
                        anzHelp = anzSchlaeuche;
                        // Flat 140 adapters are also tallied per air side for the standard
                        // distributor limits. Adapters for other air types are listed but not
                        // tallied.
                        if (raum.lufttyp == Lufttyp.zuluft)
                            anzahlAdapterFlach140Zuluft += anzHelp;
                        else if (raum.lufttyp == Lufttyp.abluft)
                            anzahlAdapterFlach140Abluft += anzHelp;

                        tmpNr = ((int)VorgabenKanalsystem.luftverteiler_AdapterFlach140).ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, anzHelp, flag);
                    }

                    if (anzSenk > 0)
                    {
                        tmpNr = ((int)VorgabenKanalsystem.flach140_Bogen_90g_senkrecht).ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, anzSenk * anzSchlaeuche, flag);
                    }
                    if (anzWaage > 0)
                    {
                        tmpNr = ((int)VorgabenKanalsystem.flach140_Bogen_90g_waagerecht).ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, anzWaage * anzSchlaeuche, flag);
                    }

                    break;
                default:
                    break;
            }



        }

        /// <summary>
        /// Room-wide variant with one hose system for all valves. It adds one connection per valve,
        /// then for each valve the same totals and bend articles as the per-valve method, with
        /// adapters whenever neuerLuftverteiler is set.
        /// </summary>
        private void schritt_03_KanalsystemFuerRaum(Schlauchsysteme system, Raum raum, string flag, bool neuerLuftverteiler)
        {
            int anz = 0;
            string tmpNr = "0000000";

            anz = raum.ventile.Count();
            if (raum.Ventilausfuehrung_Bodengitter())
            {
                switch (system)
                {
                    case Schlauchsysteme.rund_63:
                        tmpNr = ((int)VorgabenKanalsystem.rund75_Anschluss_Bodengitter).ToString();
                        string tmpArtist = ((int)VorgabenKanalsystem.luftverteiler_AdapterRund63).ToString();
                        // The round 63 floor grille adapters use the room's hose count, not a
                        // per-valve value.
                        AddEintragZuMatListe(tmpArtist, tmpArtist, raum.Anzahl_schläuche, flag);
                        break;

                    case Schlauchsysteme.rund_75:
                        tmpNr = ((int)VorgabenKanalsystem.rund75_Anschluss_Bodengitter).ToString();
                        break;

                    case Schlauchsysteme.rund_90:
                        break;

                    case Schlauchsysteme.flach_100:
                        tmpNr = ((int)VorgabenKanalsystem.flach100_Anschluss_Bodengitter).ToString();
                        break;

                    case Schlauchsysteme.flach_140:
                        tmpNr = ((int)VorgabenKanalsystem.flach140_Anschluss_Bodengitter).ToString();
                        break;

                    default:
                        //das sollte hier nicht passieren
                        break;
                }
            }
            else
            {
                switch (system)
                {
                    case Schlauchsysteme.rund_63:
                        tmpNr = ((int)VorgabenKanalsystem.rund63_Anschluss_VentilDN125).ToString();
                        break;

                    case Schlauchsysteme.rund_75:

                        if (raum.ventilanschlusswinkel == Anschlusswinkel._90G)
                        {
                            tmpNr = ((int)VorgabenKanalsystem.rund75_Anschluss_VentilDN125_90Grad).ToString();
                        }
                        else
                        {
                            tmpNr = ((int)VorgabenKanalsystem.rund75_Anschluss_VentilDN125_180Grad).ToString();
                        }

                        break;

                    case Schlauchsysteme.rund_90:
                        tmpNr = ((int)VorgabenKanalsystem.rund90_Anschluss_VentilDN125).ToString();
                        break;

                    case Schlauchsysteme.flach_100:
                        tmpNr = ((int)VorgabenKanalsystem.flach100_Anschluss_VentilDN125).ToString();
                        break;

                    case Schlauchsysteme.flach_140:
                        tmpNr = ((int)VorgabenKanalsystem.flach140_Anschluss_VentilDN125).ToString();
                        break;
                }

            }
            // The same sentinel check as in the per-valve method; here the count is the number of
            // valves in the room.
            if (tmpNr != "0000000") AddEintragZuMatListe(tmpNr, tmpNr, anz, flag);

            // Ventile
            int anzHelp = 0;
            // Every valve is handled on the single hose system passed in, whatever its own
            // settings.
            foreach (Ventil v in raum.ventile)
            {
                if (raum.Ventilausfuehrung_Uniair() && raum.raumtyp != Raumtyp.kueche)
                {
                    if (raum.ventilausfuehrung == Ventilausfuehrung.uniair_rund)
                    {
                        anzahlDesignVentil125R++;
                    }
                    else
                    {
                        anzahlDesignVentil125Q++;
                    }
                }

                switch (system)
                {
                    case Schlauchsysteme.rund_63:
                        schlauchLaenge_rund_63 += (v.schlauchlaenge * v.anzahlSchlaeucheProVentil);

                        anzahlDichtung_rund63_WegenBoegen += v.anzahlBoegenSenkrecht * 2;
                        anzahlDichtung_rund63_WegenBoegen += v.anzahlBoegenWaagerecht * 2;

                        if (neuerLuftverteiler)
                        {
                            anzHelp = v.anzahlSchlaeucheProVentil;

                            tmpNr = ((int)VorgabenKanalsystem.luftverteiler_AdapterRund63).ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, anzHelp, flag);
                        }

                        if (v.anzahlBoegenSenkrecht > 0 || v.anzahlBoegenWaagerecht > 0)
                        {
                            int anzGes = v.anzahlBoegenSenkrecht + v.anzahlBoegenWaagerecht;

                            tmpNr = ((int)VorgabenKanalsystem.rund63_Bogen_90g).ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, anzGes * v.anzahlSchlaeucheProVentil, flag);
                        }

                        break;
                    case Schlauchsysteme.rund_75:
                        schlauchLaenge_rund_75 += (v.schlauchlaenge * v.anzahlSchlaeucheProVentil);

                        anzahlDichtung_rund75_WegenBoegen += v.anzahlBoegenSenkrecht * 2;
                        anzahlDichtung_rund75_WegenBoegen += v.anzahlBoegenWaagerecht * 2;

                        if (v.anzahlBoegenSenkrecht > 0 || v.anzahlBoegenWaagerecht > 0)
                        {
                            int anzGes = v.anzahlBoegenSenkrecht + v.anzahlBoegenWaagerecht;

                            tmpNr = ((int)VorgabenKanalsystem.rund75_Bogen_90g).ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, anzGes * v.anzahlSchlaeucheProVentil, flag);
                        }

                        break;

                    case Schlauchsysteme.rund_90:
                        schlauchLaenge_rund_90 += (v.schlauchlaenge * v.anzahlSchlaeucheProVentil);

                        anzahlDichtung_rund90_WegenBoegen += v.anzahlBoegenSenkrecht * 2;
                        anzahlDichtung_rund90_WegenBoegen += v.anzahlBoegenWaagerecht * 2;

                        if (neuerLuftverteiler)
                        {
                            anzHelp = v.anzahlSchlaeucheProVentil;
                            tmpNr = ((int)VorgabenKanalsystem.luftverteiler_AdapterRund90).ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, anzHelp, flag);
                        }

                        if (v.anzahlBoegenSenkrecht > 0 || v.anzahlBoegenWaagerecht > 0)
                        {
                            int anzGes = v.anzahlBoegenSenkrecht + v.anzahlBoegenWaagerecht;

                            tmpNr = ((int)VorgabenKanalsystem.rund90_Bogen_90g).ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, anzGes * v.anzahlSchlaeucheProVentil, flag);
                        }

                        break;

                    case Schlauchsysteme.flach_100:
                        schlauchLaenge_Flach100 += (v.schlauchlaenge * v.anzahlSchlaeucheProVentil);

                        anzahlDichtung_flach100_WegenBoegen += v.anzahlBoegenSenkrecht * 2;
                        anzahlDichtung_flach100_WegenBoegen += v.anzahlBoegenWaagerecht * 2;

                        if (neuerLuftverteiler)
                        {
                            anzHelp = v.anzahlSchlaeucheProVentil;

                            tmpNr = ((int)VorgabenKanalsystem.luftverteiler_AdapterFlach100).ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, anzHelp, flag);
                        }

                        if (v.anzahlBoegenSenkrecht > 0)
                        {
                            tmpNr = ((int)VorgabenKanalsystem.flach100_Bogen_90g_senkrecht).ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, v.anzahlBoegenSenkrecht * v.anzahlSchlaeucheProVentil, flag);
                        }
                        if (v.anzahlBoegenWaagerecht > 0)
                        {
                            tmpNr = ((int)VorgabenKanalsystem.flach100_Bogen_90g_waagerecht).ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, v.anzahlBoegenWaagerecht * v.anzahlSchlaeucheProVentil, flag);
                        }

                        break;

                    case Schlauchsysteme.flach_140:
                        schlauchLaenge_Flach140 += (v.schlauchlaenge * v.anzahlSchlaeucheProVentil);

                        anzahlDichtung_flach140_WegenBoegen += v.anzahlBoegenSenkrecht * 2;
                        anzahlDichtung_flach140_WegenBoegen += v.anzahlBoegenWaagerecht * 2;

                        if (neuerLuftverteiler)
                        {
                            anzHelp = v.anzahlSchlaeucheProVentil;
                            if (raum.lufttyp == Lufttyp.zuluft)
                                anzahlAdapterFlach140Zuluft += anzHelp;
                            else if (raum.lufttyp == Lufttyp.abluft)
                                anzahlAdapterFlach140Abluft += anzHelp;

                            tmpNr = ((int)VorgabenKanalsystem.luftverteiler_AdapterFlach140).ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, anzHelp, flag);
                        }

                        if (v.anzahlBoegenSenkrecht > 0)
                        {
                            tmpNr = ((int)VorgabenKanalsystem.flach140_Bogen_90g_senkrecht).ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, v.anzahlBoegenSenkrecht * v.anzahlSchlaeucheProVentil, flag);
                        }
                        if (v.anzahlBoegenWaagerecht > 0)
                        {
                            tmpNr = ((int)VorgabenKanalsystem.flach140_Bogen_90g_waagerecht).ToString();
                            AddEintragZuMatListe(tmpNr, tmpNr, v.anzahlBoegenWaagerecht * v.anzahlSchlaeucheProVentil, flag);
                        }

                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Handles push-pull units per room. It looks up the unit article from the room's variant,
        /// adds the chosen room accessories scaled by that room's unit count, and tracks the
        /// variants so that project-wide parts can be added at the end.
        /// </summary>
        private void schritt_06_DezentralesZubehoerPP(Projekt daten, JsonLueftungsgeraet jsonObj, QuadaRo woUeb)
        {
            bool ista45 = false, ista30 = false;
            int nahHilfe = 0;
            string tmpNr;
            foreach (Etage e in daten.gebaeudedaten.etagen)
            {
                foreach (Raum r in e.raeume)
                {
                    string gg = EnumHelper.GetUebersetzungsText(Grundgeraet.PushPull);
                    string anschl = EnumHelper.GetUebersetzungsText(r.pushpullGeraet.grundgeraet);
                    int Anzahl = r.pushpullGeraet.anzahl;
                    // An empty article number from the device data skips the unit line, but not
                    // the accessories, which still use Anzahl.
                    tmpNr = jsonObj.ErmittleArtikelnummerFuerAusfuehrung(gg, anschl);
                    if (tmpNr != "")
                    {
                        AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.grundgeraet));
                    }

                    // nahHilfe weights the units: each pp45 variant unit counts 1 and each pp30
                    // variant unit counts 2.
                    switch (r.pushpullGeraet.grundgeraet)
                    {
                        case Anschlussvariante.pp45:
                        case Anschlussvariante.pp45rc:
                            nahHilfe += Anzahl * 1;
                            break;
                        case Anschlussvariante.pp30:
                        case Anschlussvariante.pp30rc:
                            nahHilfe += Anzahl * 2;
                            break;
                    }

                    tmpNr = "";
                    // Wall sleeve, wall block and sound element are yes/no options, and each adds
                    // one article per unit.
                    if (r.pushpullGeraet.rohbauhuelse)
                    {
                        tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_rbh).ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.dezentralesZubehoer));
                    }

                    tmpNr = "";
                    // The outer cover is chosen by variant and material. ohne, or any pair not
                    // listed, leaves tmpNr empty and adds nothing.
                    if (r.pushpullGeraet.aussenabdeckung != PP_Abdeckung.undef)
                    {
                        switch (r.pushpullGeraet.grundgeraet)
                        {
                            case Anschlussvariante.pp45:
                            case Anschlussvariante.pp45rc:
                                switch (r.pushpullGeraet.aussenabdeckung)
                                {
                                    case PP_Abdeckung.kunststoff:
                                        tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_45_ak).ToString();
                                        break;
                                    case PP_Abdeckung.edelstahl:
                                        tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_45_ae).ToString();
                                        break;
                                    case PP_Abdeckung.alu_W:
                                        tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_45_aw).ToString();
                                        break;
                                    case PP_Abdeckung.alu_S:
                                        tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_45_as).ToString();
                                        break;
                                    case PP_Abdeckung.ohne:
                                        tmpNr = "";
                                        break;
                                }
                                break;
                            case Anschlussvariante.pp30:
                            case Anschlussvariante.pp30rc:
                                switch (r.pushpullGeraet.aussenabdeckung)
                                {
                                    case PP_Abdeckung.kunststoff:
                                        tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_30_ak).ToString();
                                        break;
                                    case PP_Abdeckung.edelstahl:
                                        tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_30_ae).ToString();
                                        break;
                                    case PP_Abdeckung.alu_W:
                                        tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_30_aw).ToString();
                                        break;
                                    case PP_Abdeckung.alu_S:
                                        tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_30_as).ToString();
                                        break;
                                    case PP_Abdeckung.ohne:
                                        tmpNr = "";
                                        break;
                                }
                                break;
                        }

                        if (tmpNr != "")
                        {
                            AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.dezentralesZubehoer));
                        }
                    }


                    tmpNr = "";
                    // For the extract valve, undef and ohne add nothing.
                    if (r.pushpullGeraet.abluftventi != PP_Abluftventi.undef)
                    {
                        switch (r.pushpullGeraet.abluftventi)
                        {
                            case PP_Abluftventi.ohne:
                                break;
                            // Each extract valve option adds three articles per unit: the base
                            // valve, the ag or ug part, and the ib or ib_rh part.
                            case PP_Abluftventi.v_ap_ib:
                                tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_ablv).ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.dezentralesZubehoer));
                                tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_ablv_ag).ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.dezentralesZubehoer));
                                tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_ablv_ib).ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.dezentralesZubehoer));
                                break;
                            case PP_Abluftventi.v_ap_ibf:
                                tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_ablv).ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.dezentralesZubehoer));
                                tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_ablv_ag).ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.dezentralesZubehoer));
                                tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_ablv_ib_rh).ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.dezentralesZubehoer));
                                break;
                            case PP_Abluftventi.v_up_ib:
                                tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_ablv).ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.dezentralesZubehoer));
                                tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_ablv_ug).ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.dezentralesZubehoer));
                                tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_ablv_ib).ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.dezentralesZubehoer));
                                break;
                            case PP_Abluftventi.v_up_ibf:
                                tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_ablv).ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.dezentralesZubehoer));
                                tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_ablv_ug).ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.dezentralesZubehoer));
                                tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_ablv_ib_rh).ToString();
                                AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.dezentralesZubehoer));
                                break;
                        }
                    }

                    tmpNr = "";
                    if (r.pushpullGeraet.mauernblock)
                    {
                        tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_mb).ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.dezentralesZubehoer));
                    }

                    tmpNr = "";
                    if (r.pushpullGeraet.schalldaemmelement)
                    {
                        tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_sde).ToString();
                        AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.dezentralesZubehoer));
                    }

                    // ista45 is set by the plain pp30 and pp45 variants, and ista30 by the rc
                    // variants. Each adds one project-wide article below.
                    if (r.pushpullGeraet.grundgeraet == Anschlussvariante.pp30 || r.pushpullGeraet.grundgeraet == Anschlussvariante.pp45)
                    {
                        ista45 = true;
                    }
                    else if(r.pushpullGeraet.grundgeraet == Anschlussvariante.pp30rc || r.pushpullGeraet.grundgeraet == Anschlussvariante.pp45rc)
                    {
                        ista30 = true;
                    }
                }
            }
            tmpNr = "";
            if (ista45)
            {
                tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_rls_k).ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, 1, EnumHelper.GetUebersetzungsText(mleFlag.dezentralesZubehoer));
            }
            tmpNr = "";
            if (ista30)
            {
                tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_rls_rc).ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, 1, EnumHelper.GetUebersetzungsText(mleFlag.dezentralesZubehoer));
            }
            tmpNr = "";
            // Example: 3 pp30 units and 2 pp45 units give 3×2 + 2×1 = 8, which is above 6, so one
            // rls_lt is added; a total above 12 adds two.
            if (nahHilfe > 12)
            {
                tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_rls_lt).ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, 2, EnumHelper.GetUebersetzungsText(mleFlag.dezentralesZubehoer));
            }
            else if (nahHilfe > 6)
            {
                tmpNr = ((int)VorgabenLueftungsgeraet_PushPull_Zubehoer.fwl_pushpull_rls_lt).ToString();
                AddEintragZuMatListe(tmpNr, tmpNr, 1, EnumHelper.GetUebersetzungsText(mleFlag.dezentralesZubehoer));
            }
        }

        /// <summary>
        /// TELLAREX_D_70: per room, the first entry's options apply to every unit in that room. Units,
        /// extensions, sensors, filters and accessories all scale with the room's unit count.
        /// </summary>
        private void schritt_06_DezentralesZubehoer(Projekt daten, JsonLueftungsgeraet jsonObj)
        {
            bool hatSchlerst = false;
            string tmpNr;
            foreach (Etage e in daten.gebaeudedaten.etagen)
            {
                foreach (Raum r in e.raeume)
                {
                    if (r.tellarexDs.Count > 0)
                    {
                        // Only the first entry's options are read, and Anzahl is the number of
                        // entries in the room.
                        DezentralProjekt dez = r.tellarexDs[0];

                        int Anzahl = r.tellarexDs.Count;
                        string gg = EnumHelper.GetUebersetzungsText(daten.geraetedaten.grundgeraet);
                        string anschl = null;
                        switch (dez.material)
                        {
                            case EinAuslassMaterial.edelstahl:
                                anschl = EnumHelper.GetUebersetzungsText(Anschlussvariante.Awh_E);
                                break;
                            case EinAuslassMaterial.weiß:
                                anschl = EnumHelper.GetUebersetzungsText(Anschlussvariante.Awh_W);
                                break;
                        }
                        // A material other than edelstahl or weiß leaves anschl null, and the
                        // whole room is skipped.
                        if (anschl != null)
                        {
                            tmpNr = jsonObj.ErmittleArtikelnummerFuerAusfuehrung(gg, anschl);
                            AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.grundgeraet));

                            // The extension length and the material pick one of eight articles;
                            // any other blende value adds none.
                            switch (dez.blende)
                            {
                                case Verlaengerung_TellarexD._50mm:
                                    switch (dez.material)
                                    {
                                        case EinAuslassMaterial.edelstahl:
                                            tmpNr = ((int)VorgabenLueftungsgeraet_DGeraet.tellarexD_Verlaengerung50_edel).ToString();
                                            AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.zubehoer));
                                            break;
                                        case EinAuslassMaterial.weiß:
                                            tmpNr = ((int)VorgabenLueftungsgeraet_DGeraet.tellarexD_Verlaengerung50_weiß).ToString();
                                            AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.zubehoer));
                                            break;
                                    }
                                    break;
                                case Verlaengerung_TellarexD._100mm:
                                    switch (dez.material)
                                    {
                                        case EinAuslassMaterial.edelstahl:
                                            tmpNr = ((int)VorgabenLueftungsgeraet_DGeraet.tellarexD_Verlaengerung100_edel).ToString();
                                            AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.zubehoer));
                                            break;
                                        case EinAuslassMaterial.weiß:
                                            tmpNr = ((int)VorgabenLueftungsgeraet_DGeraet.tellarexD_Verlaengerung100_weiß).ToString();
                                            AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.zubehoer));
                                            break;
                                    }
                                    break;
                                case Verlaengerung_TellarexD._150mm:
                                    switch (dez.material)
                                    {
                                        case EinAuslassMaterial.edelstahl:
                                            tmpNr = ((int)VorgabenLueftungsgeraet_DGeraet.tellarexD_Verlaengerung150_edel).ToString();
                                            AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.zubehoer));
                                            break;
                                        case EinAuslassMaterial.weiß:
                                            tmpNr = ((int)VorgabenLueftungsgeraet_DGeraet.tellarexD_Verlaengerung150_weiß).ToString();
                                            AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.zubehoer));
                                            break;
                                    }
                                    break;
                                case Verlaengerung_TellarexD._200mm:
                                    switch (dez.material)
                                    {
                                        case EinAuslassMaterial.edelstahl:
                                            tmpNr = ((int)VorgabenLueftungsgeraet_DGeraet.tellarexD_Verlaengerung200_edel).ToString();
                                            AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.zubehoer));
                                            break;
                                        case EinAuslassMaterial.weiß:
                                            tmpNr = ((int)VorgabenLueftungsgeraet_DGeraet.tellarexD_Verlaengerung200_weiß).ToString();
                                            AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.zubehoer));
                                            break;
                                    }
                                    break;
                            }

                            // co2 and feucht each add their sensor plus an extra board per unit.
                            // komplett adds both sensors and one board per unit.
                            switch (dez.sensor)
                            {
                                case Sensorik_TellarexD.co2:
                                    tmpNr = ((int)VorgabenLueftungsgeraet_DGeraet.tellarexD_CO2_Sensor).ToString();
                                    AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.zubehoer));
                                    tmpNr = ((int)VorgabenLueftungsgeraet_DGeraet.tellarexD_Zusatzplatine).ToString();
                                    AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.zubehoer));
                                    break;
                                case Sensorik_TellarexD.feucht:
                                    tmpNr = ((int)VorgabenLueftungsgeraet_DGeraet.tellarexD_FeuchteSensor).ToString();
                                    AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.zubehoer));
                                    tmpNr = ((int)VorgabenLueftungsgeraet_DGeraet.tellarexD_Zusatzplatine).ToString();
                                    AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.zubehoer));
                                    break;
                                case Sensorik_TellarexD.komplett:
                                    tmpNr = ((int)VorgabenLueftungsgeraet_DGeraet.tellarexD_CO2_Sensor).ToString();
                                    AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.zubehoer));
                                    tmpNr = ((int)VorgabenLueftungsgeraet_DGeraet.tellarexD_FeuchteSensor).ToString();
                                    AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.zubehoer));
                                    tmpNr = ((int)VorgabenLueftungsgeraet_DGeraet.tellarexD_Zusatzplatine).ToString();
                                    AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.zubehoer));
                                    break;
                            }

                            // Only the g4 filter set adds an article.
                            switch (dez.filter)
                            {
                                case Filtersets_TellarexD.g4:
                                    tmpNr = ((int)VorgabenLueftungsgeraet_DGeraet.tellarexD_g4).ToString();
                                    AddEintragZuMatListe(tmpNr, tmpNr, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.zubehoer));
                                    break;
                            }

                            foreach (ZubehoerEintrag z in dez.zubehoer)
                            {
                                // Each accessory of the first entry is added once per unit, with
                                // its own export number.
                                AddEintragZuMatListe(z.sNr, z.sNrExp, Anzahl, EnumHelper.GetUebersetzungsText(mleFlag.zubehoer));
                                // ist der 4-Stufenschalter vorhanden, dann die Zusatzleitung mitverbauen;
                                // einmal pro Projekt ist ausreichend
                                if (hatSchlerst == false)
                                {
                                    // The first 4-stage switch found in any room adds one kbl_5
                                    // line for the whole project, and hatSchlerst stops any
                                    // further ones.
                                    if (z.sNr.Equals(((int)VorgabenLueftungsgeraet_DGeraet.tellarexD_4Stufenschalter).ToString()))
                                    {
                                        hatSchlerst = true;
                                        tmpNr = ((int)VorgabenLueftungsgeraet_DGeraet.tellarexD_kbl_5).ToString();
                                        AddEintragZuMatListe(tmpNr, tmpNr, 1, EnumHelper.GetUebersetzungsText(mleFlag.zubehoer));
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }


        #region ISO-Rohr Abzugsröhrchen

        /// <summary>
        /// Clamp rings for bends: two per bend, taken from the hand-changed quantity if there is
        /// one and from the listed quantity otherwise. Example: 3 bends give 6. If the bend line is
        /// missing, the result is 0.
        /// </summary>
        private int berechneMuffenFuerEckStueck(Projekt daten, VorgabenISORohr isorohr)
        {
            int anzAbz = 0;
            MaterialDetail tmpMatdet = GibMirArtikelDetail(EnumHelper.GetWertVonEnum(isorohr));

            if (tmpMatdet != null)
            {
                foreach (var m in daten.geaendertesMaterial.materialien)
                {
                    if (m.Artnr.Equals(tmpMatdet.Artnr))
                    {
                        // Copies the hand-changed quantity onto the listed line, which also
                        // changes that line in the list.
                        tmpMatdet.Anzahl_Variabel = m.Anzahl;
                    }
                }

                // Any Anzahl_Variabel above -1 counts as a hand value, including 0, which then
                // gives no rings.
                if (tmpMatdet.Anzahl_Variabel > -1)
                {
                    anzAbz += tmpMatdet.Anzahl_Variabel * 2;    // pro Eckstück an beiden Enden 1 Klemmring
                }
                else
                {
                    anzAbz += tmpMatdet.Anzahl * 2;    // pro Eckstück an beiden Enden 1 Klemmring
                }
            }
            return anzAbz;
        }

        /// <summary>
        /// Clamp rings for straight pipes: the pipe count minus one. Example: 5 pipes give 4.
        /// </summary>
        private int berechneMuffenFuerISORohrGerade(Projekt daten, VorgabenISORohr isorohr)
        {
            int anzAbz = 0;
            MaterialDetail tmpMatdet = GibMirArtikelDetail(EnumHelper.GetWertVonEnum(isorohr));

            if (tmpMatdet != null)
            {
                foreach (var m in daten.geaendertesMaterial.materialien)
                {
                    if (m.Artnr.Equals(tmpMatdet.Artnr))
                    {
                        tmpMatdet.Anzahl_Variabel = m.Anzahl;
                    }
                }

                if (tmpMatdet.Anzahl_Variabel > -1)
                {
                    // A hand-changed count of 0 adds nothing.
                    if(tmpMatdet.Anzahl_Variabel > 0)
                        anzAbz += tmpMatdet.Anzahl_Variabel - 1;    // die Anzahl an Rohren abzüglich 1
                }
                else
                {
                    // Without a hand-changed value, the listed quantity minus one is used.
                    anzAbz += tmpMatdet.Anzahl - 1;    // die Anzahl an Rohren abzüglich 1
                }
            }
            return anzAbz;
        }


        /// <summary>
        /// Sets the clamp ring line of the unit's size to the sum of bend rings and straight pipe
        /// rings, replacing the preset quantity from step 2, or adds the line if it is missing.
        /// Example: 2 45° bends, 3 90° bends and 5 pipes give 4 + 6 + 4 = 14. It is public and also
        /// runs at the end of step 3.
        /// </summary>
        public void berechneISOKlemmringe(Projekt daten)
        {
            int abzug = 0;
            MaterialDetail tmpMatdet;
            string tmpNr;

            if (daten.geraetedaten.IstGrundgeraetDN125())
            {
                abzug += berechneMuffenFuerEckStueck(daten, VorgabenISORohr.ISO_Rohr_DN125_Bogen_45g_ohneMuffen);
                abzug += berechneMuffenFuerEckStueck(daten, VorgabenISORohr.ISO_Rohr_DN125_Bogen_90g_ohneMuffen);
                abzug += berechneMuffenFuerISORohrGerade(daten, VorgabenISORohr.ISO_Rohr_DN125_2250mm_lang);

                tmpMatdet = GibMirArtikelDetail(EnumHelper.GetWertVonEnum(VorgabenISORohr.ISO_Rohr_DN125_Klemmring));
                if (tmpMatdet != null)
                {
                    tmpMatdet.Anzahl = abzug;
                }
                else
                {
                    // Reached only when no clamp ring line exists. The new line gets the insulated
                    // pipe group flag.
                    tmpNr = ((int)VorgabenISORohr.ISO_Rohr_DN125_Klemmring).ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, abzug, EnumHelper.GetUebersetzungsText(mleFlag.isoRohr));
                }
            }
            else if (daten.geraetedaten.IstGrundgeraetDN160())
            {
                abzug += berechneMuffenFuerEckStueck(daten, VorgabenISORohr.ISO_Rohr_DN160_Bogen_45g_ohneMuffen);
                abzug += berechneMuffenFuerEckStueck(daten, VorgabenISORohr.ISO_Rohr_DN160_Bogen_90g_ohneMuffen);
                abzug += berechneMuffenFuerISORohrGerade(daten, VorgabenISORohr.ISO_Rohr_DN160_2250mm_lang);

                tmpMatdet = GibMirArtikelDetail(EnumHelper.GetWertVonEnum(VorgabenISORohr.ISO_Rohr_DN160_Klemmring));
                if (tmpMatdet != null)
                {
                    tmpMatdet.Anzahl = abzug;
                }
                else
                {
                    tmpNr = ((int)VorgabenISORohr.ISO_Rohr_DN160_Klemmring).ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, abzug, EnumHelper.GetUebersetzungsText(mleFlag.isoRohr));
                }
            }
            else if (daten.geraetedaten.IstGrundgeraetDN180())
            {
                abzug += berechneMuffenFuerEckStueck(daten, VorgabenISORohr.ISO_Rohr_DN180_Bogen_45g_ohneMuffen);
                abzug += berechneMuffenFuerEckStueck(daten, VorgabenISORohr.ISO_Rohr_DN180_Bogen_90g_ohneMuffen);
                abzug += berechneMuffenFuerISORohrGerade(daten, VorgabenISORohr.ISO_Rohr_DN180_2250mm_lang);

                tmpMatdet = GibMirArtikelDetail(EnumHelper.GetWertVonEnum(VorgabenISORohr.ISO_Rohr_DN180_Klemmring));
                if (tmpMatdet != null)
                {
                    tmpMatdet.Anzahl = abzug;
                }
                else
                {
                    tmpNr = ((int)VorgabenISORohr.ISO_Rohr_DN180_Klemmring).ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, abzug, EnumHelper.GetUebersetzungsText(mleFlag.isoRohr));
                }
            }
            else if (daten.geraetedaten.IstGrundgeraetDN200())
            {
                abzug += berechneMuffenFuerEckStueck(daten, VorgabenISORohr.ISO_Rohr_DN200_Bogen_45g_ohneMuffen);
                abzug += berechneMuffenFuerEckStueck(daten, VorgabenISORohr.ISO_Rohr_DN200_Bogen_90g_ohneMuffen);
                abzug += berechneMuffenFuerISORohrGerade(daten, VorgabenISORohr.ISO_Rohr_DN200);

                tmpMatdet = GibMirArtikelDetail(EnumHelper.GetWertVonEnum(VorgabenISORohr.ISO_Rohr_DN200_Klemmring));
                if (tmpMatdet != null)
                {
                    tmpMatdet.Anzahl = abzug;
                }
                else
                {
                    tmpNr = ((int)VorgabenISORohr.ISO_Rohr_DN200_Klemmring).ToString();
                    AddEintragZuMatListe(tmpNr, tmpNr, abzug, EnumHelper.GetUebersetzungsText(mleFlag.isoRohr));
                }
            }
        }

        #endregion

        #endregion Ermittlungsfunktionen
    }
}
