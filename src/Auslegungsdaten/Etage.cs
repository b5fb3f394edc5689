/*
 * Models one floor of a ventilation project. It holds the floor's rooms and builds floor totals by
 * looping over that list: supply factors, exhaust amounts, area, volume, hose and bend counts,
 * hose length, throttle discs, air amounts and valve counts. The room-editing methods rewrite the
 * list in place. Splitting and closing a room also call back into the parent project to log, store
 * the new room order and, for closing, re-check closed rooms. The parent project is not serialized
 * and is not copied by Clone, yet several methods read it without a null check, so it must be set
 * before those methods run. The valve-count getters return only what the last
 * berechneAnzahlVentile call stored.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using TELLAREX.Lüftungsgerät;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace TELLAREX.Auslegungsdaten
{
    [Serializable]
    [XmlInclude(typeof(Raum))]
    [XmlInclude(typeof(Projekt))]
    [CLSCompliant(true)]
    public class Etage : ICloneable
        {
            /// <summary>
            /// Owning project. It is read directly by berechneAbluftmengeDerEtage, teileRaum and
            /// schliesseRaum, and is reached by XML-unaware code through Parent.
            /// </summary>
            private Projekt parent;
            /// <summary>
            /// Room height of the floor; both constructors start it at 2.5.
            /// </summary>
            private float hoehe;
            /// <summary>
            /// These eight tallies are reset and filled only by berechneAnzahlVentile and exposed
            /// through the read-only getters further down; they stay 0 until that method runs.
            /// </summary>
            private int anzahlventilezuluft_Metall;
            private int anzahlventileabluft_Metall;
            private int anzahlventileabluftkunststoff;
            private int anzahlventilezuluftkunststoff;
            private int anzahlventilezuluftbodengitterweis;
            private int anzahlventilezuluftbodengitteredelstahl;
            private int anzahlventileuniair125R;
            private int anzahlventileuniair125Q;

            /// <summary>
            /// entferneRaum and loescheAlleUndefiniertenRaeume clear and refill this same list
            /// instance instead of assigning a new one, so references to it held elsewhere keep
            /// seeing the current rooms.
            /// </summary>
            public List<Raum> raeume { get; set; }

            public void setHoehe(float f) { hoehe = f; }
            public float getHoehe() { return this.hoehe; }
            public string getHoeheFormatted() { return GeneralMethods.gibNummerAls2DecimalString(this.hoehe); }

            public int etagennummer { get; set; }
            public bool gewaehlt { get; set; }
            public Stockwerke stockwerk { get; set; }


            /// <summary>
            /// Starts with the default height 2.5 and an empty room list, so the aggregate methods
            /// return 0 until rooms are added.
            /// </summary>
            public Etage(int p_etagennummer, Stockwerke stock, Projekt p_parent)
            {
                etagennummer = p_etagennummer;
                parent = p_parent;
                stockwerk = stock;
                hoehe = 2.5f;
                raeume = new List<Raum>();
            }

            /// <summary>
            /// Parameterless form used when no project is known yet: etagennummer -1 and
            /// Stockwerke.undef mark an unassigned floor, and parent stays null until Parent is
            /// set.
            /// </summary>
            public Etage()
            {
                etagennummer = -1;
                parent = null;
                hoehe = 2.5f;
                stockwerk = Stockwerke.undef;
                raeume = new List<Raum>();
            }

            /// <summary>
            /// Excluded from XML so the floor-to-project back reference does not create a cycle; it
            /// has to be set again after loading.
            /// </summary>
            [XmlIgnore]
            public Projekt Parent { get { return parent; } set { this.parent = value; } }

            public float berechneZuluftfaktorDerEtage(bool mitUebergangsraeumen)
            {
                // Only open rooms count. A supply room always counts, and a transition supply room
                // counts only when mitUebergangsraeumen is true. Example: open zuluft 1.5, open
                // uebergangZL 1.0 and closed zuluft 2.0 give 1.5 with false and 2.5 with true.
                float zulFaktorE = 0;
                foreach (Raum raum in raeume)
                {
                    if (!raum.geschlossen)
                        if (raum.lufttyp == Lufttyp.zuluft ||
                            (mitUebergangsraeumen && raum.lufttyp == Lufttyp.uebergangZL))
                            zulFaktorE += raum.get_ZulFaktor_oder_Abluftmenge();
                }
                return zulFaktorE;
            }

            public float berechneAbluftmengeDerEtage()
            {
                // Sums exhaust rooms, including closed ones. With free input or the es_ES
                // calculation core, the stored luftmengeDesRaumes is used; otherwise the value
                // comes from get_ZulFaktor_oder_Abluftmenge. parent and its gebaeudedaten must be
                // non-null.
                float abluftmengeE = 0;
                foreach (Raum raum in raeume)
                {
                    if (raum.lufttyp == Lufttyp.abluft)
                    {
                        // CBT #01, #02: Bei der Freien Eingabe den eingegebenen Wert verwenden, aber sonst....
                        if (this.parent.gebaeudedaten.berechnungsbasis == Berechnungsbasis.freie_eingabe)
                            abluftmengeE += raum.luftmengeDesRaumes;
                        else if (this.parent.berechnungskern == Berechnungskern.es_ES)
                            abluftmengeE += raum.luftmengeDesRaumes;
                        else
                            abluftmengeE += raum.get_ZulFaktor_oder_Abluftmenge();
                    }
                        
                }
                return abluftmengeE;
            }

            public float berechneGesamtflaecheDerEtage()
            {
                // A closed room exists as two closed entries created by schliesseRaum, and only
                // the one flagged geschlossenerRaumOriginalRaum is added. Example: an open 10 m²
                // room plus a closed 12 m² pair gives 22, not 34.
                float flaeche = 0;
                foreach (Raum raum in raeume)
                {
                    // Die geschlossene Raeume berücksichtigen
                    if (!raum.geschlossen)
                        flaeche += raum.flaeche;
                    else if (raum.geschlossen && raum.geschlossenerRaumOriginalRaum)
                        flaeche += raum.flaeche;
                }
                return flaeche;
            }

            public float berechneGesamtvolumenDerEtage()
            {
                // Same counting rule as the area: a closed pair contributes its volume once,
                // through the original entry.
                float volumen = 0;
                foreach (Raum raum in raeume)
                {
                    // Die geschlossene Raeume berücksichtigen
                    if (!raum.geschlossen)
                        volumen += raum.volumen;
                    else if (raum.geschlossen && raum.geschlossenerRaumOriginalRaum)
                        volumen += raum.volumen;
                }
                return volumen;
            }

            public int berechneAnzahlSchlaeucheZuluft()
            {
                // Counts hoses of valves in rooms typed zuluft only; transition rooms are not
                // included, and closed rooms are not skipped.
                int anz = 0;
                foreach(Raum raum in raeume)
                {
                    if (raum.lufttyp == Lufttyp.zuluft)
                    {
                        foreach (Ventil v in raum.ventile)
                            anz += v.anzahlSchlaeucheProVentil;
                    }

                }
                return anz;
            }
            public int berechneAnzahlSchlaeucheAbluft()
            {
                // Same as the supply count, but for rooms typed abluft.
                int anz = 0;
                foreach (Raum raum in raeume)
                {
                    if (raum.lufttyp == Lufttyp.abluft)
                    {
                        foreach (Ventil v in raum.ventile)
                            anz += v.anzahlSchlaeucheProVentil;
                    }
                }
                return anz;
            }
            public int berechneAnzahlBoegenWaagerecht()
            {
                // Adds the horizontal bends of every room regardless of air type or closed state.
                int bogenWaagerecht = 0;
                foreach (Raum raum in raeume)
                {
                    bogenWaagerecht += raum.AnzahlBögenWaagrecht;
                }
                return bogenWaagerecht;
            }
            public int berechneAnzahlBoegenSenkrecht()
            {
                // Adds the vertical bends of every room regardless of air type or closed state.
                int bogenSenkrecht = 0;
                foreach (Raum raum in raeume)
                {
                    bogenSenkrecht += raum.AnzahlBögenSenkrecht;
                }
                return bogenSenkrecht;
            }
            public float Schlauchlaenge
            { 
                // Recomputed on each read from the rooms' own Schlauchlaenge; nothing is cached.
                get { 
                    float laenge = 0;
                    foreach (Raum raum in raeume)
                    {
                        laenge += raum.Schlauchlaenge;
                    }
                    return laenge;
                }
            }
            public int berechneDrosselscheiben()
            {
                // Rooms without valves are skipped, so Raum.Drosselscheiben is called only where
                // valves exist.
                int drosseln = 0;
                foreach (Raum raum in raeume)
                {
                    if (raum.ventile.Count > 0)
                    {
                        drosseln += raum.Drosselscheiben();
                    }
                }
                return drosseln;
            }

            // Simpler switch to bubble modified state to root of tree.
            public bool modifiziert { set { if (parent != null) parent.modifiziert = value; } }

            public List<Raum> entferneRaum(Raum raum)
            {
                // Keeps every room for which Equals with raum is false, so all matches are
                // dropped. When nothing matches, the list keeps its content. The same list
                // instance is returned.
                List<Raum> mysublist = new List<Raum>();
                foreach (Raum raumA in raeume)
                {
                    if (!raumA.Equals(raum))
                    {
                        mysublist.Add(raumA);
                    }
                }
                this.raeume.Clear();
                foreach (Raum raumB in mysublist)
                {
                    this.raeume.Add(raumB);
                }
                return this.raeume;
            }

            public void loescheAlleUndefiniertenRaeume()
            {
                // Drops rooms of the three undefined general types (supply, exhaust, transition)
                // and keeps the others in their previous order.
                List<Raum> mysublist = new List<Raum>();
                foreach (Raum raumA in raeume)
                {
                    if (raumA.raumtyp != Raumtyp.undefAlgZul && raumA.raumtyp != Raumtyp.undefAlgAbl 
                        && raumA.raumtyp != Raumtyp.undefAlgUeb)
                    {
                        mysublist.Add(raumA);
                    }
                }
                this.raeume.Clear();
                foreach (Raum raumB in mysublist)
                {
                    this.raeume.Add(raumB);
                }
            }

            /*  "Raum in x Teile teilen".
             *  Menge und Raumgröße des ausgewählten Raum werden durch die gewünschte Anzahl geteilt.
             *  Es werden im Anschluss weitere Räume hinzugefügt, sodass anstatt einem Raum 
             *  mehrere Räume in der Tabelle angezeigt werden, die identisch sind.
             *  
             *  -> Etage
             */
            public void teileRaum(int index, int teilungen, bool boolLuftmengenTeilen)
            {
                // index must be a valid position, and teilungen is the total number of parts,
                // including the room that already exists.
                Raum r = this.raeume[index];
                // Geänderte Reihenfolge prüfen...
                if (r.laenge < r.breite)
                {
                    r.laengerAlsBreit = false;
                }

                // Gruppen ID erstellen
                int maxId = 0;
                // A room that was never split gets a new group id, one above the highest on this
                // floor. Example: ids 0, 3 and 1 give 4. A room that was already split keeps its
                // id, so all its parts stay in one group.
                if (r.GeteilterRaumGruppeId == 0) // raum bislang nicht gesplittet, dieser ist dann der 1. Teil
                {
                    foreach (Raum raum in this.raeume)
                    {
                        if(raum.GeteilterRaumGruppeId > maxId)
                            maxId = raum.GeteilterRaumGruppeId;
                    }
                    maxId++;
                    r.GeteilterRaumGruppeId = maxId;
                }

                // Only the longer side shrinks. Example: 6 x 3 split into 3 parts becomes 2 x 3,
                // with area 18 becoming 6.
                if (r.laenge >= r.breite)
                    r.laenge /= teilungen;
                else r.breite /= teilungen;
                r.flaeche /= teilungen;
                r.volumen /= teilungen;
                // Sets the factor to 1/teilungen, for example 3 parts give 0.333. It replaces any
                // earlier factor instead of multiplying it.
                if(boolLuftmengenTeilen){
                    float aktTeileLuftfaktor = 1f / (float)teilungen;
                    r.teilluftfaktor = aktTeileLuftfaktor;
                }

                // Copies are cloned after r was shrunk, so each one carries the divided size and
                // the group id. They are inserted directly after r, and r is labelled only after
                // this loop, so no copy inherits a "[1/n]" suffix.
                for (int i = 1; i < teilungen; i++)
                {
                    Raum copy = (Raum)r.Clone();
                    copy.parent = r.parent;
                    if (copy.raumbezeichnung == "" || copy.raumbezeichnung == null)
                        copy.raumbezeichnung = "["+ (i+1) +"/"+teilungen+"]";
                    else
                        copy.raumbezeichnung = copy.raumbezeichnung.Trim() + " [" + (i + 1) + "/" + teilungen + "]";
                    this.raeume.Insert(index + i, copy);
                    // These project calls run once per copy and use parent without a check, so the
                    // floor must belong to a project here.
                    parent.schreibeLogInDatei("Raum " + copy.nr + ": angelegt (Grund: Teilung)");
                    parent.schreibeNeueRaumreihenfolge();
                    // In push-pull projects, each copy gets its standard push-pull device for its
                    // room type, and the device amounts are then adjusted against the project.
                    if (parent.geraetedaten.IstGrundgeraet(Grundgeraet.PushPull))
                    {
                        copy.fuegeRaumPPSystemAnhandStandardVorgabeHinzu(copy.raumtyp);
                        copy.pushpullGeraet.passePushPullLuftmengenAnUngeradeAnzahlenAn(parent);
                    }
                }
                

                // Example: "Bad" split into 3 parts becomes "Bad [1/3]", and its copies become
                // "Bad [2/3]" and "Bad [3/3]".
                if (r.raumbezeichnung == "" || r.raumbezeichnung == null)
                    r.raumbezeichnung = "[1/" + teilungen + "]";
                else
                    r.raumbezeichnung = r.raumbezeichnung.Trim() + " [1/" + teilungen + "]";

                if (this.parent != null)
                    modifiziert = true;

            }
        
            public void schliesseRaum(int index, int id)
            {
                // The closed room becomes a pair sharing group id: the original turned into a
                // general exhaust room and a clone turned into a general supply room, both flagged
                // closed.
                Raum r = this.raeume[index];
                // Falls Zuluftraum, erst umwandeln zu allgAbluftraum
                if (r.lufttyp == Lufttyp.zuluft)
                {
                    r.setzeRaumtypMitDazugehoerigemLufttyp(Raumtyp.allgAbluftraum);
                    parent.schreibeLogInDatei("Raum " + r.nr + ": umwandeln zu: allgAbluftraum (Grund: Schließung)");
                }                    

                // These flags are set before cloning, so the copy inherits geschlossen and the
                // group id; only the original flag is flipped afterwards.
                r.geschlossen = true;
                r.geschlossenerRaumOriginalRaum = true;
                r.geschlossenerRaumGruppeId = id;

                // Kopie des geschlossenen Raumes erstellen
                Raum copy = (Raum)r.Clone();

                // Merkmale des Raumes für beide Räume anpassen:
                copy.geschlossenerRaumOriginalRaum = false;
                copy.parent = r.parent;
                copy.setzeRaumtypMitDazugehoerigemLufttyp(Raumtyp.allgZuluftraum);
                // Set to r's amount after the copy's type change, so both halves of the pair carry
                // the same air amount.
                copy.luftmengeDesRaumes = r.luftmengeDesRaumes;

                // Neue Räume für Bezeichnung (und anderes im Kontextmenü) erkennen
                r.raumbezeichnungZusatz = "[" + r.nr + " - closed]";
                // Both halves get the same suffix built from the original's number, which later
                // lets them be recognised as one closed pair.
                copy.raumbezeichnungZusatz = "[" + r.nr + " - closed]";

                // Kopie in Raumliste einfügen
                this.raeume.Insert(index + 1, copy);
                parent.schreibeLogInDatei("Raum " + copy.nr + ": angelegt (Grund: Schließung)");
                parent.schreibeNeueRaumreihenfolge();
                // Data binding anstoßen
                parent.pruefeAufGeschlosseneRaeume();
            }

            public Raum getRaum(int index)
            {
                // Returns null when index is past the end; a negative index still reaches the list
                // indexer and throws.
                if (raeume.Count > index)
                { return this.raeume[index]; }
                else 
                { return null; }
                
            }

            public int berechneLuftmengeDerEtagePushPull()
            {
                // Sums max displayed flow times device count for rooms that have a push-pull
                // device. Example: 30 x 2 and 45 x 1 give 105.
                int luftEtage = 0;
                foreach (Raum raum in raeume)
                {
                    if (raum.pushpullGeraet != null)
                    {
                        luftEtage += raum.pushpullGeraet.maxVolStromFuerAnzeige * raum.pushpullGeraet.anzahl;
                    }
                }
                return luftEtage;
            }
            // Option 'plusAdditiveLuft' berechnet bei Übergangsräumen die additive Luftmenge
            // mit der Übergangsluftmenge zusammen.
            public int berechneLuftmengeDerEtageFuerLufttyp(Lufttyp _lt, bool plusAdditiveLuft = false)
            {
                // Each room is rounded on its own before adding, and closed rooms are not skipped.
                // Example: 10.4 and 10.4 give 10 + 10 = 20, not a rounded 20.8 = 21.
                int luftEtage = 0;

                foreach (Raum raum in raeume)
                {
                    if (raum.lufttyp == _lt)
                    {
                        if(plusAdditiveLuft)
                            luftEtage += (int)Math.Round(raum.luftmengeDesRaumes + raum.additiveLuftmenge);
                        else
                            luftEtage += (int)Math.Round(raum.luftmengeDesRaumes);
                    }                       
                }
                return luftEtage;
            }

            public bool IstSchlauchlaengeNullVorhanden()
            {
                // Asks every room and returns true as soon as at least one reports a zero hose
                // length.
                bool ret = false;
                foreach (Raum raum in this.raeume)
                {
                    if (raum.IstSchlauchlaengeNullVorhanden())
                    {
                        ret = true;
                    }
                }
                return ret;
            }

            //
            // Kopier-Methoden
            //
            public object Clone()
            {
                // Rooms are cloned one by one. Parent stays null, and the valve tallies start at
                // 0, so the caller sets Parent and reruns berechneAnzahlVentile where those counts
                // are needed.
                Etage cp = new Etage();
                cp.gewaehlt = this.gewaehlt;
                cp.hoehe = this.hoehe;
                cp.stockwerk = this.stockwerk;
                cp.etagennummer = this.etagennummer;
                foreach(Raum a in raeume)
                {
                    Raum copyRaum = (Raum)a.Clone();
                    cp.raeume.Add(copyRaum);
                }
                return cp;
            }

            #region - Getter-Methoden für Anzahl der Ventile
            //
            // Anzahl der Ventile (Zuluft U75, Zuluft K125)
            // werden für MixWAc-Projekte benötigt - alle anderen Projekte nutzen die
            // generische Anzahl-Ventile-Variable.
            public int Anzahlventilezuluft_Metall
                { get { return this.anzahlventilezuluft_Metall; } }
            public int Anzahlventileabluft_Metall
                { get { return this.anzahlventileabluft_Metall; } }
            public int Anzahlventileabluftkunststoff
                { get { return this.anzahlventileabluftkunststoff; } }
            public int Anzahlventilezuluftkunststoff
                { get { return this.anzahlventilezuluftkunststoff; } }
            public int Anzahlventilezuluftbodengitterweis
                { get { return this.anzahlventilezuluftbodengitterweis; } }
            public int Anzahlventilezuluftbodengitteredelstahl
                { get { return this.anzahlventilezuluftbodengitteredelstahl; } }
            public int Anzahlventileuniair125R
                { get { return this.anzahlventileuniair125R; } }
            public int Anzahlventileuniair125Q
                { get { return this.anzahlventileuniair125Q; } }

            /* 
             *  Die beiden folgenden Methode verringern den Aufwand für Listen,
             *  in denen alle undefinierten Etagen ausgegeben werden:
             *  Das Etagenkürzel vor der Flur-Nummer.
             *  
             *  Es ist weniger komplex, die entsprechende Methode der Etage,
             *  wie beispielsweise "getRaeume()" anzusprechen und dann
             *  je Raum/Ventil die Etage abzufragen.
             *  
             *  -> Etage
            */
            public int getAnzahlVentile(Lufttyp lufttyp)
            {
                // Counts all valves in rooms of the given air type, closed rooms included.
                int anzahl = 0;
                foreach (Raum raum in raeume)
                {
                    if(raum.lufttyp == lufttyp)
                    {
                        anzahl += raum.ventile.Count;
                    }
                }
                return anzahl;
            }
            public string getEtagenKuerzel()
            {
                // Matches on the enum member's name. The trailing space lets a number follow
                // directly: for example "EG " + "12". Any other member, such as undef, gives a
                // single space.
                switch(stockwerk.ToString())
                {
                    case "Keller":
                        return "KG ";
                    case "Erdgeschoss":
                        return "EG ";
                    case "Erstes_Obergeschoss":
                        return "1.OG ";
                    case "Zweites_Obergeschoss":
                        return "2.OG ";
                    case "Dachgeschoss":
                        return "DG ";
                    default:
                        return " ";
                }
            }
            #endregion

            /* Zählt alle im aktuellen Projekt vorhandenen Ventile je Ausführung, anzuwenden bei Projekten
            des Projekttyps MixWAc */
            public void berechneAnzahlVentile()
            {
                // All eight tallies are zeroed first, so repeated calls do not accumulate.
                anzahlventilezuluft_Metall = 0;
                anzahlventileabluft_Metall = 0;
                anzahlventileabluftkunststoff = 0;
                anzahlventilezuluftkunststoff = 0;
                anzahlventilezuluftbodengitterweis = 0;
                anzahlventilezuluftbodengitteredelstahl = 0;
                anzahlventileuniair125R = 0;
                anzahlventileuniair125Q = 0;
                foreach (Raum raum in raeume)
                {
                    // Kitchens are left out. Every other room adds all its valves to the one tally
                    // matching its ventilausfuehrung, and other variants are not counted.
                    if (raum.raumtyp != Raumtyp.kueche)
                    {
                        // Nicht-MixWAc-Varianten
                        if (raum.ventilausfuehrung == Ventilausfuehrung.bodengitter_weiß)
                            anzahlventilezuluftbodengitterweis += raum.ventile.Count;
                        else if (raum.ventilausfuehrung == Ventilausfuehrung.bodengitter_edelstahl)
                            anzahlventilezuluftbodengitteredelstahl += raum.ventile.Count;
                        else if (raum.ventilausfuehrung == Ventilausfuehrung.uniair_rund)
                            anzahlventileuniair125R += raum.ventile.Count;
                        else if (raum.ventilausfuehrung == Ventilausfuehrung.uniair_eckig)
                            anzahlventileuniair125Q += raum.ventile.Count;
                    }
                }
            }

        public Raum gibMirRaumMitWoNummerPasst(string sRaumNummer)
        {
            // Returns the first room whose nr matches exactly, with case-sensitive string
            // equality, or null.
            foreach (Raum raum in raeume)
            {
                if (raum.nr == sRaumNummer)
                {
                    return raum;
                }
            }
            return null;
        }
        
        public int getAnzahlTeilraeumeFuerGeteilterRaumID(int _id)
        {
            // Counts the parts of one split group. Rooms never split carry id 0, so passing 0
            // counts all of them.
            int anzahl = 0;
            foreach (Raum raum in this.raeume)
            {
                if (raum.GeteilterRaumGruppeId == _id)
                {
                    anzahl++;
                }
            }
            return anzahl;
        }
    }
}
