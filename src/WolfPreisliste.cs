/*
 * Price lists and translation texts loaded from JSON with Json.NET. WolfPreisliste keeps every
 * deserialized price list, and setzePreisliste copies the prices of one list into a flat array
 * where slot n holds price id 600000+n. gibPreis reads those prices back and gives "999999" for
 * ids without a price. QuadaRo does the same for texts, indexed directly by text id, while
 * WolfPreisListe and WolfPreise mirror the JSON shape.
 */
using TELLAREX.Auslegungsdaten;

using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows.Forms;
using TELLAREX.Lüftungsgerät;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace TELLAREX
{
    public class WolfPreisliste
    {
        [XmlIgnore]
        private string einheit;

        [XmlIgnore]
        private List<WolfPreisListe> gueltigePLs { get; set; }

        /// <summary>
        /// Slots 0 to 999 cover price ids 600000 to 600999.
        /// </summary>
        [XmlIgnore]
        private string[] preise = new string[1000]; // Array mit PreisId als Index für Preistabelle

        public WolfPreisliste()
        {
            gueltigePLs = new List<WolfPreisListe>();
        }

        /// <summary>
        /// jsonObj.JsonTextPreislisten must hold a JSON array of lists, each with PlE, PlId and
        /// PIds.
        /// </summary>
        public WolfPreisliste(JsonObject jsonObj)
        {
            gueltigePLs = new List<WolfPreisListe>();
            WolfPreisListe[] wplList = JsonConvert.DeserializeObject<WolfPreisListe[]>(jsonObj.JsonTextPreislisten.ToString());
            
            foreach(WolfPreisListe wpl in wplList)
                gueltigePLs.Add(wpl);
        }


        /// <summary>
        /// sucht nach der gewählten Preisliste, ersatzweise nach der DefaultPreisliste, und hinterlegt deren Preise im Array "preise"
        /// </summary>
        /// <param name="sPlKey"></param>
        /// <param name="sDefaultKey"></param>
        public void setzePreisliste(string sPlKey, string sDefaultKey)
        {
            // Every list with a matching key is applied, and each one clears the array first, so
            // with duplicates the last one wins. When neither key matches, the previously set
            // prices and unit stay.
            bool bGefunden = false;
            foreach (WolfPreisListe wpl in gueltigePLs)
            {
                if (wpl.PlId.Equals(sPlKey)) // Kürzel für Preisliste
                {
                    bGefunden = true;
                    setPreise(wpl);
                }
            }

            if (!bGefunden)
            {
                foreach (WolfPreisListe wpl in gueltigePLs)
                {
                    if (wpl.PlId.Equals(sDefaultKey))
                        setPreise(wpl);
                }
            }

        }

        /// <summary>
        /// hinterlegt die Preise der übergebenen PL im Array "preise"
        /// </summary>
        /// <param name="wpl"></param>
        private void setPreise(WolfPreisListe wpl)
        {
            clearPreise();
            einheit = wpl.PlE;
            foreach (WolfPreise wp in wpl.PIds)
            {
                // Price id 600042 goes to slot 42; an id outside 600000 to 600999 throws
                // IndexOutOfRangeException.
                preise[wp.PId - 600000] = wp.PIdVal;
            }
        }

        private void clearPreise()
        {
            for (int i = 0; i < preise.Length; i++)
                preise[i] = null;
        }

        /// <summary>
        /// holt den Preis zur PreisId aus der gültigen Preisliste
        /// </summary>
        /// <param name="iPId"></param>
        /// <returns></returns>
        public string gibPreis(int iPId)
        {
            // 600042 returns slot 42, while 599999, 601000 and ids whose slot is empty return
            // "999999".
            if (iPId >= 600000)
            {
                if ((iPId - 600000) < preise.Length &&
                    preise[iPId - 600000] != null)
                    return preise[iPId - 600000];
                else
                    return "999999";
            }
            else
                return "999999";
        }

        public string gibEinheit()
        {
            return einheit;
        }

        /// <summary>
        /// Parses a price text in the current culture, with '~' standing for the decimal separator:
        /// under a comma culture "12~50" becomes "12,50" and then 12.5. Text that does not parse
        /// gives 0, since TryParse sets its output to 0 on failure.
        /// </summary>
        public float preisAnpassen(string ep)
        {
            string s = ep;
            Single fEinzelPreis = 0;

            if (ep.IndexOf('~') >= 0)
            {
                char ch = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator[0];
                s = ep.Replace('~', ch);
            }
            // s is empty only when ep is, so both branches then parse the same text.
            if (s != "")
                Single.TryParse(s, out fEinzelPreis);
            else
                Single.TryParse(ep, out fEinzelPreis);
            return fEinzelPreis;
        }
    }

    public class WolfPreisListen
    {
        public WolfPreisListe[] PLs { get; set; }
    }

    public class WolfPreisListe
    {
        public string PlE { get; set; }
        public string PlId { get; set; }
        public WolfPreise[] PIds { get; set; }
    }

    public class WolfPreise
    {
        public int PId { get; set; }
        public string PIdVal { get; set; }
    }

    public class QuadaRo
    {
        [XmlIgnore]
        private string[] uebersetzungsTexte = new string[1000000]; // Array mit TextId als Index für die Übersetzungstexte

        /// <summary>
        /// This constructor loads nothing, so gibText then returns sDefault for every id in range.
        /// </summary>
        public QuadaRo() { }

        public QuadaRo(JsonObject jsonObj)
        {
            Sprachen spr = JsonConvert.DeserializeObject<Sprachen>(jsonObj.JsonTextSprache.ToString());
            
            foreach (Ubersetzungstexte ut in spr.Texte)
            {
                uebersetzungsTexte[ut.TextID] = ut.Text;
            }
        }

        /// <summary>
        /// holt aus einem vorhandenen flachen Array den Text für den jeweiligen Index (TextId) ...
        /// </summary>
        /// <param name="index"></param>
        /// <param name="sDefault"></param>
        /// <returns></returns>
        public string gibText(int index, string sDefault)
        {
            if (uebersetzungsTexte[index] != null)
                return uebersetzungsTexte[index];
            else
                return sDefault;
        }
    }
}
