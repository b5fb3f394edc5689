/*
 * Holds one material line with a quantity and article numbers; only Artnr, ArtnrExport and Anzahl
 * take part in XML serialization. The constructor resets all fields through Clear, and
 * LieferJsonFuerMaterial turns the line into a JSON object or null.
 */
using Newtonsoft.Json.Linq;
using System.Xml.Serialization;

namespace TELLAREX.Auslegungsdaten
{
    public class MaterialDetail
    {
        [XmlIgnore]
        public int index { get; set; }
        [XmlIgnore]
        public string Bezeichnung { get; set; }
        [XmlIgnore]
        public string uebersetzteBezeichnung { get; set; }
        [XmlIgnore]
        public float Einzelpreis { get; set; }
        [XmlIgnore]
        public int Anzahl_Variabel { get; set; }
        [XmlIgnore]
        public string mleFlag { get; set; }

        public string Artnr { get; set; }
        public string ArtnrExport { get; set; }
        public int Anzahl { get; set; }

        public MaterialDetail()
        {
            this.Clear();
        }

        public void Clear()
        {
            index = -1;
            Artnr = "";
            ArtnrExport = "";
            mleFlag = "";
            Anzahl = 0;
            // -1 means no variable quantity is set, so LieferJsonFuerMaterial falls back to
            // Anzahl.
            Anzahl_Variabel = -1;
            Bezeichnung = "";
            uebersetzteBezeichnung = "";
            Einzelpreis = 0.00f;
        }

        public JObject LieferJsonFuerMaterial()
        {
            int Anzahl_Json = Anzahl;

            // Any value of 0 or more overrides Anzahl; for example, Anzahl 5 with Anzahl_Variabel
            // 0 gives 0, so null is returned.
            if (Anzahl_Variabel >= 0) Anzahl_Json = Anzahl_Variabel;

            if (Anzahl_Json > 0)
            {
                // int.Parse throws when ArtnrExport is not an integer.
                JObject joMaterial = new JObject
                {
                    ["Stueckzahl"] = Anzahl_Json,
                    ["Artikelnummer"] = int.Parse(ArtnrExport)
                };

                return joMaterial;
            }

            return null;
        }
    }
}
