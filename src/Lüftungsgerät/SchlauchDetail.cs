/*
 * SchlauchDetails describes one hose system by label, antistatic flag and an id taken from the
 * numeric value of a Schlauchsysteme member. StringEnumSchlauchsystem builds a fixed catalogue of
 * seven entries in this order. The undef entry comes first. Flat 100 and flat 140 appear only as
 * antistatic entries, round 63 and round 75 each appear as a plain and an antistatic entry, and
 * round 90 appears only as antistatic. Both lookups hand out new copies, so callers cannot change
 * the catalogue through them. The lookup by id and flag falls back to a copy of the undef entry.
 */
using System;
using System.Collections.Generic;

namespace TELLAREX.Lüftungsgerät
{
    public class SchlauchDetails
    {
        public string Bezeichnung { get; set; }
        public bool Antistatisch { get; set; }
        public int SchlauchID { get; set; }

        public SchlauchDetails()
        {
            // The default instance carries the undef label and id and is not antistatic.
            Bezeichnung = EnumHelper.GetUebersetzungsText(Schlauchsysteme.undef);
            Antistatisch = false;
            SchlauchID = EnumHelper.GetWertVonEnum(Schlauchsysteme.undef); ;
        }
        public SchlauchDetails(string sBez, bool Anti, int SchlauchID)
        {
            this.Bezeichnung = sBez;
            this.Antistatisch = Anti;
            this.SchlauchID = SchlauchID;
        }

        public Boolean IstSchlauchAntistatisch()
        {
            return this.Antistatisch;
        }

        /// <summary>
        /// True for the flat 100 and flat 140 ids, whether or not the hose is antistatic.
        /// </summary>
        public Boolean istSchlauchFlachkanalsystem()
        {
            Boolean gibFlachkanalsystem = false;
            if ((SchlauchID == EnumHelper.GetWertVonEnum(Schlauchsysteme.flach_100)) || (SchlauchID == EnumHelper.GetWertVonEnum(Schlauchsysteme.flach_140)))
            {
                gibFlachkanalsystem = true;
            }
            return gibFlachkanalsystem;
        }
    }

    public class StringEnumSchlauchsystem
    {
        /// <summary>
        /// The list position is the index used by GibSchlauchDetail, and
        /// GibMirSchlauchMitIDUndAntistatisch relies on position 0 holding the undef entry.
        /// </summary>
        public List<SchlauchDetails> ListeSchlauch;

        /// <summary>
        /// Bis auf die rund_90 immer 2 Schläuche hinzufügen (antistatisch und normal)
        /// Mit der getter-Funktion kann auf die einzelnen Objeke zugegriffen werden.
        /// </summary>
        public StringEnumSchlauchsystem()
        {
            this.ListeSchlauch = new List<SchlauchDetails>();

            SchlauchDetails feld0 = new SchlauchDetails(EnumHelper.GetUebersetzungsText(Schlauchsysteme.undef),
                                                        false,
                                                        EnumHelper.GetWertVonEnum(Schlauchsysteme.undef));
            this.ListeSchlauch.Add(feld0);

            // Antistatic labels are the enum text, a space, and translated text 476.
            SchlauchDetails feld1 = new SchlauchDetails(EnumHelper.GetUebersetzungsText(Schlauchsysteme.flach_100) + " " + EnumHelper.woUeb.gibText(476, "antistatisch / antibakteriell"),
                                                        true,
                                                        EnumHelper.GetWertVonEnum(Schlauchsysteme.flach_100));
            this.ListeSchlauch.Add(feld1);
            SchlauchDetails feld2 = new SchlauchDetails(EnumHelper.GetUebersetzungsText(Schlauchsysteme.flach_140) + " "+ EnumHelper.woUeb.gibText(476, "antistatisch / antibakteriell"),
                                                        true,
                                                        EnumHelper.GetWertVonEnum(Schlauchsysteme.flach_140));
            this.ListeSchlauch.Add(feld2);

            SchlauchDetails feld3 = new SchlauchDetails(EnumHelper.GetUebersetzungsText(Schlauchsysteme.rund_63),
                                                        false,
                                                        EnumHelper.GetWertVonEnum(Schlauchsysteme.rund_63));
            this.ListeSchlauch.Add(feld3);
            SchlauchDetails feld4 = new SchlauchDetails(EnumHelper.GetUebersetzungsText(Schlauchsysteme.rund_63) + " "+ EnumHelper.woUeb.gibText(476, "antistatisch / antibakteriell"),
                                                        true,
                                                        EnumHelper.GetWertVonEnum(Schlauchsysteme.rund_63));
            this.ListeSchlauch.Add(feld4);

            SchlauchDetails feld5 = new SchlauchDetails(EnumHelper.GetUebersetzungsText(Schlauchsysteme.rund_75),
                                                        false,
                                                        EnumHelper.GetWertVonEnum(Schlauchsysteme.rund_75));
            this.ListeSchlauch.Add(feld5);
            SchlauchDetails feld6 = new SchlauchDetails(EnumHelper.GetUebersetzungsText(Schlauchsysteme.rund_75) + " "+ EnumHelper.woUeb.gibText(476, "antistatisch / antibakteriell"),
                                                        true,
                                                        EnumHelper.GetWertVonEnum(Schlauchsysteme.rund_75));
            this.ListeSchlauch.Add(feld6);

            // Round 90 is added only in its antistatic form, so asking for a plain round 90 hose
            // falls back to undef.
            SchlauchDetails feld8 = new SchlauchDetails(EnumHelper.GetUebersetzungsText(Schlauchsysteme.rund_90) + " "+ EnumHelper.woUeb.gibText(476, "antistatisch / antibakteriell"),
                                                        true,
                                                        EnumHelper.GetWertVonEnum(Schlauchsysteme.rund_90));
            this.ListeSchlauch.Add(feld8);
        }

        /// <summary>
        /// DeepCopy
        /// </summary>
        public SchlauchDetails GibSchlauchDetail(int Index)
        {
            // Copies the three properties into a new instance; an Index outside the list makes the
            // List indexer throw ArgumentOutOfRangeException.
            SchlauchDetails geliefert = new SchlauchDetails() { Antistatisch = this.ListeSchlauch[Index].Antistatisch, Bezeichnung = this.ListeSchlauch[Index].Bezeichnung, SchlauchID = this.ListeSchlauch[Index].SchlauchID };
            return geliefert;
        }

        /// <summary>
        /// Es wird anhand der ID und dem Zustand Antistatisch der entsprechende Schlauch zurückgegeben
        /// </summary>
        public SchlauchDetails GibMirSchlauchMitIDUndAntistatisch(int ID, Boolean Antistatisch)
        {
            // Starts from a copy of the undef entry, which is returned unchanged when no entry
            // matches.
            SchlauchDetails gelieferterEintrag = GibSchlauchDetail(0);

            for (int i = 0; i < ListeSchlauch.Count; i++)
            {
                SchlauchDetails aktuell = GibSchlauchDetail(i);
                // Both id and flag must match, for example the round 63 id with false finds the
                // plain entry at position 3, while the flat 100 id with false finds nothing.
                if (aktuell.SchlauchID == ID && aktuell.Antistatisch == Antistatisch)
                {
                    // The match is copied into the fallback object rather than returning the copy
                    // made for the match.
                    gelieferterEintrag.Bezeichnung = aktuell.Bezeichnung;
                    gelieferterEintrag.Antistatisch = aktuell.Antistatisch;
                    gelieferterEintrag.SchlauchID = aktuell.SchlauchID;
                    break;
                }
            }
            return gelieferterEintrag;
        }
    }
}
