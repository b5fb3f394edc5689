using System;
using System.Collections.Generic;

namespace TELLAREX.Auslegungsdaten
{
    #region CLASS FoxitPDF
    /// <summary>
    /// Daten eines PDF-Eintrags
    /// </summary>
    [Serializable]
    public class FoxitPDF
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
        /// Excluded from XML serialization, so pid is lost on a save and reload and reads as 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public int pid { get; set; }
        #endregion
        #region KONSTRUKTOR
        /// <summary>
        /// initiiert das Objekt
        /// </summary>
        public FoxitPDF()
        {
            // -1 marks an entry that has no ID yet; the list starts empty, not null.
            this.id = -1;
            this.name = "";
            this.data = new List<string>();
        }

        /// <summary>
        /// initiiert das Objekt mit der ID und dem Namen
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        public FoxitPDF(int id, string name)
        {
            this.id = id;
            this.name = name;
            this.data = new List<string>();
        }
        #endregion
    }
    #endregion
}
