/*
 * Keeps an ordered material list in which each entry's Index is meant to equal its position.
 * Entries are added either unchecked or deduplicated by article number; a duplicate only merges
 * its owner into MussZubehoerFuer, a semicolon-separated list of article numbers. Removal works by
 * index. ErmittleAlleIndexZumLoeschen and EntferneEinbauteileMitMleFlag gather indices, which are
 * deleted from the highest down so that pending positions stay valid. NeuIndizieren then renumbers
 * Index to match position again. DeleteEintragAusMatListe on its own leaves later entries with
 * stale Index values until NeuIndizieren runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TELLAREX.Lüftungsgerät
{
    public class JsonMatListe
    {
        /// <summary>
        /// Private, so the list is reached only through the methods below.
        /// </summary>
        private List<MatListenEintrag> MatListe { get; set; }

        public JsonMatListe()
        {
            this.MatListe = new List<MatListenEintrag>();
        }

        /// <summary>
        /// Hinzufügen eines Eintrags zur MatListe
        /// </summary>
        public void AddEintragZuMatListe(string ArtikelNr, string ArtikelNrExport, string Bezeichnung, string ImagePfad)
        {
            // This overload never checks for duplicates, and uebID keeps the constructor default
            // of -1.
            MatListenEintrag liste = new MatListenEintrag();
            // The entry gets the next position at the end, which matches its real position only
            // while all Index values are in sync.
            liste.Index = this.MatListe.Count;
            liste.Artnr = ArtikelNr;
            liste.ArtnrExport = ArtikelNrExport;
            liste.Bezeichnung = Bezeichnung;
            liste.Imagepfad = ImagePfad;
            liste.MussZubehoerFuer = "";
            liste.mleFlag = "";
            this.MatListe.Add(liste);
        }

        /// <summary>
        /// Hinzufügen eines Eintrags zur MatListe
        /// </summary>
        public void AddEintragZuMatListe(MatListenEintrag mleIN)
        {
            // Entries count as duplicates when their article numbers are equal, whatever the other
            // fields hold.
            if (!EintragSchonVorhanden(mleIN))
            {
                // A new entry is stored instead of mleIN itself, so later changes to mleIN do not
                // reach the list.
                MatListenEintrag liste = new MatListenEintrag();
                liste.Index = this.MatListe.Count;
                liste.Artnr = mleIN.Artnr;
                liste.ArtnrExport = mleIN.ArtnrExport;
                liste.Bezeichnung = mleIN.Bezeichnung;
                liste.Imagepfad = mleIN.Imagepfad;
                liste.MussZubehoerFuer = mleIN.MussZubehoerFuer;
                liste.mleFlag = mleIN.mleFlag;
                liste.uebID = mleIN.uebID;
                this.MatListe.Add(liste);
            }
            else
            {
                // A match is certain here because EintragSchonVorhanden just found the same
                // article number.
                MatListenEintrag bestimmung = this.MatListe.First(e => e.Artnr == mleIN.Artnr);

                // The check looks for the new owner in the owner list, so an owner is added only once.
                if ((bestimmung.MussZubehoerFuer.IndexOf(mleIN.MussZubehoerFuer) < 0) && (mleIN.MussZubehoerFuer != ""))
                {
                    // For example, owners "" plus "A" give "A", and a later "B" gives "A;B".
                    if (bestimmung.MussZubehoerFuer == "")
                    {
                        bestimmung.MussZubehoerFuer = mleIN.MussZubehoerFuer;
                    }
                    else
                    {
                        bestimmung.MussZubehoerFuer = bestimmung.MussZubehoerFuer + ";" + mleIN.MussZubehoerFuer;
                    }
                }
            }
        }

        /// <summary>
        /// Zeile aus den MatListe-Einträgen an der definierten INDEX-Stelle löschen lassen
        /// </summary>
        public void DeleteEintragAusMatListe(int index)
        {
            // RemoveAt shifts the following entries down one position but leaves their Index
            // values unchanged.
            this.MatListe.RemoveAt(index);
        }

        /// <summary>
        /// Alle Einträge mit dem angegebenen mleFlag löschen lassen
        /// </summary>
        public void EntferneEinbauteileMitMleFlag(string mleFlag)
        {
            List<int> zumLoeschenIndex = new List<int>();
            foreach (MatListenEintrag aktuell in this.MatListe)
            {
                if (aktuell.mleFlag == mleFlag)
                {
                    // The stored Index is collected, not the loop position, so this relies on the
                    // two being in sync.
                    zumLoeschenIndex.Add(aktuell.Index);
                }
            }

            if (zumLoeschenIndex.Count > 0)
            {
                // Deleting in descending order keeps pending positions valid, for example removing
                // 5 before 2 leaves position 2 unchanged.
                zumLoeschenIndex.Sort();
                zumLoeschenIndex.Reverse();
                for (int j = 0; j < zumLoeschenIndex.Count; j++)
                {
                    this.DeleteEintragAusMatListe(zumLoeschenIndex[j]);
                }
                // Renumbers the remaining entries after the deletions.
                this.NeuIndizieren();
            }
        }

        /// <summary>
        /// Material-Listen-Eintrag anhand einer Index-Stelle ermiteln
        /// </summary>
        public MatListenEintrag GibEintragZuIndex(int index)
        {
            return this.MatListe[index];
        }


        public int GibIndexZuEintrag(MatListenEintrag mleIN)
        {
            // With no match the result is 0, which is the same as the first entry's index.
            int zuLoeschenderIndex = 0;
            foreach (MatListenEintrag aktuell in this.MatListe)
            {
                // With an image path, the image must match as well; without one, article number
                // and label are enough.
                if (mleIN.Imagepfad != "")
                {
                    if ((aktuell.Artnr == mleIN.Artnr) && (aktuell.Bezeichnung == mleIN.Bezeichnung) && (aktuell.Imagepfad == mleIN.Imagepfad))
                    {
                        zuLoeschenderIndex = aktuell.Index;
                        break;
                    }
                }
                else
                {
                    if ((aktuell.Artnr == mleIN.Artnr) && (aktuell.Bezeichnung == mleIN.Bezeichnung))
                    {
                        zuLoeschenderIndex = aktuell.Index;
                        break;
                    }
                }
            }
            return zuLoeschenderIndex;
        }

        /// <summary>
        /// Ermittelt alle Indizes eines Zubehörs zum löschen
        /// Evtl. ist dieses Zubehör für andere Einbauteile nötig
        /// Wenn nicht wird alle Index aufgelistet, bei denen das Einbauteil als Zubehör mitgeliefert wird
        /// und dann die Liste gesäubert
        /// </summary>
        public List<int> ErmittleAlleIndexZumLoeschen(MatListenEintrag mleIN)
        {
            // Strips mleIN's article number from every owner list. An entry whose only owner is
            // mleIN has its index collected for deletion, while entries with several owners keep
            // the other owners, for example "A;B" without A becomes "B". Those lists are rewritten
            // here even if the caller never deletes anything. mleIN's own index is added last, and
            // the list is returned in descending order for deletion from the end.
            List<int> zuLoeschendeIndexListe = new List<int>();
            zuLoeschendeIndexListe.Clear();

            foreach (MatListenEintrag aktuell in this.MatListe)
            {
                string MussZubehoer = "";
                if (!String.IsNullOrEmpty(aktuell.MussZubehoerFuer))
                {
                    MussZubehoer = aktuell.MussZubehoerFuer;
                }
                if (MussZubehoer.Length > 0)
                {
                    List<string> MussZubehoeraufteilen = new List<string>();
                    MussZubehoeraufteilen.Clear();
                    String dieArtikelnummer = "";
                    while (MussZubehoer.IndexOf(";") > 0)
                    {
                        dieArtikelnummer = MussZubehoer.Substring(0, MussZubehoer.IndexOf(";"));
                        MussZubehoeraufteilen.Add(dieArtikelnummer);
                        // The remainder after each separator is trimmed, so spaces after a
                        // semicolon are dropped from the next article number.
                        MussZubehoer = MussZubehoer.Substring(MussZubehoer.IndexOf(";") + 1).Trim();
                    }
                    MussZubehoeraufteilen.Add(MussZubehoer);

                    if ((MussZubehoeraufteilen.Count == 1) && (MussZubehoeraufteilen[0] == mleIN.Artnr.ToString()))
                    {
                        int y = System.Convert.ToInt32(aktuell.Index.ToString());
                        zuLoeschendeIndexListe.Add(y);
                    }
                    else if (MussZubehoeraufteilen.Count > 1)
                    {
                        aktuell.MussZubehoerFuer = "";
                        for (int i = 0; i < MussZubehoeraufteilen.Count; i++)
                        {
                            if (MussZubehoeraufteilen[i] != mleIN.Artnr.ToString())
                            {
                                if (aktuell.MussZubehoerFuer.Length > 0)
                                {
                                    aktuell.MussZubehoerFuer = aktuell.MussZubehoerFuer + ";" + MussZubehoeraufteilen[i].ToString();
                                }
                                else
                                {
                                    aktuell.MussZubehoerFuer = MussZubehoeraufteilen[i].ToString();
                                }
                            }
                        }
                    }
                }
            }

            int indexEintrag = GibIndexZuEintrag(mleIN);
            // The entry itself is always added; if GibIndexZuEintrag finds no match, this adds 0.
            zuLoeschendeIndexListe.Add(System.Convert.ToInt32(indexEintrag));
            zuLoeschendeIndexListe.Sort();
            zuLoeschendeIndexListe.Reverse();
            return zuLoeschendeIndexListe;
        }

        /// <summary>
        /// Liste leeren
        /// </summary>
        public void ClearMatListe()
        {
            this.MatListe.Clear();
        }

        /// <summary>
        /// Anzahl der Listeeinträge ermitteln
        /// </summary>
        public int ErmittleAnzahlEintrage()
        {
            return this.MatListe.Count;
        }

        /// <summary>
        /// ist der Eintrag schon vorhanden?
        /// </summary>
        public bool EintragSchonVorhanden(MatListenEintrag mleIN)
        {
            bool eintraegeVorhanden = false;
            foreach (MatListenEintrag aktuell in this.MatListe)
            {
                if (aktuell.Artnr == mleIN.Artnr)
                {
                    eintraegeVorhanden = true;
                    break;
                }
            }
            return eintraegeVorhanden;
        }

        /// <summary>
        /// Indizierung neu durchführen
        /// </summary>
        public void NeuIndizieren()
        {
            // Sets each Index to its current position, for example after deleting positions 1 and
            // 3 from five entries, the old 0, 2 and 4 become 0, 1 and 2.
            int matListeCount = this.MatListe.Count();
            for (int i = 0; i < matListeCount; i++)
            {
                this.MatListe[i].Index = i;
            }
        }
    }
}
