using System;

namespace TELLAREX.Auslegungsdaten
{
    #region CLASS Firma
    /// <summary>
    /// Daten der Firma
    /// </summary>
    [Serializable]
    public class Firma
    {
        #region PROPERTIES
        /// <summary>
        /// setzt/gibt die Kundennummer zurück
        /// </summary>
        public string kundennummer { get; set; }
        /// <summary>
        /// setzt/gibt den Firmennamen zurück
        /// </summary>
        public string firma { get; set; }
        /// <summary>
        /// setzt/gibt den Straßennamen zurück
        /// </summary>
        public string straße { get; set; }
        /// <summary>
        /// setzt/gibt die Postleitzahl zurück
        /// </summary>
        public string plz { get; set; }
        /// <summary>
        /// setzt/gibt die Ortsangabe zurück
        /// </summary>
        public string ort { get; set; }
        /// <summary>
        /// setzt/gibt die Telefonnummer zurück
        /// </summary>
        public string telefon { get; set; }
        /// <summary>
        /// setzt/gibt die Faxnummer zurück
        /// </summary>
        public string fax { get; set; }
        /// <summary>
        /// setzt/gibt die Mobilenummer zurück
        /// </summary>
        public string mobil { get; set; }
        /// <summary>
        /// setzt/gibt die Mailadresse zurück
        /// </summary>
        public string email { get; set; }
        /// <summary>
        /// setzt/gibt das Datum zurück
        /// </summary>
        public string datum { get; set; }
        /// <summary>
        /// setzt/gibt das Logo zurück
        /// </summary>
        public string logo { get; set; }
        #endregion

        #region KOSTRUKTOR
        /// <summary>
        /// setzt die Werte auf leere Ausgangswerte
        /// </summary>
        public Firma()
        {
            // Every field starts as an empty string, never null, so serialization and string use
            // need no null checks; datum and logo are kept as plain strings.
            this.kundennummer = "";
            this.firma = "";
            this.straße = "";
            this.plz = "";
            this.ort = "";
            this.telefon = "";
            this.fax = "";
            this.mobil = "";
            this.email = "";
            this.datum = "";
            this.logo = "";
        }
        #endregion
    }
    #endregion
}
