/*
 * Holds an article number with its label, pid and a price kept as text, and pairs an article
 * number with a country. preisAnpassen replaces each '~' in the price with the first character of
 * the current culture's currency decimal separator, for example "12~50" becomes "12,50" under a
 * culture using a comma.
 */
using System;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Globalization;

namespace TELLAREX.Lüftungsgerät
{
    public class ZuordnungMatNrPreis
    {
        public string artnr { get; set; }
        public string bez { get; set; }
        public int pid { get; set; }
        public string preis { get; set; }

        public void preisAnpassen()
        {
            // A price without '~' is left unchanged.
            if (this.preis.IndexOf('~') >= 0)
            {
                char neuesDSeparater = NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator[0];
                this.preis = this.preis.Replace('~', neuesDSeparater);
            }
        }
    }

    public class ZuordnungArtNrLand
    {
        public string ArtNr { get; set; }
        public string Land { get; set; }
    }
}
