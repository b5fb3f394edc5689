using System;
using System.Collections.Generic;

namespace TELLAREX.Auslegungsdaten
{
    #region CLASS InkScapeSVGData
    /// <summary>
    /// Daten eines SVG-Eintrags
    /// </summary>
    [Serializable]
    public class InkScapeSVGData
    {
        #region PROPERTIES
        /// <summary>
        /// setzt/gibt die ID zurück
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// setzt/gibt den Namen zurück
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// die Liste enthält die Daten
        /// </summary>
        public List<string> data { get; set; }

        /// <summary>
        /// Not written to XML, so after loading, pid is the int default of 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public int pid { get; set; }
        #endregion
        #region KONSTRUKTOR
        /// <summary>
        /// initiiert das Objekt
        /// </summary>
        public InkScapeSVGData()
        {
            // Same defaults as FoxitPDF: ID -1, empty name and an empty data list.
            this.id = -1;
            this.name = "";
            this.data = new List<string>();
        }

        /// <summary>
        /// initiiert das Objekt mit der ID und dem Namen
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        public InkScapeSVGData(int id, string name)
        {
            this.id = id;
            this.name = name;
            this.data = new List<string>();
        }
        #endregion
    }
    #endregion
}
