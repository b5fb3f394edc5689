/*
 * Plain data classes shaped like the JSON they are deserialized from. DateiInfo nests into a tree
 * through Ordnerinhalt, Sprachen carries a language code with its TextID/Text pairs, and Laender
 * ties a country code to a price list and a text ID.
 */
namespace TELLAREX
{
    public class DateiInfo
    {
        public int Id { get; set; }

        public int UebID { get; set; }

        public string Bezeichnung { get; set; }

        public string Pfad { get; set; }

        public string Typ { get; set; }   // Ordner oder Datei

        public string Icon { get; set; }

        public int HvH { get; set; }  // 0= für alle gültig, 1= nur für Sonderkunde gültig, 2= nicht für Sonderkunde gültig

        /// <summary>
        /// Child entries. Null marks a leaf. Each child is filtered by HvH the same way as its
        /// parent, so hiding a folder also hides everything below it.
        /// </summary>
        public DateiInfo[] Ordnerinhalt { get; set; }

    }

    public class Sprachen
    {
        public string Kuerzel { get; set; }

        public string Sprache { get; set; }

        public int Id { get; set; }

        public Ubersetzungstexte[] Texte { get; set; }
    }

    public class Ubersetzungstexte
    {
        public int TextID { get; set; }

        public string Text { get; set; }
    }

    public class Laender
    {
        public string Kuerzel { get; set; }

        public string StandardPL { get; set; }

        public int TextID { get; set; }

        public int LandID { get; set; }
    }
}
