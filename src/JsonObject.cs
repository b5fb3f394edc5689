/*
 * Reads a project JSON file and keeps chosen sections (Infobox, Baugroessen, PListen, Laender and
 * one language block) as raw JSON strings in properties. Later it builds a WinForms TreeView from
 * the Infobox section. It replaces each node label with a translation from the selected language
 * block and filters entries by HvH against a flag. LadeJsonAusDatei has to run first, because the
 * tree and translation methods re-parse JsonTextInfobox and JsonTextSprache on every call.
 */
namespace TELLAREX
{
    using TELLAREX;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Linq;
    using System.Windows.Forms;

    public class JsonObject
    {
        
        public string JsonTextInfobox { get; set; }

        /// <summary>
        /// Holds the whole JSON block of the chosen language, with Kuerzel and Texte, or the
        /// default language's block when the requested one is absent.
        /// </summary>
        public string JsonTextSprache { get; set; }

        /// <summary>
        /// Holds the default language's block, but only when the loop in LadeJsonAusDatei reaches
        /// it before stopping.
        /// </summary>
        public string JsonTexteDeutsch { get; set; }

        public string JsonTextBaugroessen { get; set; }

        public string JsonTextPreislisten { get; set; }

        public string JsonTextLaender { get; set; }

        public void LadeJsonAusDatei(string DatName, string Sprachkennzeichen, string DefaultSprache)
        {                      
            // ReadAllText throws if the file is missing, and JObject.Parse throws on malformed
            // JSON. Nothing is caught here.
            string jsonData = System.IO.File.ReadAllText(DatName);
            // Reset so the fallback below can tell that no block matched the requested language.
            JsonTextSprache = "";

            JObject projektData = JObject.Parse(jsonData);
            // Each section read here must exist. A missing key gives null, and the following
            // ToString call then throws.
            var infoboxData = projektData["Infobox"];
            JsonTextInfobox = infoboxData.ToString();
            var baugroessendaten = projektData["Baugroessen"];
            JsonTextBaugroessen = baugroessendaten.ToString();
            var sprache = projektData["Sprachtexte"];
            var preislisten = projektData["PListen"];
            JsonTextPreislisten = preislisten.ToString();
            var landerliste = projektData["Laender"];
            JsonTextLaender = landerliste.ToString();
            int SprachenCount = sprache.Count();
            for (int i = 0; i < SprachenCount; i++)
            {
                // Example: with Sprachkennzeichen "en-GB", default "de-DE" and the array [de-DE,
                // en-GB], step 0 fills JsonTexteDeutsch, and step 1 fills JsonTextSprache and
                // breaks. If the default entry came after en-GB, JsonTexteDeutsch would stay
                // unset.
                string ks = JsonConvert.DeserializeObject<Sprachen>((sprache[i]).ToString()).Kuerzel;
                if (ks == DefaultSprache)
                {
                    JsonTexteDeutsch = (sprache[i]).ToString();
                }
                if (ks == Sprachkennzeichen)
                {
                    JsonTextSprache = (sprache[i]).ToString();
                    // The break applies only to the requested language. With no match, the loop
                    // runs to the end and JsonTexteDeutsch holds the last default entry found.
                    break;
                }
            }
            //falls Sprache nicht vorhanden, dann auf Default (deutsch) setzen
            if (JsonTextSprache == "")
            {
                // Second pass for the fallback. If the default code is also missing,
                // JsonTextSprache stays empty.
                for (int i = 0; i < SprachenCount; i++)
                {
                    Sprachen sp = JsonConvert.DeserializeObject<Sprachen>((sprache[i]).ToString());

                    if (sp.Kuerzel == DefaultSprache)
                    {
                        JsonTextSprache = (sprache[i]).ToString();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the tree from scratch each call, with redraw suspended between BeginUpdate and
        /// EndUpdate. CaldeNo selects which HvH-filtered entries are shown.
        /// </summary>
        public void BaueInfoboxTreeViewAuf(TreeView tv, bool CaldeNo)
        {
            tv.BeginUpdate();
            tv.Nodes.Clear();
            #region Änderungen Jason Infobox
            // Deserialized fresh on each call, so translated labels written into dInfo never reach
            // JsonTextInfobox. The root object is not added itself, and only its Ordnerinhalt
            // entries become top-level nodes.
            DateiInfo JsonInfo = JsonConvert.DeserializeObject<DateiInfo>(JsonTextInfobox);
            foreach (DateiInfo dInfo in JsonInfo.Ordnerinhalt)
            {               
                // HvH 0 is always shown, 1 only when CaldeNo is true, and 2 only when it is false.
                // Any other value drops the entry and its subtree.
                if (dInfo.HvH == 0)
                {
                    // gültig für alle
                    string suchbegriff = SucheUebersetzungFuerKnoten(dInfo.UebID);
                    // An empty lookup result keeps the label from the JSON.
                    if (suchbegriff != "")
                    {
                        dInfo.Bezeichnung = suchbegriff;
                    }
                    AddDateiInfoToTree(dInfo, tv, null, CaldeNo);
                }
                else if (dInfo.HvH == 1)
                {
                    // nur für Sonderkunde gültig
                    if (CaldeNo == true)
                    {
                        string suchbegriff = SucheUebersetzungFuerKnoten(dInfo.UebID);
                        if (suchbegriff != "")
                        {
                            dInfo.Bezeichnung = suchbegriff;
                        }
                        AddDateiInfoToTree(dInfo, tv, null, CaldeNo);
                    }

                }
                else if (dInfo.HvH == 2)
                {
                    // nicht für Sonderkunde gültig

                    if (CaldeNo == false)
                    {
                        string suchbegriff = SucheUebersetzungFuerKnoten(dInfo.UebID);
                        if (suchbegriff != "")
                        {
                            dInfo.Bezeichnung = suchbegriff;
                        }
                        AddDateiInfoToTree(dInfo, tv, null, CaldeNo);
                    }
                }
            }
            #endregion
            tv.EndUpdate();
        }

        /// <summary>
        /// Recursive. It adds one node for Info and then calls itself for each visible child. The
        /// caller has already translated Info.Bezeichnung.
        /// </summary>
        private void AddDateiInfoToTree(DateiInfo Info, TreeView tree, TreeNode ParentNode, bool CaldeNo)
        {
            int Id = Info.Id;
            string bez = Info.Bezeichnung;
            string pfad = Info.Pfad;
            string typ = Info.Typ;
            string icon = Info.Icon;
            TreeNode childNode = new TreeNode(bez);
            // The node's Tag carries the entry's Pfad, so code handling the node can reach the
            // path without looking up the DateiInfo.
            childNode.Tag = pfad;
            int iicon = 0;
            // TryParse writes 0 on failure, so "3" gives image index 3, while "abc" or null gives
            // index 0.
            int.TryParse(icon, out iicon);
            childNode.ImageIndex = iicon;
            childNode.SelectedImageIndex = iicon;
            if (ParentNode == null)
            {
                //root
                tree.Nodes.Add(childNode);
                // A root node becomes the parent for its own children, the same as in the nested
                // case at the sub-node step.
                ParentNode = childNode;
            }
            else
            {
                ParentNode.Nodes.Add(childNode);
            }
            // sub-nodes
            if (Info.Ordnerinhalt != null)
            {
                ParentNode = childNode;
                foreach (DateiInfo sub in Info.Ordnerinhalt)
                {
                    // The same HvH filter and translation as the top level, applied at every depth
                    // before recursing.
                    if (sub.HvH == 0)
                    {
                        // gültig für alle
                        string suchbegriff = SucheUebersetzungFuerKnoten(sub.UebID);
                        if (suchbegriff != "")
                        {
                            sub.Bezeichnung = suchbegriff;
                        }
                        AddDateiInfoToTree(sub, tree, ParentNode, CaldeNo);
                    }
                    else if (sub.HvH == 1)
                    {
                        // nur für Sonderkunde gültig
                        if (CaldeNo == true)
                        {
                            string suchbegriff = SucheUebersetzungFuerKnoten(sub.UebID);
                            if (suchbegriff != "")
                            {
                                sub.Bezeichnung = suchbegriff;
                            }
                            AddDateiInfoToTree(sub, tree, ParentNode, CaldeNo);
                        }
                        
                    }
                    else if (sub.HvH == 2)
                    {
                        // nicht für Sonderkunde gültig

                        if (CaldeNo == false)
                        {
                            string suchbegriff = SucheUebersetzungFuerKnoten(sub.UebID);
                            if (suchbegriff != "")
                            {
                                sub.Bezeichnung = suchbegriff;
                            }
                            AddDateiInfoToTree(sub, tree, ParentNode, CaldeNo);
                        }                         
                    }

                }
            }
        }
        /// <summary>
        /// Returns the first Text whose TextID equals UebID, or an empty string when none matches.
        /// For example, an entry with TextID 12 and Text "Pläne" makes node 12 show "Pläne".
        /// </summary>
        public string SucheUebersetzungFuerKnoten(int UebID)
        {
            string uebersetzungstexte = "";
            string Sprache27 = JsonTextSprache;
            // Jetzt egal welche Sprache (nur ein Eintrag drin)
                Sprachen e = JsonConvert.DeserializeObject<Sprachen>(((JToken)Sprache27).ToString());
                foreach (Ubersetzungstexte ut in e.Texte)
                {
                    if (ut.TextID == UebID)
                    {
                        uebersetzungstexte = ut.Text;
                        // On duplicate TextIDs the earliest entry wins.
                        break;
                    }
                }
            return uebersetzungstexte;
        }
    }


}
