/*
 * Plain property holders for a unit size: label, ids, variant and maximum volume flow, plus its
 * permitted versions (article number and connection) and permitted accessories (article number,
 * group and label).
 */
using Newtonsoft.Json;
using System.Windows.Forms;

namespace TELLAREX.Lüftungsgerät
{
    public class BaugroessenDetail
    {
        public string Bezeichnung { get; set; }
        public string BGRID { get; set; }
        public string Variante { get; set; }
        public int MaxVolumenstrom { get; set; }
        /// <summary>
        /// Both arrays are never initialised here and stay null until assigned.
        /// </summary>
        public ZugelasseneAusfuehrungen[] Ausfuehrungen { get; set; }
        public ZugelassenesZubehoer[] Zubehoer { get; set; }
    }

    public class ZugelasseneAusfuehrungen
    {
        public string ArtNr { get; set; }
        public string Anschluss { get; set; }
    }

    public class ZugelassenesZubehoer
    {
        public string ArtNr { get; set; }
        public string Gruppe { get; set; }
        public string Bezeichnung { get; set; }
    }
}
