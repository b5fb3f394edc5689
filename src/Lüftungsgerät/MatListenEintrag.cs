/*
 * One row of the material list: article number, export article number, label, image path, owner
 * list, flag and uebID. The constructor and Clear both set all strings to "" and Index and uebID
 * to -1, so -1 marks a value not yet assigned. SetzeFlagAnhandBezeichnung sets mleFlag from the
 * article number, not from the label, by matching fixed groups of numbers to a translated flag
 * text.
 */
using System;

namespace TELLAREX.Lüftungsgerät
{
    public class MatListenEintrag
    {
        public int Index { get; set; }
        public string Artnr { get; set; }
        public string ArtnrExport { get; set; }
        public string Bezeichnung { get; set; }
        public string Imagepfad { get; set; }
        /// <summary>
        /// Semicolon-separated article numbers of the parts this entry is a required accessory for;
        /// JsonMatListe merges and strips owners in this string.
        /// </summary>
        public string MussZubehoerFuer { get; set; }
        public string mleFlag { get; set; }
        public int uebID { get; set; }

        public MatListenEintrag()
        {
            this.Artnr = "";
            this.ArtnrExport = "";
            this.Bezeichnung = "";
            // Stays -1 until JsonMatListe gives the entry its position.
            this.Index = -1;
            this.Imagepfad = "";
            this.mleFlag = "";
            this.MussZubehoerFuer = "";
            this.uebID = -1;
        }

        public void Clear()
        {
            this.Artnr = "";
            this.ArtnrExport = "";
            this.Bezeichnung = "";
            this.Index = -1;
            this.Imagepfad = "";
            this.mleFlag = "";
            this.MussZubehoerFuer = "";
            this.uebID = -1;
        }

        public void SetzeFlagAnhandBezeichnung()
        {
            // Int32.Parse throws a FormatException for an empty or non-numeric article number,
            // including the default "", and an OverflowException for values beyond the Int32
            // range.
            Int32 conv = Int32.Parse(this.Artnr);
            // The numbers are matched exactly; each group of cases sets one mleFlag value through
            // its translated text.
            switch (conv)
            {
                case 2744520:
                case 2744521:
                case 2744522:
                    this.mleFlag = EnumHelper.GetUebersetzungsText(Lüftungsgerät.mleFlag.kabellaenge);
                    break;
                case 2745261:
                case 2745306:
                case 2747657:
                    this.mleFlag = EnumHelper.GetUebersetzungsText(Lüftungsgerät.mleFlag.bedienmodul);
                    break;
                case 2575812:
                case 2575814:
                case 2577367:
                case 2577417:
                case 2577430:
                case 2577434:
                case 2577606:
                case 2577607:
                case 2577608:
                case 2577765:
                case 2577766:
                case 2577767:
                case 2577798:
                case 2577799:
                case 2577800:
                case 2577841:
                case 2577842:
                    this.mleFlag = EnumHelper.GetUebersetzungsText(Lüftungsgerät.mleFlag.schalldaempfer);
                    break;
                case 99746:
                case 99748:
                    this.mleFlag = EnumHelper.GetUebersetzungsText(Lüftungsgerät.mleFlag.inbetriebnahme);
                    break;
                case 2746365:
                case 2746366:
                    this.mleFlag = EnumHelper.GetUebersetzungsText(Lüftungsgerät.mleFlag.wolfLinkSchnittstelle);
                    break;
                case 2577458:
                case 2577579:
                case 2577839:
                case 2577840:
                case 2577959:
                case 2577960:
                case 2577961:
                case 2577962:
                case 2577963:
                case 2577965:
                case 2577966:
                case 2577967:
                case 2577968:
                    this.mleFlag = EnumHelper.GetUebersetzungsText(Lüftungsgerät.mleFlag.doppelgitter);
                    break;
                default:
                    // Any article number not listed above gets the literal text "TEST" as its
                    // flag.
                    this.mleFlag = "TEST";
                    break;
            }
        }
    }
}
