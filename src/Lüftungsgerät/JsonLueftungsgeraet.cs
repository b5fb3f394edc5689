/*
 * Loads the unit catalogue from a JSON file in the working directory and turns it into combobox
 * and tree content, article numbers and material-list entries for a ventilation unit planner. The
 * constructor reads the list of unit sizes. SetzeGewaehlteBaugroesse then picks one size, keeps
 * its accessory and connection-variant tokens, rebuilds the material price list and builds an
 * ascending list of air flows and the unit names that can replace it. The tree and combobox
 * fillers, the article-number lookups and the outdoor- and exhaust-air part finders all read those
 * tokens, so a size must be selected first, and woUe must be set before that. Article numbers come
 * from two pools: the German one, padded to seven characters, and the project's pool, which is
 * preferred for display and export, with the German number as fallback.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace TELLAREX.Lüftungsgerät
{
    /// <summary>
    /// Holds the unit catalogue read from TELLAREX.json. Selecting a unit size fills the accessory and
    /// connection-variant tokens, the material price list and the list of larger units, and most
    /// other members read those tokens. Call SetzeGewaehlteBaugroesse before using anything that
    /// reads JTBgrZubehoer or JTAusfuehrung.
    /// </summary>
    public class JsonLueftungsgeraet
    {
        #region Properties

        #region öffentlich
            /// <summary>
            /// Translation lookup loaded from the same catalogue file. Group and article ids
            /// (GrpID, UebID) are resolved through SucheUebersetzungFuerKnoten, and callers treat
            /// an empty result as no translation and fall back to the German text stored in the
            /// token.
            /// </summary>
            public JsonObject jsonObjekt;
            /// <summary>
            /// Material list that the air-side part finders and the additional-article logic write
            /// into. Entries are tagged with a translated mleFlag text, so one air side can be
            /// replaced without touching the other.
            /// </summary>
            public JsonMatListe jMatListGewaehlt { get; set; }
            /// <summary>
            /// Translation source used for accessory names in SetzeGewaehlteBaugroesse and
            /// ZusatzBauteileBeiMLESetzenWennNoetig. The constructor does not assign it, so a
            /// caller must set it before either of those runs.
            /// </summary>
            public QuadaRo woUe { get; set; }
        #endregion

        #region privat
            /// <summary>
            /// Name of the selected unit size exactly as passed to SetzeGewaehlteBaugroesse. It
            /// stays null until then, and several fillers treat null as nothing selected and leave
            /// their control empty.
            /// </summary>
            private string gewaehlteBaugroesse { get; set; }
            /// <summary>
            /// Connection variant read only by the mounting-stand filter when an accessory tree is
            /// filled. Changing it has no effect on a tree that has already been filled.
            /// </summary>
            private Anschlussvariante gewaehlteAusfuehrung { get; set; }
            /// <summary>
            /// The "Baugroessen" array from the catalogue. It is read once in the constructor and
            /// walked in catalogue order, either by index or with foreach.
            /// </summary>
            private JToken JTAlleBaugroessen { get; set; }
            /// <summary>
            /// Token of the selected unit. Its MaxVol seeds the replacement list, and its
            /// Bezeichnung is used when an air-flow demand is checked.
            /// </summary>
            private JToken JTSelBaugroesse { get; set; }
            /// <summary>
            /// The selected unit's "Zubehoer" array, which most lookups iterate. It stays null
            /// until a size has been selected, and SindZubehoerartikelGeladen reports that state.
            /// </summary>
            private JToken JTBgrZubehoer { get; set; }
            /// <summary>
            /// The selected unit's "Ausfuehrungen" array of connection variants. Each entry carries
            /// an Anschluss text, ArtNrs and a PId.
            /// </summary>
            private JToken JTAusfuehrung { get; set; }
            /// <summary>
            /// Air flows of the units that can take the selected unit's place, sorted ascending
            /// once they are built. Position i belongs with ErlaubteGroessereBaugroessen[i].
            /// </summary>
            private List<int> VolumenstoemeFuerSelektierteBaugroesse { get; set; }
            /// <summary>
            /// Unit names that run alongside the air-flow list. The demand check reads the name at
            /// the index of the first air flow that is large enough.
            /// </summary>
            private List<string> ErlaubteGroessereBaugroessen { get; set; }
            
        #endregion

        #endregion

        #region von Heizung geholt
            /// <summary>
            /// Price list of the selected unit: one entry per distinct accessory plus one per
            /// connection variant. Each entry holds a seven-character German article number, a name
            /// and a price id. The list is cleared and rebuilt on every SetzeGewaehlteBaugroesse
            /// call.
            /// </summary>
            public List<ZuordnungMatNrPreis> materialpreisliste { get; set; }
        #endregion

        #region Konstruktor/Methoden
        
        
        /// <summary>
        /// Reads the catalogue file twice: once as raw JSON for the unit array, and once into the
        /// translation lookup with the UI language and "de-DE". Both reads use
        /// Konstante.ARBEITSVERZEICHNIS, so a missing or malformed file makes construction throw.
        /// The lists start empty and are filled only when a size is selected.
        /// </summary>
        public JsonLueftungsgeraet()
        {
            LadeBaugroessen();                                                  //Ermitteln von allen in TELLAREX.json vorhandenen Baugrößen
            jMatListGewaehlt = new JsonMatListe();                              // neue Materiallistenobjekt wird erstellt
            jsonObjekt = new JsonObject();
            jsonObjekt.LadeJsonAusDatei(Konstante.ARBEITSVERZEICHNIS.ToString() + "TELLAREX.json", Konstante.UISprache, "de-DE"); //Suchtabelle wird mit Sprachdatensatz betankt
            VolumenstoemeFuerSelektierteBaugroesse = new List<int>();
            ErlaubteGroessereBaugroessen = new List<string>();
            materialpreisliste = new List<ZuordnungMatNrPreis>();
        }

        /// <summary>
        /// Parses the whole file and keeps only the "Baugroessen" node. If that key is absent,
        /// JTAlleBaugroessen is null and every later walk over it throws.
        /// </summary>
        private void LadeBaugroessen()
        {
                               
                var JsonTokenRootGruppen = JObject.Parse(System.IO.File.ReadAllText(Konstante.ARBEITSVERZEICHNIS.ToString() + "TELLAREX.json"));
                JTAlleBaugroessen = JsonTokenRootGruppen["Baugroessen"];
          
        }

        /// <summary>
        /// Walks the catalogue in order and stops at the first unit whose Bezeichnung equals sbgr.
        /// For that unit it stores the unit, accessory and variant tokens, rebuilds
        /// materialpreisliste and recomputes the replacement air-flow lists. If no unit matches,
        /// the name is still stored and the price list is left empty, while the three tokens and
        /// the air-flow lists keep the values from the previous selection.
        /// </summary>
        public void SetzeGewaehlteBaugroesse(string sbgr)
        {
           
            gewaehlteBaugroesse = sbgr;
            // Clearing first makes the list reflect only the latest call, even when sbgr names no
            // unit.
            materialpreisliste.Clear();
            for (int i = 0; i < JTAlleBaugroessen.Count(); i++)
            {
                JToken jtBaugr = JTAlleBaugroessen[i];
                // Each entry is deserialized only so its name can be compared. What gets stored is
                // the raw token, not this object.
                BaugroessenDetail bg = JsonConvert.DeserializeObject<BaugroessenDetail>(jtBaugr.ToString());
                if (bg.Bezeichnung == sbgr)
                {
                    JTSelBaugroesse = jtBaugr;
                    JTBgrZubehoer = jtBaugr["Zubehoer"];
                    
                    foreach(var token in JTBgrZubehoer){
                            ZuordnungMatNrPreis itm = new ZuordnungMatNrPreis();
                            // The German article number comes back already padded to seven
                            // characters and cut at an underscore. It is null when the entry has
                            // no "DE" pool.
                            itm.artnr = ermittleArtikelnummerAusLaenderpoolFuerDTL(token["ArtNrs"].ToString());
                            if(itm.artnr.IndexOf("_")>=0){itm.artnr=itm.artnr.Substring(0,7);}
                            int u = -1;
                            // TryParse writes 0 into u when UebID is not a number, so gibText then
                            // gets 0 rather than the -1 start value. The German Bezeichnung is
                            // passed along with it.
                            Int32.TryParse(token["UebID"].ToString(), out u);
                            itm.bez = woUe.gibText(u,token["Bezeichnung"].ToString());
                            int p = 0;
                            Int32.TryParse(token["PId"].ToString(), out p);
                            itm.pid = p;
                            // The duplicate test uses the element type's equality, so accessories
                            // that compare equal produce a single price entry. Only entries that
                            // are actually added get padded.
                            if (materialpreisliste.IndexOf(itm) < 0)
                            {
                                while (itm.artnr.Length < 7) { itm.artnr = "0" + itm.artnr; }
                                materialpreisliste.Add(itm);
                            } 
                    }

                    // Connection variants are added without a duplicate check. Their description
                    // is the unit name plus the connection text, e.g. "TELLAREX-2 325, L_40" style
                    // labels.
                    JTAusfuehrung = jtBaugr["Ausfuehrungen"];
                    foreach (var token in JTAusfuehrung)
                    {
                        ZuordnungMatNrPreis itm = new ZuordnungMatNrPreis();
                        itm.artnr = ermittleArtikelnummerAusLaenderpoolFuerDTL(token["ArtNrs"].ToString());
                        itm.bez = JTSelBaugroesse["Bezeichnung"] + ", " + token["Anschluss"].ToString();
                        int p = 0;
                        Int32.TryParse(token["PId"].ToString(), out p);
                        itm.pid = p;
                        // Padding a German number such as "4711" gives "0004711", the same
                        // seven-character form accessories get. Price lookups by article number
                        // therefore work for both kinds of entry.
                        while (itm.artnr.Length < 7) { itm.artnr = "0" + itm.artnr; }
                        materialpreisliste.Add(itm);
                    }
                    
                    // The unit's Variante letter decides how the list of larger units is built.
                    // The break means later catalogue entries with the same name are never
                    // selected.
                    SucheGroessereVolumenstroeme(jtBaugr["Variante"].ToString());
                    break;
                }
            }
        }

        /// <summary>
        /// nimmt AnschlussEnum und setzt gewaehlteAusfuehrung 
        /// </summary>
        /// <param name="za"></param>
        public void SetzeGewaehlteAusfuehrung(Anschlussvariante za)
        {
            // Only stores the value and recomputes nothing. An accessory tree filled earlier has
            // to be filled again for the mounting-stand filter to use the new variant.
            gewaehlteAusfuehrung = za;
        }

        /// <summary>
        /// Bekommt ein grobes String[]-Array und wählt den richtigen Artikelstring raus.
        /// Diese Funktion holt das Sortiment des im Projekt gewählten Artikelpools. Mit A_B_Parameterist das Schlauschsystem gemeint, welches auf der Baugröße sitzen kann.
        /// </summary>
        /// <param name="artnrs"></param>
        /// <returns></returns>
        public string ermittleArtikelnummerAusLaenderpool(string artnrs, bool mit_A_B_Param = false)
        {
            // Deserializes the ArtNrs JSON array into country/number pairs and returns the number
            // of the first pair whose Land equals the project's article pool, or null when no pair
            // matches. Unlike the German variant, it does not pad to seven characters. Without
            // mit_A_B_Param, a number containing an underscore is cut to its first seven
            // characters, so "1234567_A" becomes "1234567"; with it, the suffix is kept.
            string artnr = null;
            ZuordnungArtNrLand[] zal = JsonConvert.DeserializeObject<ZuordnungArtNrLand[]>(artnrs);

            foreach (ZuordnungArtNrLand token in zal)
            {
                if (token.Land.Equals(Konstante.ArtikelPoolVomProjekt))
                {
                    string dieArtnr = token.ArtNr;
                    if (!mit_A_B_Param)
                    {
                        if (token.ArtNr.IndexOf("_") >= 0) { dieArtnr = token.ArtNr.Substring(0, 7); }
                    }
                    artnr = dieArtnr;
                    break;
                }
            }
            return artnr;
        }

        /// <summary>
        /// Bekommt ein grobes String[]-Array und wählt den richtigen Artikelstring raus.
        /// Diese Funktion holt immer das DTL Sortiment.
        /// </summary>
        /// <param name="artnrs"></param>
        /// <returns></returns>
        public string ermittleArtikelnummerAusLaenderpoolFuerDTL(string artnrs, bool mit_A_B_Param = false)
        {
            // Same walk as ermittleArtikelnummerAusLaenderpool, but fixed to the "DE" pool and
            // with left padding, so "4711" becomes "0004711". The padding runs before the
            // underscore cut, and the cut takes its seven characters from the unpadded token
            // value. Returns null when there is no "DE" pair.
            string artnr = null;
            ZuordnungArtNrLand[] zal = JsonConvert.DeserializeObject<ZuordnungArtNrLand[]>(artnrs);

            foreach (ZuordnungArtNrLand token in zal)
            {
                if (token.Land.Equals("DE"))
                {
                    string dieArtnr = token.ArtNr;
                    while (dieArtnr.Length < 7) { dieArtnr = "0" + dieArtnr; }
                    if (!mit_A_B_Param)
                    {
                        if (token.ArtNr.IndexOf("_") >= 0) { dieArtnr = token.ArtNr.Substring(0, 7); }
                    }
                    artnr = dieArtnr;
                    break;
                }
            }
            return artnr;
        }

        /// <summary>
        /// gibt die zur DTL-Artikelnummer gehörende Artnr des anderen Sortimentes zurück.
        /// der Parameter A_B wird übernommen, falls er sichtbar ist. (0527400_90 gibt so (0527401_A)
        /// </summary>
        /// <param name="artnrDTL"></param>
        /// <returns></returns>
        public string ermittleArtikelnummerAusLaenderpoolAnhandDeutscherArtnr(string artnrDTL)
        {
            // Finds the catalogue entry whose German number equals artnrDTL and returns that
            // entry's project-pool number. Accessories are searched first; connection variants are
            // searched only when no accessory matched. Within each array the last match wins,
            // because the loops do not stop. Both numbers are produced with any suffix cut off.
            // The result is null when no size is selected, nothing matches, or the match has no
            // project-pool number.
            string artnrAndereLand = null;

            if ((JTBgrZubehoer != null) && (JTAusfuehrung != null))
            {
                foreach (var token in JTBgrZubehoer)
                {
                     if (artnrDTL == ermittleArtikelnummerAusLaenderpoolFuerDTL(token["ArtNrs"].ToString())) 
                        {artnrAndereLand = ermittleArtikelnummerAusLaenderpool(token["ArtNrs"].ToString());}
                }
                if (artnrAndereLand == null)
                {
                    foreach (var token in JTAusfuehrung)
                    {
                        if (artnrDTL == ermittleArtikelnummerAusLaenderpoolFuerDTL(token["ArtNrs"].ToString())) 
                           { artnrAndereLand = ermittleArtikelnummerAusLaenderpool(token["ArtNrs"].ToString()); }
                    }
                }
            }
            return artnrAndereLand;
        }


        /// <summary>
        /// Sucht innerhalb der Materialpreisliste nach dem Vorkommen einer gesuchten Materialnummer 
        /// </summary>
        /// <param name="sArtnr"></param>
        /// <returns></returns>
        public ZuordnungMatNrPreis sucheMaterialPreisZuordnung(string sArtnr)
        {
            // Exact, case-sensitive match on the stored seven-character German number, so callers
            // must pass the padded form. Returns the first matching entry, or null.
            for (int i = 0; i < materialpreisliste.Count(); i++)
            {
                if (materialpreisliste[i].artnr.Equals(sArtnr))
                {
                    return materialpreisliste[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Sucht innerhalb der Materialpreisliste nach dem Vorkommen einer gesuchten Materialnummer und gibt nur den Preis [als String] zurück
        /// </summary>
        /// <param name="sArtnr"></param>
        /// <returns></returns>
        public string suchePreisVonMaterialPreisZuordnung(string sArtnr)
        {
            // Same search as sucheMaterialPreisZuordnung, but returns only the price text of the
            // first match, or null when no entry has that number.
            for (int i = 0; i < materialpreisliste.Count(); i++)
            {
                if (materialpreisliste[i].artnr.Equals(sArtnr))
                {
                    return materialpreisliste[i].preis;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Sucht [wenn nicht Deutsch als DTL gewählt ist, nach dem als Parameter übergebenen ArtikelNrDTL] 
        /// </summary>
        /// <param name="sArtNr"></param>
        /// <returns></returns>
        public string sucheUebersetzungFuerMaterial(string sArtNr)
        {
            // With a German UI, or before a size is selected, the result is always "". Otherwise,
            // the first accessory whose German number, with any suffix removed, equals sArtNr
            // supplies its UebID, which is looked up in jsonObjekt. A missing translation also
            // gives "", never null.
            if (Konstante.UISprache != "de-DE" && (JTBgrZubehoer != null))
            {
                string returnString = null;
                foreach (var token in JTBgrZubehoer)
                {
                    string artNr = ermittleArtikelnummerAusLaenderpoolFuerDTL(token["ArtNrs"].ToString());
                    if (artNr.IndexOf("_") >= 0) { artNr = artNr.Substring(0,7); }
                    if (artNr == sArtNr)
                    {
                        // int.Parse throws on a non-numeric UebID here, whereas the price-list
                        // build uses TryParse for the same field.
                        int uebID = int.Parse(token["UebID"].ToString());
                        returnString = jsonObjekt.SucheUebersetzungFuerKnoten(uebID);
                        break;
                    }
                }
                if ((returnString == null) || (returnString.Equals(""))) { return ""; }
                return returnString;
            }
            return ""; ;
        }

        /// <summary>
        /// Holt aus den Baugruppen allen Typen (behandelt Excellent unterschied) in die ComboBox cbx-Combobox
        /// </summary>
        /// <param name="cbx"></param>
        public void BefuelleLueftungsGeraeteTypComboBox(ComboBox cbx)
        {
            // Clears the box and lists unit names in catalogue order. One named unit is added only
            // when the project's article pool is "ES"; all others are always added. Nothing is
            // selected afterwards, so the caller must set the index or text.
            cbx.Items.Clear();
            cbx.Text = "";
            foreach (var token in JTAlleBaugroessen)
            {
                if (token["Bezeichnung"].ToString() == "TELLAREX F 200 Excellent")
                {
                    if (Konstante.ArtikelPoolVomProjekt == "ES")
                    {
                        string s = token["Bezeichnung"].ToString();
                        cbx.Items.Add(s);
                    }
                }
                else
                {
                    string s = token["Bezeichnung"].ToString();
                    cbx.Items.Add(s);
                }
            }

            cbx.SelectedIndex = -1;
        }

        /// <summary>
        /// Holt aus den Baugruppen allen Typen (behandelt Excellent unterschied) in die ComboBox cbx
        /// </summary>
        /// <param name="cbx"></param>
        public void BefuelleLueftungsGeraeteTypComboBox(ComboBox cbx, Berechnungskern kern)
        {
            // Same as the single-argument version, plus per-calculation-core rules for three more
            // named units. GibIndexVonBgrImRootToken repeats exactly these rules to turn a name
            // into this box's index. Any change here must also be made there, or stored indices
            // will point at the wrong unit.
            cbx.Items.Clear();
            cbx.Text = "";
            foreach (var token in JTAlleBaugroessen)
            {
                if (token["Bezeichnung"].ToString() == "TELLAREX F 200 Excellent")
                {
                    if (Konstante.ArtikelPoolVomProjekt == "ES")
                    {
                        string s = token["Bezeichnung"].ToString();
                        cbx.Items.Add(s);
                    }
                }
                else if (token["Bezeichnung"].ToString() == "TELLAREX 180 Excellent")
                {
                    // "TELLAREX 180 Excellent" is hidden for ru_RU and for an undefined core.
                    if ((kern != Berechnungskern.ru_RU) && (kern != Berechnungskern.undef))
                    {
                        string s = token["Bezeichnung"].ToString();
                        cbx.Items.Add(s);
                    }
                }
                else if (token["Bezeichnung"].ToString() == "TELLAREX-2 225")
                {
                    // "TELLAREX-2 225" is offered only for de_DE, de_AT and es_ES.
                    if ((kern == Berechnungskern.de_DE) || (kern == Berechnungskern.de_AT) || (kern == Berechnungskern.es_ES))
                    {
                        string s = token["Bezeichnung"].ToString();
                        cbx.Items.Add(s);
                    }
                }
                else if (token["Bezeichnung"].ToString() == "TELLAREX-2 325 Enthalpie")
                {
                    // "TELLAREX-2 325 Enthalpie" is offered only for de_DE and de_AT.
                    if ((kern == Berechnungskern.de_DE) || (kern == Berechnungskern.de_AT))
                    {
                        string s = token["Bezeichnung"].ToString();
                        cbx.Items.Add(s);
                    }
                }
                else
                {
                    string s = token["Bezeichnung"].ToString();
                    cbx.Items.Add(s);
                }
            }

            cbx.SelectedIndex = -1;
        }


        /// <summary>
        /// Sucht die für ein Gerät zulässigen Ausführungsvarianten der ausgewählten Baugröße
        /// </summary>
        /// <param name="cbx"></param>
        public void BefuelleZulaessigeAusfuehrungenComboBox(ComboBox cbx)
        {
            // Lists the translated text of each connection variant of the selected unit, in
            // catalogue order. The Anschluss text is first mapped to the enum through its
            // description. With no size selected, the box stays empty.
            cbx.Items.Clear();            
            cbx.Text = "";
            if (gewaehlteBaugroesse != null)
            {
                foreach (var token in JTAusfuehrung)
                {
                    Anschlussvariante qualifier = (Anschlussvariante)EnumHelper.GetEnumVonBeschreibung(token["Anschluss"].ToString(), typeof(Anschlussvariante));
                    cbx.Items.Add(EnumHelper.GetUebersetzungsText(qualifier));
                }
            }
        }

        /// <summary>
        /// Ermittelt, ob in der Baugröße noch "Bypass" steht. Weil: es kommt nicht auf D an..sondern auch auf den Bypass
        /// </summary>
        /// <param name="sBaugroesse"></param>
        /// <returns></returns>
        public bool IstBypassGeraet(string sBaugroesse)
        {
            // A pure suffix test on the name: a name ending in "Bypass" gives true, while one with
            // "Bypass" only in the middle gives false.
            return sBaugroesse.EndsWith("Bypass");
        }
       

        /// <summary>
        /// Holt aus den Baugruppen allen Zubehörtypen in den TreeView (behandelt auch DTL)
        /// </summary>
        /// <param name="tv"></param>
        public void BefuelleTreeViewZugelassenesZubehoer(TreeView tv)
        {
            // Builds a two-level tree with accessory groups at the top and articles beneath them.
            // An accessory is shown only if its Anzeige flag is true, its PId has a price in the
            // active list, and it fits the selected connection variant. Each child gets the
            // suffixed German number as its key, which the mark/unmark methods match later, and
            // "name [export number]" as its text. Its check state comes from Vorauswahl.
            TreeNode myzentrale = null;
            TreeNode myneutext = null;
            // BeginUpdate and the EndUpdate below keep the control from repainting for every node
            // that is added.
            tv.BeginUpdate();
            tv.Nodes.Clear();
            if (gewaehlteBaugroesse != null)
            {
                foreach (var token in JTBgrZubehoer)
                {
                    // Hidden accessories are skipped before any lookup, so a group node appears
                    // only if at least one of its members is shown.
                    bool dargestellt = convertString2Bool(token, "Anzeige");
                    if (dargestellt)
                    {
                        int pid = int.Parse(token["PId"].ToString());
                        // Accessories whose PId has no usable price in the active price list are
                        // left out entirely.
                        if (Pruefung_PreisIstInDatenbankHinterlegt(pid) == true)
                        {
                            int dieGrp = int.Parse(token["GrpID"].ToString());
                            // The group name is translated through GrpID and falls back to the
                            // German Gruppe text. Group nodes are matched by this text, so two ids
                            // that translate to the same text share one node.
                            string sGrpName = jsonObjekt.SucheUebersetzungFuerKnoten(dieGrp);
                            if (sGrpName == "") { sGrpName = token["Gruppe"].ToString(); }
                            string sArt = ermittleArtikelnummerAusLaenderpoolFuerDTL(token["ArtNrs"].ToString(), true);
                            // Export number from the project pool. When that pool has no entry,
                            // the German number is shown in the brackets instead.
                            string sArtExport = ermittleArtikelnummerAusLaenderpool(token["ArtNrs"].ToString(), true);
                            if (sArtExport == null) { sArtExport = sArt; }

                            string sFarbe = token["Farbe"].ToString();
                            bool vergleichsWert = convertString2Bool(token, "Vorauswahl");

                            int dieBez = int.Parse(token["UebID"].ToString());
                            string sTxt = jsonObjekt.SucheUebersetzungFuerKnoten(dieBez);
                            if (sTxt == "") { sTxt = token["Bezeichnung"].ToString(); }
                            if (Pruefung_ArtikelnummerPasstZuAusfuehrungVomGrundgeraet(sArt, pid))
                            {
                                // Group nodes are created as needed, in the order their first
                                // visible accessory appears in the catalogue.
                                if (GibtsGruppeSchonImBaum(sGrpName,tv) == false)
                                {
                                    tv.Nodes.Add(sGrpName);
                                    myzentrale = tv.Nodes[(tv.Nodes.Count - 1)];
                                    int igrp = tv.Nodes.IndexOf(myzentrale);
                                    tv.Nodes[igrp].Nodes.Add(sArt, sTxt + " [" + sArtExport + "]");
                                    myneutext = tv.Nodes[igrp].Nodes[(tv.Nodes[igrp].Nodes.Count - 1)];
                                    int isubgrp = tv.Nodes[igrp].Nodes.IndexOf(myneutext);
                                    if (vergleichsWert)
                                    {
                                        tv.Nodes[igrp].Nodes[isubgrp].Checked = true;
                                    }
                                    else
                                    {
                                        tv.Nodes[igrp].Nodes[isubgrp].Checked = false;
                                    }
                                }
                                else
                                {
                                    int indexDerGrp = GibIndexVonGesuchterGruppeImBaum(sGrpName, tv);
                                    tv.Nodes[indexDerGrp].Nodes.Add(sArt, sTxt + " [" + sArtExport + "]");
                                    myneutext = tv.Nodes[indexDerGrp].Nodes[(tv.Nodes[indexDerGrp].Nodes.Count - 1)];
                                    int isubgrp = tv.Nodes[indexDerGrp].Nodes.IndexOf(myneutext);
                                    if (vergleichsWert)
                                    {
                                        tv.Nodes[indexDerGrp].Nodes[isubgrp].Checked = true;
                                    }
                                    else
                                    {
                                        tv.Nodes[indexDerGrp].Nodes[isubgrp].Checked = false;
                                    }
                                }
                            } 
                        }
                    }
                }
            }
            // Top-level group nodes are made bold and lose their checkbox, so only article nodes
            // can be ticked.
            System.Drawing.Font bf;
            bf = new System.Drawing.Font(tv.Font, FontStyle.Bold);
            for (int i = 0; i < tv.Nodes.Count; i++)
            {
                TreeNode n = tv.Nodes[i];
                HideCheckBox(tv, n);
                n.NodeFont = bf;
                // Assigning the text again after the bold font is set makes the control re-measure
                // the node, so the label is not clipped.
                n.Text = n.Text;
            }
            tv.EndUpdate();
            tv.ExpandAll();
        }

        /// <summary>
        /// Reads a flag as bool in up to three steps. First it tries a direct JSON cast. If that
        /// throws, it compares the text, where "True" or "1" give true and anything else gives
        /// false. If even reading the text fails, for example when the attribute is missing, it
        /// returns false and shows a message box. Each failed cast is written to the console.
        /// </summary>
        private bool convertString2Bool(JToken input, string attr)
        {
           bool genText = false;
           try
            {
                genText = (System.Boolean)input[attr];
            }
            catch (System.Exception e1)
            {
                Console.WriteLine(e1.Message);
                try
                {
                    if ((input[attr].ToString() == "True") || (input[attr].ToString() == "1") ) { genText = true; }
                    else if ((input[attr].ToString() == "False") || (input[attr].ToString() == "0")) {genText = false; }
                    else { genText = false; }
                }
                catch ( System.Exception e2)
                {
                    genText = false;
                    MessageBox.Show(input[attr] + " -> Can't convert String to Boolean. Please send an error report with these message to Nordhaus GmbH! \r\n" + e2.Message);
                }
                 
            }
            return genText;
        }

        
                 

        

        /// <summary>
        /// Überladung : Holt aus den Baugruppen allen Zubehörtypen in den TreeView
        /// aber in Abhängigkeit der Schläuche am TELLAREX UND den Gerätetypen
        /// Fürs Carbon-Gerät wird der TreeView nach Vorgabe gefüllt
        /// hier ist der Schlauchzwang entscheidend
        /// </summary>
        /// <param name="tv"></param>
        public void BefuelleTreeViewZugelassenesZubehoer(TreeView tv, int Schlauchsystem, bool AntiStatisch, int SchlaeucheZUL, int SchlaeucheABL)
        {
            // Variant of the accessory tree driven by the hose system. Instead of the price check,
            // it keeps only articles whose hose type fits the unit's hose system, and it greys out
            // articles with too few spigots. For the undefined unit, compared by its translated
            // text, the tree stays empty.
            TreeNode myzentrale = null;
            TreeNode myneutext = null;
            tv.BeginUpdate();
            tv.Nodes.Clear();
            string undef = EnumHelper.GetUebersetzungsText(Grundgeraet.undef);
            if (gewaehlteBaugroesse != null)
            {
                if(gewaehlteBaugroesse != undef)
                {
                    foreach (var token in JTBgrZubehoer)
                    {
                      bool dargestellt = convertString2Bool(token, "Anzeige");
                      if (dargestellt)
                      {
                        int dieGrp = int.Parse(token["GrpID"].ToString());
                        string sGrpName = jsonObjekt.SucheUebersetzungFuerKnoten(dieGrp);
                        if (sGrpName == "") { sGrpName = token["Gruppe"].ToString(); }
                        string sArt = ermittleArtikelnummerAusLaenderpoolFuerDTL(token["ArtNrs"].ToString(), true);
                        string sArtExport = ermittleArtikelnummerAusLaenderpool(token["ArtNrs"].ToString(), true);
                        if (sArtExport == null) { sArtExport = sArt; }

                        string sSchlauch = token["Schlauch"].ToString();

                        string sFarbe = token["Farbe"].ToString();
                        bool vergleichsWert = convertString2Bool(token, "Vorauswahl");

                        // Negative spigot counts are treated as 0, which the spigot check reads as
                        // no limit. A non-numeric value throws at int.Parse.
                        int iSpigot = 0;
                        if (int.Parse(token["Schlauchstutzen"].ToString()) > 0)
                        {
                            iSpigot = int.Parse(token["Schlauchstutzen"].ToString());
                        }

                        int dieBez = int.Parse(token["UebID"].ToString());
                        string sTxt = jsonObjekt.SucheUebersetzungFuerKnoten(dieBez);
                        if (sTxt == "") { sTxt = token["Bezeichnung"].ToString(); }
                        int PID = int.Parse(token["PId"].ToString());

                        // Both filters must pass for the article to appear. The spigot check below
                        // only affects check state and colour, never whether the article is shown.
                        if (Pruefung_ArtikelnummerPasstZuAusfuehrungVomGrundgeraet(sArt, PID) &&
                            Pruefung_ArtikelPasstZuSchlauchauswahlImTELLAREX(Schlauchsystem, sSchlauch, AntiStatisch, sGrpName))
                        {
                            if (GibtsGruppeSchonImBaum(sGrpName, tv) == false)
                            {
                                tv.Nodes.Add(sGrpName);
                                myzentrale = tv.Nodes[(tv.Nodes.Count - 1)];
                                int igrp = tv.Nodes.IndexOf(myzentrale);
                                tv.Nodes[igrp].Nodes.Add(sArt, sTxt + " [" + sArtExport + "]");
                                // Example: an article with 2 spigots, used with 2 supply and 3
                                // extract hoses, fails this check. Even when pre-selected, it is
                                // then left unticked and its text is greyed.
                                Boolean vorrausgewaehlt = Pruefung_GenuegendSchlauchanschlussstutzen(iSpigot, SchlaeucheZUL, SchlaeucheABL);
                                myneutext = tv.Nodes[igrp].Nodes[(tv.Nodes[igrp].Nodes.Count - 1)];
                                int isubgrp = tv.Nodes[igrp].Nodes.IndexOf(myneutext);
                                // An article is ticked only when it is pre-selected and has enough
                                // spigots. It is greyed whenever the spigots fall short, whatever
                                // Vorauswahl says.
                                if (vergleichsWert)
                                {
                                    if (vorrausgewaehlt) { tv.Nodes[igrp].Nodes[isubgrp].Checked = true; }
                                    else {
                                        tv.Nodes[igrp].Nodes[isubgrp].Checked = false;
                                        tv.Nodes[igrp].Nodes[isubgrp].ForeColor = System.Drawing.SystemColors.GrayText; 
                                    } 
                                }
                                else
                                {
                                    tv.Nodes[igrp].Nodes[isubgrp].Checked = false;
                                    if (vorrausgewaehlt == false)
                                    { tv.Nodes[igrp].Nodes[isubgrp].ForeColor = System.Drawing.SystemColors.GrayText; }
                                }
                            }
                            else
                            {
                                int indexDerGrp = GibIndexVonGesuchterGruppeImBaum(sGrpName, tv);
                                tv.Nodes[indexDerGrp].Nodes.Add(sArt, sTxt + " [" + sArtExport + "]");
                                Boolean vorrausgewaehlt = Pruefung_GenuegendSchlauchanschlussstutzen(iSpigot, SchlaeucheZUL, SchlaeucheABL);
                                myneutext = tv.Nodes[indexDerGrp].Nodes[(tv.Nodes[indexDerGrp].Nodes.Count - 1)];
                                int isubgrp = tv.Nodes[indexDerGrp].Nodes.IndexOf(myneutext);
                                if (vergleichsWert)
                                {
                                    if (vorrausgewaehlt) { tv.Nodes[indexDerGrp].Nodes[isubgrp].Checked = true; }
                                    else
                                    {
                                        tv.Nodes[indexDerGrp].Nodes[isubgrp].Checked = false;
                                        tv.Nodes[indexDerGrp].Nodes[isubgrp].ForeColor = System.Drawing.SystemColors.GrayText;   
                                    }
                                }
                                else
                                {
                                    tv.Nodes[indexDerGrp].Nodes[isubgrp].Checked = false;
                                    if (vorrausgewaehlt == false)
                                    { tv.Nodes[indexDerGrp].Nodes[isubgrp].ForeColor = System.Drawing.SystemColors.GrayText; }
                                }
                            }
                        }
                      }
                    }
                }
            }
            
             System.Drawing.Font bf;
             bf = new System.Drawing.Font(tv.Font, FontStyle.Bold);
            for (int i=0;i<tv.Nodes.Count;i++)
            {
                TreeNode n = tv.Nodes[i];
                HideCheckBox(tv, n);           
                n.NodeFont =  bf;
                n.Text = n.Text;
               
            }
            tv.EndUpdate();
            tv.ExpandAll();
        }

        /// <summary>
        /// Befüllung des TreeViews zur Anzeige von Sonderartikeln zum Gerät
        /// </summary>
        /// <param name="tv"></param>
        public void BefuelleTreeViewDGeraeteSonderUebersicht(TreeView tv)
        {
            // Builds a flat, one-level list of special articles. Only visible accessories whose
            // German number equals the value of some member of the special-article enum are shown,
            // with "name [German number]" as text and Vorauswahl as check state. These nodes get
            // no key and no bold font, and they keep their checkboxes.
            TreeNode myzentrale = null;            
            tv.BeginUpdate();
            tv.Nodes.Clear();
            if (gewaehlteBaugroesse != null)
            {
                foreach (var token in JTBgrZubehoer)
                {
                    bool dargestellt = convertString2Bool(token, "Anzeige");
                    if (dargestellt)
                    {
                        int dieGrp = int.Parse(token["GrpID"].ToString());
                        string sGrpName = jsonObjekt.SucheUebersetzungFuerKnoten(dieGrp);
                        if (sGrpName == "") { sGrpName = token["Gruppe"].ToString(); }
                        string sArt = ermittleArtikelnummerAusLaenderpoolFuerDTL(token["ArtNrs"].ToString());
                        Boolean foundArticle = false;

                        // Every enum member is compared even after a match; foundArticle only
                        // records whether any of them matched.
                        foreach (VorgabenTree_TellarexD memeber in EnumHelper.GetEnumAlsArray<VorgabenTree_TellarexD>())
                        {

                            if ((EnumHelper.GetWertVonEnum(memeber).ToString()).Equals(sArt)) { foundArticle = true; }
                        }
                        if (foundArticle)
                        {

                            string sFarbe = token["Farbe"].ToString();
                            bool vergleichsWert = convertString2Bool(token, "Vorauswahl");

                            int dieBez = int.Parse(token["UebID"].ToString());
                            string sTxt = jsonObjekt.SucheUebersetzungFuerKnoten(dieBez);
                            if (sTxt == "") { sTxt = token["Bezeichnung"].ToString(); }
                            tv.Nodes.Add(sTxt + " [" + sArt + "]");
                            myzentrale = tv.Nodes[(tv.Nodes.Count - 1)];
                            int i = tv.Nodes.IndexOf(myzentrale);
                            if (vergleichsWert)
                            {
                                tv.Nodes[i].Checked = true;
                            }
                            else
                            {
                                tv.Nodes[i].Checked = false;
                            }
                        }
                    }
                }
            }
            
            tv.EndUpdate();
            tv.ExpandAll();
        }
        
        /// <summary>
        /// Diese Funktion überprüft, ob an der der TELLAREX 2 Serie genügend Schlauchanschlußstutzen vorhanden sind. 
        /// Beim Tunnelgerät ist immer true als return-Wert zu erwarten, da keine Schlauchanschlüsse ex.
        /// </summary>
        /// <param name="ZubehoerMaxAnzahl"></param>
        /// <param name="AnzZUL"></param>
        /// <param name="AnzABL"></param>
        /// <returns> Boolean, anhander nn was/wie viele Schlauchzwangstutzen am TELLAREX sind</returns>
        private bool Pruefung_GenuegendSchlauchanschlussstutzen(int ZubehoerMaxAnzahl, int AnzZUL, int AnzABL)
        {
            // A limit of 0 means the accessory has no spigot restriction and always passes.
            // Otherwise the limit must cover both hose counts. For example, a limit of 4 with 3
            // supply and 4 extract hoses passes, while 5 supply hoses fail.
            bool bReturn = false;
            if (ZubehoerMaxAnzahl == 0) { bReturn = true; }
            else if ((ZubehoerMaxAnzahl >= AnzZUL) && (ZubehoerMaxAnzahl >= AnzABL))
            {
                bReturn = true;
            }
            return bReturn;
        }

            /// <summary>
            /// Die Funktion überprüft, ob die Schlauchvariante am TELLAREX auch mit dem im Treeview zugelassenen Schlauch korrespondiert
            /// </summary>
            /// <param name="TELLAREXSchlauch"></param>
            /// <param name="ArtikelSchlauch"></param>
            /// <param name="ArtikelGrp"></param>
            /// <returns></returns>
            private bool Pruefung_ArtikelPasstZuSchlauchauswahlImTELLAREX(int TELLAREXSchlauch, 
                                                                     string ArtikelSchlauch,
                                                                     bool AntiSt,
                                                                     string ArtikelGrp)
        {
            // Articles whose Schlauch field is "-" carry no hose and always fit. For hose
            // articles, the unit's hose system and the article's group together select a type
            // code, and the article fits when its field equals that code or that code plus the
            // antistatic "A". For example, flat system 100 in the flat-duct group gives "50f", so
            // "50f" and "50fA" fit but "60f" does not. If the group does not match, the code stays
            // "".
            bool bReturn = false;
            string Schlauchtyp = "";
            string AS = "A";
            if (ArtikelSchlauch != "-") //alle Artikel, OHNE Schläuche
            {
                switch (TELLAREXSchlauch){
                    case (int)Schlauchsysteme.flach_100:
                        if (ArtikelGrp == "Flachkanalsystem Excellent TELLAREX")
                        {Schlauchtyp = "50f";}
                        break;
                    case (int)Schlauchsysteme.flach_140:
                        if (ArtikelGrp == "Flachkanalsystem Excellent TELLAREX") 
                        {Schlauchtyp = "60f";}
                        break;
                    case (int)Schlauchsysteme.rund_63: 
                        if (ArtikelGrp == "Flexibles Schlauchsystem rund TELLAREX") 
                        {Schlauchtyp = "63r";}
                        break;
                    case (int)Schlauchsysteme.rund_75: 
                        if (ArtikelGrp == "Flexibles Schlauchsystem rund TELLAREX") 
                        {Schlauchtyp = "75r";}
                        break;
                    case (int)Schlauchsysteme.rund_90: 
                        if (ArtikelGrp == "Flexibles Schlauchsystem rund TELLAREX") 
                        {Schlauchtyp = "90r";}
                        break;
                }
                
                if ((ArtikelSchlauch == Schlauchtyp) || (ArtikelSchlauch == (Schlauchtyp + AS)))  { bReturn = true; } //mit/ ohne Antistatik
            }
            else { bReturn = true; }
            return bReturn;
        }

        private bool Pruefung_PreisIstInDatenbankHinterlegt(int PID)
        {
            // Builds a price list for the active list code on every call. A parsed price of 999999
            // or more counts as no price; anything below counts as found.
            bool PreisWurdeGefunden = true;
            string aktuellGueltigesPreisListenKuerzel = Konstante.AktPreisliste;
            WolfPreisliste wPL = new WolfPreisliste(jsonObjekt);
            
            wPL.setzePreisliste(aktuellGueltigesPreisListenKuerzel, aktuellGueltigesPreisListenKuerzel);
            string sPreisAusDB1 = wPL.gibPreis(PID);
            float closePrice = wPL.preisAnpassen(sPreisAusDB1);
            if (closePrice >= 999999.0f)
            {
                PreisWurdeGefunden = false;
            }            
            return PreisWurdeGefunden;
        }

        /// <summary>
        /// Ergänzung alter Artikel (welche zum Geräte-Jason-Artikelpool passend sind) wenn eine neue
        /// Ausführung für die Anschlussart ausgewählt wird 
        /// </summary>
        /// <param name="sArtNr"></param>
        /// <returns></returns>
        private bool Pruefung_ArtikelnummerPasstZuAusfuehrungVomGrundgeraet(string sArtNr, int pID)
        {
            // Only the two mounting-stand articles are restricted: the 4-0 stand fits L_40 or
            // R_40, the 2-2 stand fits L_22 or R_22, and every other article passes. The
            // comparison is against the enum values as text, so sArtNr must be in that same form.
            bool bResult = true;

            if (sArtNr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.montagestaender_tellarex2_ausfuehrung_4_0).ToString())
            {
                if ((gewaehlteAusfuehrung == Anschlussvariante.L_40) || (gewaehlteAusfuehrung == Anschlussvariante.R_40)) { bResult = true; }
                else { bResult = false; }
            }
            else if (sArtNr == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.montagestaender_tellarex2_ausfuehrung_2_2).ToString())
            {
                if ((gewaehlteAusfuehrung == Anschlussvariante.L_22) || (gewaehlteAusfuehrung == Anschlussvariante.R_22)) { bResult = true; }
                else { bResult = false; }
            }
            return bResult;
        }

        #region Positionierung Zubehör für Schlauch(e) im Treeview
        #endregion




        #region Material BEstimmungsteil

                #region mle-Material Einbauteile aufgrund der Planung hinzufügen

                        #region AL-Fl-Einbauteile

                        /// <summary>
                        /// Bestimmt die benötigten Einbauteile an der Aussenluft nach vorgabe
                        /// </summary>
                        /// <param name="AlArt">Die AL-Art ist die Auswahl aus der ComboBox: 0=Durchbruch-Dach, 1=Durchbruch-Flachdach, 2=Durchbruch-Wand, 3=Turm oben</param>
                        /// <param name="AlFarbe">in Deutsch steht hier Rot, Schwarz, Silber</param>
                        public void BestimmeAussenluftBauteile(int AlArt, string AlFarbe)
                        {
                            // Type 3 is the tower. Its second argument is a tower variant
                            // description, not a colour, so it is passed on untranslated. Types 0
                            // to 2 convert the displayed colour name into the numeric colour code
                            // that the catalogue's Farbe field holds.
                            if (AlArt != 3)
                            {
                                AlFarbe = ParseInternInDeutscheFarbbezeichnung(AlFarbe);
                            }
                            // Removing every entry flagged for outdoor air first makes each call
                            // replace the previous outdoor-air choice instead of adding to it.
                            jMatListGewaehlt.EntferneEinbauteileMitMleFlag(EnumHelper.GetUebersetzungsText
                                (mleFlag.aussenluft)); ;
                            
                            List<MatListenEintrag> mleInList = new List<MatListenEintrag>();
                            MatListenEintrag mle = new MatListenEintrag();
                            if (AlArt == 3)
                            {
                                mleInList = BestimmeTurmteile(mleInList, AlArt, AlFarbe);
                            }
                            else
                            {
                                mleInList = BestimmeDurchbruchteile(mleInList, AlArt, AlFarbe);
                            }

                            if (mleInList.Count > 0)
                            {
                                for (int i = 0; i < mleInList.Count; i++)
                                {
                                    mle.Clear();
                                    mle = mleInList[i];
                                    // Each part found is tagged with the translated outdoor-air
                                    // flag, which is what the removal above looks for on the next
                                    // call.
                                    mle.mleFlag = EnumHelper.GetUebersetzungsText
                                        (mleFlag.aussenluft);
                                    jMatListGewaehlt.AddEintragZuMatListe(mle);
                                }
                            }
                        }
                        #endregion

                        #region FL-Fl-Einbauteile

                        /// <summary>
                        /// Bestimmt die benötigten Einbauteile an der Fortluft nach vorgabe
                        /// </summary>
                        /// <param name="FlArt">Die FL-Art ist die Auswahl aus der ComboBox: 0=Durchbruch-Dach, 1=Durchbruch-Flachdach, 2=Durchbruch-Wand</param>
                        /// <param name="FlFarbe">in Deutsch steht hier Rot, Schwarz, Silber</param>
                        public void BestimmeFortluftBauteile(int FlArt, string FlFarbe)
                        {
                            // Works like the outdoor-air method but without the tower option: the
                            // colour is always converted to its numeric code, and the exhaust-air
                            // flag is used for removal and tagging. An FlArt outside 0 to 2
                            // removes the previous exhaust parts and adds none.
                            FlFarbe = ParseInternInDeutscheFarbbezeichnung(FlFarbe);
                            jMatListGewaehlt.EntferneEinbauteileMitMleFlag(EnumHelper.GetUebersetzungsText
                                (mleFlag.fortluft)); ;
                            
                            List<MatListenEintrag> mleInList = new List<MatListenEintrag>();
                            MatListenEintrag mle = new MatListenEintrag();
                            mleInList = BestimmeDurchbruchteile(mleInList, FlArt, FlFarbe);

                            if (mleInList.Count > 0)
                            {
                                for (int i = 0; i < mleInList.Count; i++)
                                {
                                    mle.Clear();
                                    mle = mleInList[i];
                                    mle.mleFlag = EnumHelper.GetUebersetzungsText(mleFlag.fortluft);
                                    jMatListGewaehlt.AddEintragZuMatListe(mle);
                                }
                            }
                        }
                        #endregion

                
                        #region Detaillliertes Bestimmen des Anschlusses

                        private List<MatListenEintrag> BestimmeTurmteile(List<MatListenEintrag> mleInList, int Art, string Variante)
                        {
                            // Picks one tower article from the tower variant description and
                            // attaches its image. The path is Bilder\<article>.jpg in the working
                            // directory if that file exists, otherwise the placeholder
                            // 0000000.jpg. The other lookups that set an image use the same rule.
                            MatListenEintrag oneMore = new MatListenEintrag();
                            TurmVariante Turmausfuehrung = (TurmVariante)EnumHelper.GetEnumVonBeschreibung(Variante, typeof(TurmVariante));
                            switch (Turmausfuehrung)
                            {
                                case TurmVariante.Lamellenhaube:
                                    oneMore.Artnr = EnumHelper.GetWertVonEnum(VorgabenAnschluss.DN160_Aussenluftturm_mit_Lamellenhaube).ToString();
                                    break;
                                case TurmVariante.Bogen90:
                                    oneMore.Artnr = EnumHelper.GetWertVonEnum(VorgabenAnschluss.DN160_Aussenluftturm_mit_90_Grad_Bogen).ToString();
                                    break;
                            }
                            if (File.Exists(Konstante.ARBEITSVERZEICHNIS + @"Bilder\" + oneMore.Artnr.ToString() + ".jpg"))
	                        {
                                oneMore.Imagepfad = Konstante.ARBEITSVERZEICHNIS + @"Bilder\" + oneMore.Artnr.ToString() + ".jpg";
	                        }
                            else
                            {
                                oneMore.Imagepfad = Konstante.ARBEITSVERZEICHNIS + @"Bilder\0000000.jpg";
                            }
                            mleInList.Add(oneMore);
                            return mleInList;
                        }

                        private List<MatListenEintrag> BestimmeDurchbruchteile(List<MatListenEintrag> mleInList, int Art, string Farbe)
                        {
                            
                            // Maps the connection type to catalogue parts. Type 0 adds a roof
                            // penetration and a universal roof tile in the chosen colour; type 1
                            // adds the roof penetration in that colour and a flat-roof part with
                            // colour code "99"; type 2 adds a wall hood. Any other type leaves the
                            // list unchanged. A part not found in the catalogue is still added,
                            // unfilled.
                            MatListenEintrag BaubesTeil1 = new MatListenEintrag();
                            MatListenEintrag BaubesTeil2 = new MatListenEintrag();
                            switch (Art)
                            {
                                case 0: //DurchbruchDach
                                    #region Einbauteil 1 mit Durchbruchgruppe suchen

                                    BaubesTeil1 = SetzeKorretesMaterialMitFarbe(BaubesTeil1, Farbe, "Dachanschlüsse", "Dachdurchführung");
                                    mleInList.Add(BaubesTeil1);

                                    #endregion

                                    #region Einbauteil 2 mit Dachpfannengruppe suchen

                                    BaubesTeil2 = SetzeKorretesMaterialMitFarbe(BaubesTeil2, Farbe, "Dachanschlüsse", "Universaldachpfanne");
                                    mleInList.Add(BaubesTeil2);

                                    #endregion
                                    break;

                                case 1: //DurchbruchFlachdach
                                    #region Einbauteil 1 mit Durchbruchgruppe suchen
                                    BaubesTeil1 = SetzeKorretesMaterialMitFarbe(BaubesTeil1, Farbe, "Dachanschlüsse", "Dachdurchführung");
                                    mleInList.Add(BaubesTeil1);

                                    #endregion

                                    #region Einbauteil 2 mit Dachpfannengruppe suchen

                                    // "99" is the value ParseInternInDeutscheFarbbezeichnung
                                    // returns for an unknown colour, and here it is used to look
                                    // up the flat-roof part by that colour code.
                                    BaubesTeil2 = SetzeKorretesMaterialMitFarbe(BaubesTeil2, "99", "Dachanschlüsse", "Flachdach");
                                    mleInList.Add(BaubesTeil2);

                                    #endregion
                                    break;

                                case 2: //DurchbruchWand
                                    #region Einbauteil 1 mit Wandhaube suchen

                                    BaubesTeil1 = SetzeKorretesMaterialMitFarbe(BaubesTeil1, Farbe, "Wandanschlüsse", "Wandhaube");
                                    mleInList.Add(BaubesTeil1);

                                    #endregion
                                    break;
                            }
                            return mleInList;
                        }

                        private MatListenEintrag SetzeKorretesMaterialMitFarbe(MatListenEintrag mle, string InFarbe, string VglGrp, string SubStringBez)
                        {
                             // Takes the first accessory of the selected unit whose German Gruppe
                             // equals VglGrp, whose German Bezeichnung contains SubStringBez, and
                             // whose Farbe equals InFarbe exactly. It fills in the German number,
                             // that name, the ZusatzArtikel text as MussZubehoerFuer, and the
                             // image path. Without a match, mle is returned untouched.
                             foreach (var token in JTBgrZubehoer)
                             {
                                if (token["Gruppe"].ToString() == VglGrp)
                                {
                                    string sFarbe = token["Farbe"].ToString();
                                    string sBez = token["Bezeichnung"].ToString();
                                    if ((sBez.IndexOf(SubStringBez) > -1) && (sFarbe == InFarbe))
                                    {
                                        
                                            mle.Artnr = this.ermittleArtikelnummerAusLaenderpoolFuerDTL(token["ArtNrs"].ToString());
                                            mle.Bezeichnung = sBez;
                                            mle.MussZubehoerFuer = token["ZusatzArtikel"].ToString();
                                            if (File.Exists(Konstante.ARBEITSVERZEICHNIS + @"Bilder\" + mle.Artnr.ToString() + ".jpg"))
                                            {
                                                mle.Imagepfad = Konstante.ARBEITSVERZEICHNIS + @"Bilder\" + mle.Artnr.ToString() + ".jpg";
                                            }
                                            else
                                            {
                                                mle.Imagepfad = Konstante.ARBEITSVERZEICHNIS + @"Bilder\0000000.jpg";
                                            }
                                            break;
                                        
                                    }
                                }
                             }
                            return mle;
                        }

                        #endregion

                        #region Material zu montagsteilen nachladen

                            /// <summary>
                            /// Nach der Bestimmung von Montageteilen werden die Peripherie auch direkt mit bestimmt und in der materialliste geführt und zum schluß im xml gesetzt, woraus dann Kommissionierlisten erstellt werden.
                            /// Die Überkommission aus den Zubehörpaketen und die Montageteile werden in einer gemeinsamen Kommissionierliste zusammengeführt. Die Übersichtlichkeit wird in der Grafik beibehalten.
                            /// </summary>
                            public void ZusatzBauteileBeiMLESetzenWennNoetig(TreeView tv, MatListenEintrag mleIN)
                            {
                                
                                // Looks for the accessory that matches mleIN by German number and
                                // translated name, splits its ZusatzArtikel list at semicolons,
                                // and makes sure each named article is in the material list. A new
                                // article is ticked in the tree, added, and then processed the
                                // same way recursively. An article already present instead gets
                                // this one appended to its MussZubehoerFuer. Without a selected
                                // size, or with a null entry, nothing happens.
                                if ((gewaehlteBaugroesse != null) && (mleIN != null))
                                {
                                    foreach (var token in JTBgrZubehoer)
                                    {
                                        string genBez = token["Bezeichnung"].ToString();
                                        string bez = token["UebID"].ToString();
                                        string art = ermittleArtikelnummerAusLaenderpoolFuerDTL(token["ArtNrs"].ToString());
                                        // Both number and translated name must match, so catalogue
                                        // entries that share a number but have different names
                                        // each pull in only their own additional articles.
                                        if ((art == mleIN.Artnr) && (woUe.gibText(int.Parse(bez), "") == mleIN.Bezeichnung))
                                        {
                                            
                                            string zusatzartikel = token["ZusatzArtikel"].ToString();
                                            if (zusatzartikel != "")
                                            {
                                                List<string> ExAr = new List<string>(); ExAr.Clear();
                                                string _sValue = "";
                                                // Example: "1234567; 2345678;3456789" yields
                                                // "1234567", "2345678" and "3456789". The remainder
                                                // after each semicolon is trimmed, and the last
                                                // piece is added after the loop. A semicolon at
                                                // position 0 ends the splitting, so everything from
                                                // there on becomes one piece.
                                                while (zusatzartikel.IndexOf(";") > 0)
                                                {
                                                    _sValue = zusatzartikel.Substring(0, zusatzartikel.IndexOf(";"));
                                                    ExAr.Add(_sValue);
                                                    zusatzartikel = zusatzartikel.Substring(zusatzartikel.IndexOf(";") + 1).Trim();
                                                }
                                                ExAr.Add(zusatzartikel);

                                                if (ExAr.Count > 0)
                                                {
                                                    for (int i = 0; i < ExAr.Count; i++)
                                                    {
                                                        // An unknown number gives an unfilled entry, and
                                                        // that entry is still processed below.
                                                        MatListenEintrag NeuerArtikelMle = ArtikelsatzSuchen(ExAr[i]);
                                                        
                                                        // MussZubehoerFuer records which article required
                                                        // this one.
                                                        NeuerArtikelMle.MussZubehoerFuer = art;
                                                        
                                                        if (jMatListGewaehlt.EintragSchonVorhanden(NeuerArtikelMle) == false)
                                                        {
                                                            MarkiereArtikelImTreeViewMitArtNr(tv, NeuerArtikelMle);
                                                            // The entry is added before recursing. When a deeper
                                                            // additional-article list names it again,
                                                            // EintragSchonVorhanden finds it, and only the
                                                            // reference text is extended.
                                                            jMatListGewaehlt.AddEintragZuMatListe(NeuerArtikelMle);
                                                            ZusatzBauteileBeiMLESetzenWennNoetig(tv, NeuerArtikelMle);
                                                        }
                                                        else
                                                        {
                                                            int i2 = jMatListGewaehlt.GibIndexZuEintrag(NeuerArtikelMle);
                                                            MatListenEintrag tempEintrag = jMatListGewaehlt.GibEintragZuIndex(i2);
                                                            // The substring test avoids repeating a number. For
                                                            // example, "1111111" becomes "1111111;2222222" when
                                                            // 2222222 requests the article, and a second request
                                                            // from 2222222 changes nothing.
                                                            if (tempEintrag.MussZubehoerFuer.IndexOf(art) < 0)
                                                            {
                                                                if (tempEintrag.MussZubehoerFuer == "") {tempEintrag.MussZubehoerFuer = art;}
                                                                else { tempEintrag.MussZubehoerFuer = tempEintrag.MussZubehoerFuer + ";" + art; }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    
                                }
                            }

                            
                            public void MarkiereArtikelImTreeViewMitArtNr(TreeView tvIn, MatListenEintrag mymle)
                            {

                                // Looks only at the second level, the article nodes under each
                                // group, and ticks every node whose key equals the entry's German
                                // number. Nodes whose text has no "[" after the first character
                                // are skipped. The keys are the suffixed numbers set by the
                                // accessory tree fillers, so a number cut at its underscore will
                                // not match a suffixed key.
                                for (int i = 0; i < tvIn.Nodes.Count; i++)
                                {
                                    foreach (TreeNode tn in tvIn.Nodes[i].Nodes)
                                    {
                                        if (tn.Text.IndexOf("[") > 0)
                                        {
                                            int istart = tn.Text.IndexOf("[") + 1;
                                            int iende = tn.Text.IndexOf("]");

                                            string ArtNr = tn.Name;
                                            string ArtBezeichnung = tn.Text.Substring(0, istart - 2);

                                            if (ArtNr == mymle.Artnr)
                                            {
                                                tvIn.BeginUpdate();
                                                tn.Checked = true;
                                                tvIn.EndUpdate();
                                            }
                                            
                                        }
                                    }
                                }
                            }

                            public void DemarkiereArtikelImTreeViewMitArtNr(TreeView tvIn, MatListenEintrag mymle)
                            {

                                // Mirror of MarkiereArtikelImTreeViewMitArtNr: the same node walk
                                // and key match, but it unticks the matching nodes.
                                for (int i = 0; i < tvIn.Nodes.Count; i++)
                                {
                                    foreach (TreeNode tn in tvIn.Nodes[i].Nodes)
                                    {
                                        if (tn.Text.IndexOf("[") > 0)
                                        {
                                            int istart = tn.Text.IndexOf("[") + 1;
                                            int iende = tn.Text.IndexOf("]");

                                            string ArtNr = tn.Name;
                                            string ArtBezeichnung = tn.Text.Substring(0, istart - 2);

                                            if (ArtNr == mymle.Artnr)
                                            {
                                                tvIn.BeginUpdate();
                                                tn.Checked = false;
                                                tvIn.EndUpdate();
                                            }

                                        }
                                    }
                                }
                            }
                            public MatListenEintrag ArtikelsatzSuchen(string sArtNr)
                            {
                                // Builds a material-list entry from the first accessory whose
                                // German number equals sArtNr. If sArtNr contains an underscore,
                                // catalogue numbers are compared with their suffix; otherwise they
                                // are compared in the cut seven-character form. So "1234567_A"
                                // matches only an entry whose German number is exactly that. The
                                // export number falls back to the German one, and the name is the
                                // untranslated Bezeichnung. Without a match, an unfilled entry is
                                // returned.
                                MatListenEintrag mle = new MatListenEintrag();
                                foreach (var token in JTBgrZubehoer)
                                {
                                    string art = ermittleArtikelnummerAusLaenderpoolFuerDTL(token["ArtNrs"].ToString(), (sArtNr.IndexOf("_") >= 0));
                                    if (sArtNr == art)
                                    {
                                        mle.Artnr = art;
                                        string artExport = ermittleArtikelnummerAusLaenderpool(token["ArtNrs"].ToString(), (sArtNr.IndexOf("_") >= 0));
                                        if (artExport != null) { mle.ArtnrExport = artExport; }
                                        else { mle.ArtnrExport = art; }
                                        string bez = token["Bezeichnung"].ToString();
                                        mle.Bezeichnung = bez;
                                        string pfad = "";
                                        if (File.Exists(Konstante.ARBEITSVERZEICHNIS + @"Bilder\" + art.ToString() + ".jpg"))
                                        {
                                            pfad = Konstante.ARBEITSVERZEICHNIS + @"Bilder\" + art.ToString() + ".jpg";
                                        }
                                        else
                                        {
                                            pfad = Konstante.ARBEITSVERZEICHNIS + @"Bilder\0000000.jpg";
                                        }
                                        mle.Imagepfad = pfad;
                                        
                                        break;
                                    }
                                }
                                return mle;
                            }

                            public  MatListenEintrag ArtikelsatzSuchen(string sArtNr, string BezeichnungFallsVorhanden)
                            {
                                // Same search, but the loop stops at the first number match
                                // whatever its name. Name and image are filled only when that
                                // entry's Bezeichnung equals BezeichnungFallsVorhanden, while the
                                // number and export number are filled either way. A later
                                // catalogue entry with the same number and the wanted name is
                                // never reached.
                                MatListenEintrag mle = new MatListenEintrag();
                                foreach (var token in JTBgrZubehoer)
                                {
                                    string art = ermittleArtikelnummerAusLaenderpoolFuerDTL(token["ArtNrs"].ToString(),(sArtNr.IndexOf("_") >= 0) );
                                    if (sArtNr == art)
                                    {
                                        mle.Artnr = art;
                                        string artExport = ermittleArtikelnummerAusLaenderpool(token["ArtNrs"].ToString(), (sArtNr.IndexOf("_") >= 0));
                                        // Starting from the German number means the export number
                                        // is never left null, even when the project pool has no
                                        // entry.
                                        mle.ArtnrExport = art;
                                        if (artExport != null) { mle.ArtnrExport = artExport; }
                                        string bez = token["Bezeichnung"].ToString();
                                        if (bez == BezeichnungFallsVorhanden)
                                        {
                                            mle.Bezeichnung = bez;
                                            string pfad = "";
                                            if (File.Exists(Konstante.ARBEITSVERZEICHNIS + @"Bilder\" + art.ToString() + ".jpg"))
                                            {
                                                pfad = Konstante.ARBEITSVERZEICHNIS + @"Bilder\" + art.ToString() + ".jpg";
                                            }
                                            else
                                            {
                                                pfad = Konstante.ARBEITSVERZEICHNIS + @"Bilder\0000000.jpg";
                                            }
                                            mle.Imagepfad = pfad;
                                            break;
                                            
                                        }
                                        break;
                                    }
                                }
                                
                                return mle;
                            }

                            
                            /// <summary>
                            /// Überprüft, ob die im Treeview anzuzeigende Gruppe schon existiert. Wenn nein, dann wird diese in
                            /// im Rückgabe-Eintrag TreeNode gesetzt. Wenn ja, wird ein leerer TreeNode ausgegeben
                            /// </summary>
                            /// <param name="AktGrp"></param>
                            /// <param name="tvIN"> </param>
                            /// <returns></returns>
                            private bool GibtsGruppeSchonImBaum(string AktGrp, TreeView tvIN)
                            {
                                // Compares only against top-level node texts, which are the
                                // translated group names, so article nodes never count as groups.
                                bool bReturn = false;
                                for (int i = 0; i < tvIN.Nodes.Count; i++)
                                {
                                    TreeNode tn = tvIN.Nodes[i];
                                    if (AktGrp == tn.Text)
                                    {
                                        bReturn = true;
                                        break;
                                    }
                                }

                                return bReturn;
                            }

                            /// <summary>
                            /// Gibt den Index auf die Gruppe im TreeView retour
                            /// </summary>
                            /// <param name="AktGrp"></param>
                            /// <param name="tvIN"></param>
                            /// <returns></returns>
                            public int GibIndexVonGesuchterGruppeImBaum(string AktGrp, TreeView tvIN)
                            {
                                // Returns the index of the last top-level node whose text equals
                                // AktGrp, or -1 when none does. The fillers call it only after
                                // GibtsGruppeSchonImBaum has returned true.
                                int bReturn = -1;
                                for (int i = 0; i < tvIN.Nodes.Count; i++)
                                {
                                    TreeNode tn = tvIN.Nodes[i];
                                    if (AktGrp == tn.Text)
                                    {
                                        bReturn = i;
                                    }
                                }
                                return bReturn;
                            }

                            public string ErmittleArtikelnummerFuerAusfuehrung(string Baugroesse, string Ausfuehrungsvariante)
                            {
                                // Works only for the currently selected size and a non-empty
                                // variant; otherwise it returns "". A variant matches by its raw
                                // Anschluss text or by the translated text of the enum it maps to,
                                // so either form a combobox may hold is accepted. The project-pool
                                // number is preferred, with the German one used when it is
                                // missing. If several variants match, the last one wins.
                                string art = "";
                                if ((gewaehlteBaugroesse == Baugroesse) && (Ausfuehrungsvariante != ""))
                                {
                                    foreach (var token in JTAusfuehrung)
                                    {
                                        string Jasv = token["Anschluss"].ToString();
                                        Anschlussvariante QualifiedAnschluss = (Anschlussvariante)EnumHelper.GetEnumVonBeschreibung(Jasv, typeof(Anschlussvariante));
                                        if ((Jasv == Ausfuehrungsvariante) || (EnumHelper.GetUebersetzungsText(QualifiedAnschluss) == Ausfuehrungsvariante))
                                        {
                                            string artDTL = ermittleArtikelnummerAusLaenderpoolFuerDTL(token["ArtNrs"].ToString());
                                            string artLand = ermittleArtikelnummerAusLaenderpool(token["ArtNrs"].ToString());
                                            if (artLand != null) { art = artLand; }
                                            else { art = artDTL; }
                                        }
                                    }
                                }
                                return art;
                            }

                            public List<string> ErmittleArtikelnummernFuerAusfuehrung(string Baugroesse, string Ausfuehrungsvariante)
                            {
                                
                                // Same match, but returns pairs: for each matching variant, the
                                // German number followed by the project-pool number, or the German
                                // one again. For example, one match with no project-pool number
                                // gives two equal entries.
                                List<string> artout = new List<string>();
                                if ((gewaehlteBaugroesse == Baugroesse) && (Ausfuehrungsvariante != ""))
                                {
                                    foreach (var token in JTAusfuehrung)
                                    {
                                        string Jasv = token["Anschluss"].ToString();
                                        Anschlussvariante QualifiedAnschluss = (Anschlussvariante)EnumHelper.GetEnumVonBeschreibung(Jasv, typeof(Anschlussvariante));
                                        if ((Jasv == Ausfuehrungsvariante) || (EnumHelper.GetUebersetzungsText(QualifiedAnschluss) == Ausfuehrungsvariante))
                                        {
                                            string artDTL = ermittleArtikelnummerAusLaenderpoolFuerDTL(token["ArtNrs"].ToString());
                                            artout.Add(artDTL);
                                            string artLand = ermittleArtikelnummerAusLaenderpool(token["ArtNrs"].ToString());
                                            if (artLand != null) { artout.Add(artLand); }
                                            else { artout.Add(artDTL); }
                                        }
                                    }
                                }
                                return artout;
                            }
                            public string ErmittleArtikelnummerFuerZubehoer(string GrpBezeichnung,string Zubehoerbezeichnung)
                            {
                                // Finds an accessory by translated group and translated name, each
                                // falling back to the German text as in the tree fillers, so
                                // strings taken from a tree node can be passed back in. Returns
                                // the German number of the last match, or "" when none matches or
                                // an argument is empty.
                                string art = "";
                                if ((gewaehlteBaugroesse != "") && (Zubehoerbezeichnung != "") && (GrpBezeichnung != ""))
                                {
                                    foreach (var token in JTBgrZubehoer)
                                    {
                                        int dieGrp = int.Parse(token["GrpID"].ToString());
                                        string sGrpName = jsonObjekt.SucheUebersetzungFuerKnoten(dieGrp);
                                        if (sGrpName == "") 
                                        { 
                                            sGrpName = token["Gruppe"].ToString();
                                        }

                                        int dieBez = int.Parse(token["UebID"].ToString());
                                        string sTxt = jsonObjekt.SucheUebersetzungFuerKnoten(dieBez);
                                        if (sTxt == "")
                                        {
                                            sTxt = token["Bezeichnung"].ToString(); 
                                        }
                                        if ((sGrpName == GrpBezeichnung) && (sTxt == Zubehoerbezeichnung))
                                            { art = ermittleArtikelnummerAusLaenderpoolFuerDTL(token["ArtNrs"].ToString()); }

                                    }
                                }
                                return art;
                            }
                #endregion


                #endregion
        
        #region allg. Hilfsfunktionen

            /// <summary>
            /// Komfortfunktion : Ermittelt den Index der Baugröße im Rootknoten anhand der Bezeichnung. Hauptsächlich für das
            /// Laden und Abspeichern der Baugröße im Datenpool zuständig
            /// </summary>
            /// <param name="sBgr"></param>
            /// <returns></returns>
            public int GibIndexVonBgrImRootToken(string sBgr, Berechnungskern kern)
            {
                // Counts only the entries that the two-argument combobox filler shows, in the same
                // order, and stops at sBgr, so the result is that name's index in the box. For
                // example, if the first two catalogue units are hidden for the core and sBgr is
                // the fifth, the result is 2. If sBgr is not shown, the index of the last shown
                // unit is returned, or -1 when none is shown.
                int c = -1;

                foreach (var token in JTAlleBaugroessen)
                {
                    if (token["Bezeichnung"].ToString() == "TELLAREX F 200 Excellent")
                    {
                        if (Konstante.ArtikelPoolVomProjekt == "ES")
                        {
                            c++;
                            string s = token["Bezeichnung"].ToString();
                            if (sBgr == s) { break; }
                        }
                    }
                    else if (token["Bezeichnung"].ToString() == "TELLAREX 180 Excellent")
                    {
                        if ((kern != Berechnungskern.ru_RU) && (kern != Berechnungskern.undef))
                        {
                            c++;
                            string s = token["Bezeichnung"].ToString();
                            if (sBgr == s) { break; }
                        }
                    }
                    else if (token["Bezeichnung"].ToString() == "TELLAREX-2 225")
                    {
                        if ((kern == Berechnungskern.de_DE) || (kern == Berechnungskern.de_AT) || (kern == Berechnungskern.es_ES))
                        {
                            c++;
                            string s = token["Bezeichnung"].ToString();
                            if (sBgr == s) { break; }
                        }
                    }
                    else if (token["Bezeichnung"].ToString() == "TELLAREX-2 325 Enthalpie")
                    {
                        if ((kern == Berechnungskern.de_DE) || (kern == Berechnungskern.de_AT))
                        {
                            c++;
                            string s = token["Bezeichnung"].ToString();
                            if (sBgr == s) { break; }
                        }
                    }
                    else
                    {
                        c++;
                        string s = token["Bezeichnung"].ToString();
                        if (sBgr == s) { break; }
                    }
                }
                return c;

            }

        #endregion



        #region Parsingbereich

                #region in Interne Indexenume

                        public string ParseInternInDeutscheFarbbezeichnung(string FarbInput)
                        {
                            // Finds the colour whose translated text equals FarbInput and returns
                            // its enum value as a decimal string, the form used in the catalogue's
                            // Farbe field. If no colour matches, the result is "99". If several
                            // matched, the last would win, because the loop does not stop.
                            int index = 99;
                            foreach (Farbe fb in EnumHelper.GetEnumAlsArray<Farbe>())
                            {
                                if ((FarbInput).Equals(EnumHelper.GetUebersetzungsText(fb)))
                                {
                                    index = EnumHelper.GetWertVonEnum(fb);
                                }
                            }
                            return index.ToString();
                        }

                        public string ParseInternZurueckInSelectedSprache(string FarbInput)
                        {
                            // Maps the three German colour words into the current UI language. Any
                            // other input, translated words included, returns "".
                            string sFarbe ="";
                            switch (FarbInput)
                            {
                                case "Schwarz":
                                    sFarbe = EnumHelper.GetUebersetzungsText(Farbe.Schwarz);
                                    break;
                                case "Rot":
                                    sFarbe = EnumHelper.GetUebersetzungsText(Farbe.Rot);
                                    break;
                                case "Weiß":
                                    sFarbe = EnumHelper.GetUebersetzungsText(Farbe.Weiß);
                                    break;
                            }

                            return sFarbe;
                        }
            
                #endregion

                #region Baugruppe

                #endregion

                #region Artikelnummer

                #endregion

            #endregion

        #region Volumenstrombezogene Grundgeräteauflistung
            /// <summary>
                /// Sucht anhand der übergebenden Variante und neu ermittelten Volumenstroms die passenden Baugrößen heraus
                /// </summary>
                /// <param name="sVar"></param>
                private void SucheGroessereVolumenstroeme(string sVar)
                {
                    // Builds the list of units that can replace the selected one, keyed by air
                    // flow, where i is the selected unit's MaxVol. "T" units get a fixed list of
                    // five sizes. "F" units get catalogue "F" units with at least that air flow,
                    // plus four fixed sizes. "2" units get four fixed sizes, plus 225 when MaxVol
                    // is at most 225. Any other letter collects catalogue units of its own letter
                    // or "T" with at least that air flow.
                    int i = System.Convert.ToInt32(JTSelBaugroesse["MaxVol"].ToString());
                    VolumenstoemeFuerSelektierteBaugroesse.Clear();
                    ErlaubteGroessereBaugroessen.Clear();
                    switch (sVar)
                    {
                        case "T":                    
                            VolumenstoemeFuerSelektierteBaugroesse.Add(300);
                            VolumenstoemeFuerSelektierteBaugroesse.Add(325);
                            VolumenstoemeFuerSelektierteBaugroesse.Add(400);
                            VolumenstoemeFuerSelektierteBaugroesse.Add(450);
                            VolumenstoemeFuerSelektierteBaugroesse.Add(600);
                            ErlaubteGroessereBaugroessen.Add(EnumHelper.GetUebersetzungsText(Grundgeraet.TELLAREX_T_300_Excellent));
                            ErlaubteGroessereBaugroessen.Add(EnumHelper.GetUebersetzungsText(Grundgeraet.TELLAREX_2_325));
                            ErlaubteGroessereBaugroessen.Add(EnumHelper.GetUebersetzungsText(Grundgeraet.TELLAREX_2_400));
                            ErlaubteGroessereBaugroessen.Add(EnumHelper.GetUebersetzungsText(Grundgeraet.TELLAREX_2_450));
                            ErlaubteGroessereBaugroessen.Add(EnumHelper.GetUebersetzungsText(Grundgeraet.TELLAREX_2_600));
                            break;
                        case "F":
                            for (int reloop = 0; reloop < JTAlleBaugroessen.Count(); reloop++)
                            {
                                JToken t = JTAlleBaugroessen[reloop];
                                if (t["Variante"].ToString() == "F")
                                {
                                    if (t["Bezeichnung"].ToString() == "TELLAREX F 200 Excellent")
                                    {
                                        // Same pool rule as the comboboxes: this one unit is a
                                        // candidate only for the "ES" article pool.
                                        if (Konstante.ArtikelPoolVomProjekt == "ES")
                                        {
                                            int imax = System.Convert.ToInt32(t["MaxVol"].ToString());
                                            if (imax >= i)
                                            {
                                                // The catalogue walks skip an air flow that is
                                                // already collected, so the first unit in catalogue
                                                // order keeps that slot.
                                                if (WertNochtNichtInListe(imax) == true)
                                                {
                                                    VolumenstoemeFuerSelektierteBaugroesse.Add(imax);
                                                    ErlaubteGroessereBaugroessen.Add(t["Bezeichnung"].ToString());
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        int imax = System.Convert.ToInt32(t["MaxVol"].ToString());
                                        if (imax >= i)
                                        {
                                            if (WertNochtNichtInListe(imax) == true)
                                            {
                                                VolumenstoemeFuerSelektierteBaugroesse.Add(imax);
                                                ErlaubteGroessereBaugroessen.Add(t["Bezeichnung"].ToString());
                                            }
                                        }
                                    }
                                }
                            }
                            // "F" units always get the TELLAREX-2 sizes appended, even if a collected
                            // catalogue unit already has the same air flow. That air flow then
                            // appears twice.
                            VolumenstoemeFuerSelektierteBaugroesse.Add(325);
                            VolumenstoemeFuerSelektierteBaugroesse.Add(400);
                            VolumenstoemeFuerSelektierteBaugroesse.Add(450);
                            VolumenstoemeFuerSelektierteBaugroesse.Add(600);
                            ErlaubteGroessereBaugroessen.Add(EnumHelper.GetUebersetzungsText(Grundgeraet.TELLAREX_2_325));
                            ErlaubteGroessereBaugroessen.Add(EnumHelper.GetUebersetzungsText(Grundgeraet.TELLAREX_2_400));
                            ErlaubteGroessereBaugroessen.Add(EnumHelper.GetUebersetzungsText(Grundgeraet.TELLAREX_2_450));
                            ErlaubteGroessereBaugroessen.Add(EnumHelper.GetUebersetzungsText(Grundgeraet.TELLAREX_2_600));
                            break;
                        case "2":
                            // Example: MaxVol 225 gives 225, 325, 400, 450, 600; MaxVol 325 starts
                            // the list at 325.
                            if (i <= 225)
                            {
                                VolumenstoemeFuerSelektierteBaugroesse.Add(225);
                                ErlaubteGroessereBaugroessen.Add(EnumHelper.GetUebersetzungsText(Grundgeraet.TELLAREX_2_225));
                            }
                            VolumenstoemeFuerSelektierteBaugroesse.Add(325);
                            VolumenstoemeFuerSelektierteBaugroesse.Add(400);
                            VolumenstoemeFuerSelektierteBaugroesse.Add(450);
                            VolumenstoemeFuerSelektierteBaugroesse.Add(600);
                            ErlaubteGroessereBaugroessen.Add(EnumHelper.GetUebersetzungsText(Grundgeraet.TELLAREX_2_325));
                            ErlaubteGroessereBaugroessen.Add(EnumHelper.GetUebersetzungsText(Grundgeraet.TELLAREX_2_400));
                            ErlaubteGroessereBaugroessen.Add(EnumHelper.GetUebersetzungsText(Grundgeraet.TELLAREX_2_450));
                            ErlaubteGroessereBaugroessen.Add(EnumHelper.GetUebersetzungsText(Grundgeraet.TELLAREX_2_600));
                            break;
                        default:
                            for (int reloop = 0; reloop < JTAlleBaugroessen.Count(); reloop++)
                            {
                                JToken t = JTAlleBaugroessen[reloop];
                                // For other letters, "T" units are always candidates alongside
                                // units of the same letter.
                                if ((t["Variante"].ToString() == sVar ) || (t["Variante"].ToString() == "T"))
                                {
                                    int imax = System.Convert.ToInt32(t["MaxVol"].ToString());
                                    if (imax >= i)
                                    {
                                        if (WertNochtNichtInListe(imax) == true)
                                        {
                                            VolumenstoemeFuerSelektierteBaugroesse.Add(imax);
                                            ErlaubteGroessereBaugroessen.Add(t["Bezeichnung"].ToString());
                                        }
                                    }
                                    // When a later unit also has 400, it replaces the name stored
                                    // for 400, so the last 400 unit in catalogue order is the one
                                    // listed. Because this runs right after the add above, the
                                    // first 400 unit also writes its own name again.
                                    if ((imax == 400) && (WertNochtNichtInListe(imax) == false))
                                    {
                                        ErlaubteGroessereBaugroessen[VolumenstoemeFuerSelektierteBaugroesse.IndexOf(imax)] = t["Bezeichnung"].ToString();
                                    }

                                }
                            }
                            break;
                    }

                    // Sorting is needed because catalogue order need not be ascending, and the
                    // fixed sizes are appended after the collected ones.
                    SortiereListenNachVolumenstrom();

                }

                /// <summary>
                /// Diese Methode sortiert in der Liste der Volumenströme die passenden Baugrößen zusammen
                /// </summary>
                private void SortiereListenNachVolumenstrom()
                {
                    // Sorts the air flows ascending and rebuilds the name list by text: for each
                    // air flow, every name containing its digits is taken. Names are therefore
                    // tied to air flows by the number in the name, not by the position they were
                    // added at. For example, names containing 325 and 400 go to air flows 325 and
                    // 400. A name with none of the listed numbers is dropped, and a name is added
                    // once for each match.
                    List<string> HelferListe = new List<string>();
                    VolumenstoemeFuerSelektierteBaugroesse.Sort();
                    
                    foreach (int value in VolumenstoemeFuerSelektierteBaugroesse)
                    {
                        string sValue = value.ToString();
                        foreach (string sBG in ErlaubteGroessereBaugroessen)
                        {
                            if (sBG.IndexOf(sValue) >= 0) { HelferListe.Add(sBG); }
                        }
                    }
                    ErlaubteGroessereBaugroessen.Clear();
                    foreach (string sBG in HelferListe)
                    {
                        ErlaubteGroessereBaugroessen.Add(sBG);
                    }
                    HelferListe.Clear();
                }

                private bool WertNochtNichtInListe(int Volstrom)
                {
                    // Linear search that returns true when Volstrom is not yet in the air-flow
                    // list.
                    bool bRueckgabe = true;
                    for (int i = 0; i < VolumenstoemeFuerSelektierteBaugroesse.Count; i++)
                    {
                        if (VolumenstoemeFuerSelektierteBaugroesse[i] == Volstrom) { bRueckgabe = false; break; }
                    }
                    return bRueckgabe;
                }

                /// <summary>
                /// Diese Methode prüft, ob der Berechnete Volumenstrom mit der ausgewählten Baugröße erreichbar
                /// ist. Wenn ja wird die gleiche Baugröße ausgegeben. Wenn nein, wird der nächste passende Wert
                /// in der Ergänzungsbaugrößen-Anzeige ausgegeben
                /// </summary>
                /// <param name="dBerVolStrom"></param>
                /// <returns></returns>
                public string PruefeSelBaugroesseObBerechneterVolumenstromErreichtWerdenKann(double dBerVolStrom)
                {
                    // Returns the name of the unit that can deliver dBerVolStrom, "zG" above 600,
                    // or "" when the list is empty or no air flow is large enough. Normally it
                    // takes the name at the index of the first air flow at or above the demand;
                    // with 325, 400, 450, 600 and a demand of 380, that is the second name. For
                    // one named unit, the result is its own name when the demand is at most the
                    // smallest air flow, and the last name otherwise.
                    string sReturnLbl = "";
                    string sSelBaugr = JTSelBaugroesse["Bezeichnung"].ToString();
                    bool istZuGross = false;
                    int iExpL = -1;
                    
                    // 600 is the upper bound whatever unit is selected; a larger demand is
                    // reported without looking at the list.
                    if (dBerVolStrom <= 600)
                    {
                        foreach (int i in VolumenstoemeFuerSelektierteBaugroesse)
                        {
                            if (sSelBaugr == "TELLAREX-2 325 Enthalpie")
                            {
                                if (dBerVolStrom > i)
                                {
                                    iExpL = VolumenstoemeFuerSelektierteBaugroesse.Count - 1;
                                    sReturnLbl = ErlaubteGroessereBaugroessen[ErlaubteGroessereBaugroessen.Count - 1];
                                    break;
                                }
                                else
                                {
                                    iExpL = -1;
                                    sReturnLbl = sSelBaugr;
                                }
                            }
                            else if (i >= dBerVolStrom)
                            {
                                iExpL = VolumenstoemeFuerSelektierteBaugroesse.IndexOf(i);
                                sReturnLbl = ErlaubteGroessereBaugroessen[iExpL];
                                break;
                            }
                        }
                    }
                    else
                    {
                        istZuGross = true;
                    }

                    if (istZuGross)
                    {
                        sReturnLbl = "zG";
                    }
                    return sReturnLbl;
                }
            #endregion

        #region Exportartikelnummern Landesunterschied
            /// <summary>
                /// Diese Funktion sammelt alle Artikelnummern heraus, die in Materialliste benötigt werden. Zweck: Für andere Länder muss die Artikelnummer
                /// angepasst werden. Mit der Bauchbedruktechnik wird versucht, diese Artikelnummern on the Fly zu wechseln. Danke.
                /// </summary>
                public List<MatListenEintrag> PruefeExportArtikelnummernDerSprache()
                {
                    // Lists every accessory of the selected unit as a German number plus a
                    // project-pool export number, falling back to the German one, so callers can
                    // swap numbers per country. The entries carry nothing else. A size must be
                    // selected, because the loop walks JTBgrZubehoer.
                    List<MatListenEintrag> tempList = new List<MatListenEintrag>();
                    foreach (var token in JTBgrZubehoer)
                    {
                        MatListenEintrag temp_landartikel = new MatListenEintrag();
                        temp_landartikel.Artnr = ermittleArtikelnummerAusLaenderpoolFuerDTL(token["ArtNrs"].ToString());
                        string artExport = ermittleArtikelnummerAusLaenderpool(token["ArtNrs"].ToString());
                        if (artExport != null) { temp_landartikel.ArtnrExport = artExport; }
                        else { temp_landartikel.ArtnrExport = temp_landartikel.Artnr; }
                        tempList.Add(temp_landartikel);
                    }
                    
                    return tempList;
                }
                #endregion

        #region Overloader DG-Berechnungskern
        public bool SindZubehoerartikelGeladen()
        {
            // True once SetzeGewaehlteBaugroesse has matched a unit that has a Zubehoer array.
            if ( JTBgrZubehoer  != null) {return true;} return false;
        }
        #endregion

        #endregion

        #region Hilfsfunktionen, die das Grafikanzeigeelement betreffen

            #region Knoten bei TreeView mit Checkboxen ausblenden
            /// <summary>
            /// Native SendMessage taking a TVITEM by reference, used to change the state of a
            /// single tree item directly in the control.
            /// </summary>
            [DllImport("user32.dll", CharSet = CharSet.Auto)]
            private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, ref TVITEM lParam);
                /// <summary>
                /// Win32 tree-view constants: TVM_SETITEM updates an item, TVIF_STATE marks the
                /// state fields as valid, and TVIS_STATEIMAGEMASK selects the state-image bits that
                /// hold the checkbox.
                /// </summary>
                const int TV_FIRST = 0x1100;
                const int TVM_SETITEM = (TV_FIRST + 63);
                const int TVIF_STATE = 0x0008;
                const int TVIS_STATEIMAGEMASK = 0xF000;

                /// <summary>
                /// Managed copy of the native TVITEM layout. Field order and types must stay
                /// exactly as they are for SendMessage to read the structure correctly.
                /// </summary>
                [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 8)]
                struct TVITEM
                {
                    public Int32 mask;
                    public IntPtr hItem;
                    public Int32 state;
                    public Int32 stateMask;
                    [MarshalAs(UnmanagedType.LPTStr)]
                    public string lpszText;
                    public Int32 cchTextMax;
                    public Int32 iImage;
                    public Int32 iSelectedImage;
                    public Int32 cChildren;
                    public IntPtr lParam;
                }
                /// <summary>
                /// Hilfsmethode zum Entfernen der Checkboxen im Treeview
                /// </summary>
                /// <param name="tvw"></param>
                /// <param name="node"></param>
                private void HideCheckBox(TreeView tvw, TreeNode node)
                {
                    // Setting the state-image bits to 0 under the state-image mask removes the
                    // checkbox image of this one node; its children and the other nodes keep
                    // theirs. The call needs the node's native handle, so the node must already be
                    // in the tree.
                    TVITEM tvi = new TVITEM();
                    tvi.hItem = node.Handle;
                    tvi.mask = TVIF_STATE;
                    tvi.stateMask = TVIS_STATEIMAGEMASK;
                    tvi.state = 0;
                    SendMessage(tvw.Handle, TVM_SETITEM, IntPtr.Zero, ref tvi);
                }
            #endregion

        #endregion
        #endregion
    }
}
