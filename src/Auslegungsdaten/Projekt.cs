/*
 * Holds one ventilation design project as an XML-serialisable object graph (building with etagen
 * and rooms, device data, hose system, materials, attached drawing and PDF documents and a text
 * log) and runs the project-wide calculations over it. berechneProjekt is the main entry point. It
 * links etagen and rooms to their parents and runs the calculation core chosen by
 * gebaeudedaten.berechnungsbasis. It then spreads the extract air of closed rooms onto open supply
 * rooms and computes valves, throttle discs, silencers and hose components, in that order. Most
 * counting members walk gebaeudedaten.etagen and each etage's raeume and sum a per-room or
 * per-etage value; several read counts stored in gebaeudedaten.schlauchkomponenten and so reflect
 * the last calculation. Other methods, run after loading, repair parent links, convert valve and
 * article data, and set flags for attached documents, while several setters raise the shared
 * modifiziert flag whenever a value changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using TELLAREX.Auslegungsdaten;
using System.IO;
using System.Windows.Forms;

namespace TELLAREX.Auslegungsdaten
{
    /// <summary>
    /// Projekt ist die Klasse, von der alle Projekte erstellt werden
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(MaterialDetail))]
    [XmlInclude(typeof(ZubehoerEintrag))]
    [XmlInclude(typeof(Gebaeudedaten))]
    [XmlInclude(typeof(Projektdaten))]
    [XmlInclude(typeof(Firma))]
    [XmlInclude(typeof(Lueftungsgeraet))]
    [XmlInclude(typeof(Materialliste))]
    [XmlInclude(typeof(TELLAREX.Auslegungsdaten.InkScapeSVGData))]
    [CLSCompliant(true)]
    public class Projekt
    {
        /// <summary>
        /// Private, so XmlSerializer does not write it; every constructed instance, including one
        /// built while a file is loaded, gets a fresh 10-letter key from generiereUniqueKey.
        /// </summary>
        private string _genKey { get; set; }
        /// <summary>
        /// Text stamp set in the constructor by
        /// schreibeVersionsinfoInXMLFileBeimAnlegenEinesProjektes_; being public, it is saved, and
        /// a loaded file's value replaces the one set at construction.
        /// </summary>
        public string erstelltAm { get; set; }
        /// <summary>
        /// Public field, so XmlSerializer writes it like the properties; the constructor fills it
        /// with the running product version.
        /// </summary>
        public string softwareversion = "";
        public string artikelpool { get; set; }
        public string plist { get; set; }
        /// <summary>
        /// Starts as de_DE in the constructor, and berechneProjekt falls back to de_DE when the
        /// norm calculation reports it cannot run.
        /// </summary>
        public TELLAREX.Lüftungsgerät.Berechnungskern berechnungskern { get; set; }
        /// <summary>
        /// Change flag, not saved. The setters below set it only when the new value differs from
        /// the stored one, and none of the methods here clears it.
        /// </summary>
        [XmlIgnore]
        public bool modifiziert { get; set; }
        public TELLAREX.Auslegungsdaten.Projektdaten projektdaten { get; set; }
        public TELLAREX.Auslegungsdaten.Firma firmendaten { get; set; }
        public TELLAREX.Auslegungsdaten.Gebaeudedaten gebaeudedaten { get; set; }
        public TELLAREX.Auslegungsdaten.Lueftungsgeraet geraetedaten { get; set; }
        /// <summary>
        /// Not saved, so every load starts with the empty list the constructor creates, whereas
        /// geaendertesMaterial below is written to the file.
        /// </summary>
        [XmlIgnore]
        public TELLAREX.Auslegungsdaten.Materialliste materialliste { get; set; }
        public TELLAREX.Auslegungsdaten.Materialliste geaendertesMaterial { get; set; }
        /// <summary>
        /// Project-wide hose system. Its SchlauchID is compared with enum values throughout this
        /// class, and a room whose individuellesSystemFuerVentil is not undef uses that instead.
        /// </summary>
        public TELLAREX.Lüftungsgerät.SchlauchDetails schlauchsystem;
        /// <summary>
        /// Backing value of AnzahlSchläucheRollen, written by berechneAnzahlderSchlauchRollen
        /// through the property setter.
        /// </summary>
        private int anzahlschläucherollen;
        /// <summary>
        /// These valve totals are filled by berechneAnzahlVentile and read back through the
        /// AnzahlVentile... properties; they stay 0 until that method has run.
        /// </summary>
        private int anzahlventilezuluft_Metall;
        private int anzahlventileabluft_Metall;
        private int anzahlventilezuluftkunststoff;
        private int anzahlventileabluftkunststoff;
        private int anzahlventilezuluftbodengitterweis;
        private int anzahlventilezuluftbodengitteredelstahl;
        /// <summary>
        /// Gives the message texts used in berechneProjekt and
        /// baueNachLadenVentileAufNeueDesignventileUm; it is called with a text number and a German
        /// fallback string.
        /// </summary>
        [XmlIgnore]
        private QuadaRo woUeb = new QuadaRo();
        [XmlIgnore]
        public TELLAREX.Lüftungsgerät.StringEnumSchlauchsystem tellarexSchlauchsysteme = new TELLAREX.Lüftungsgerät.StringEnumSchlauchsystem();
        public bool drosselscheibenBerechnet { get; set; }
        /// <summary>
        /// Zusatz_VDC24 writes both this flag and zusatz_VDC24_leitung, while Zusatz_VDC24_leitung
        /// writes only the second one.
        /// </summary>
        private bool zusatz_VDC24;
        private bool zusatz_VDC24_leitung;
        private DateTime gespeichert;
        /// <summary>
        /// Public field with a starting value of 2; being public, it is saved with the project.
        /// </summary>
        public int AnzSchalldaempfer = 2;
        /// <summary>
        /// Zubehörstückliste
        /// </summary>
        private List<ZubehoerEintrag> zubList = new List<ZubehoerEintrag>();

        /// <summary>
        /// Liste der eingebundenen SVG-Dokumente
        /// </summary>
        public List<InkScapeSVGData> inkscapeDateien { get; set; }
        /// <summary>
        /// Not saved; pruefeObInkscapeDokumenteVorhanden sets it to true when inkscapeDateien holds
        /// any entry.
        /// </summary>
        [XmlIgnore]
        public bool inkscapeHinzufuegen { get; set; }
        /// <summary>
        /// Cached converter path, not saved, filled on first need by
        /// ermittleZuVerwendendenInkscapePfad, so each loaded project resolves it anew.
        /// </summary>
        [XmlIgnore]
        public string inkscapePfad { get; set; }
        public List<TELLAREX.Auslegungsdaten.FoxitPDF> foxitDateien { get; set; }
        [XmlIgnore]
        public bool foxitHinzufuegen { get; set; }
        [XmlIgnore]
        public string foxitPfad { get; set; }
        /// <summary>
        /// Recomputed by pruefeAufGeschlosseneRaeume, which berechneProjekt calls on every run.
        /// </summary>
        [XmlIgnore]
        public bool geschlosseneRaeumeEnthalten { get; set; }
        /// <summary>
        /// Saved log lines in the form written by schreibeLogInDatei; leereLogVorDemLaden empties
        /// it.
        /// </summary>
        public List<string> verlauf { get; set; }
        /// <summary>
        /// Carries the BGR value between the two calls in
        /// PruefeZubehoerAufAktualisierenInArtikelnummern.
        /// </summary>
        [XmlIgnore]
        private JsonAenderungshistorie JsonAH = new JsonAenderungshistorie();
        /// <summary>
        /// Static, so one table of 21 room-type names serves all Projekt instances. The static
        /// constructor fills it, and the index of a name is the number ErmittleNrZuStringRaumtyp
        /// returns.
        /// </summary>
        static string[] werteRaumtyp = new string[21];
        /// <summary>
        /// Konstruktor der Projektklasse
        /// </summary>
        public Projekt()
        {
            // XmlSerializer creates loaded projects through this public parameterless constructor,
            // so everything set here is the default that the file's public values then overwrite.
            _genKey = generiereUniqueKey(10);
            // Field initialisers run before this body, so softwareversion still holds its initial
            // value here and always receives the running version.
            schreibeVersionsinfoInXMLFileBeimAnlegenEinesProjektes_();
            schlauchsystem = new TELLAREX.Lüftungsgerät.SchlauchDetails();
            projektdaten = new TELLAREX.Auslegungsdaten.Projektdaten();
            firmendaten = new TELLAREX.Auslegungsdaten.Firma();
            // de_DE is the default core, the same one berechneProjekt switches back to on a failed
            // norm calculation.
            berechnungskern = TELLAREX.Lüftungsgerät.Berechnungskern.de_DE;
            gebaeudedaten = new TELLAREX.Auslegungsdaten.Gebaeudedaten();
            // initEtagen is handed the project itself and must follow the creation of
            // gebaeudedaten on the line above.
            gebaeudedaten.initEtagen(this);
            geraetedaten = new TELLAREX.Auslegungsdaten.Lueftungsgeraet();
            materialliste = new TELLAREX.Auslegungsdaten.Materialliste();
            geaendertesMaterial = new Materialliste();
            // Both document lists start empty rather than null, because
            // pruefeObInkscapeDokumenteVorhanden and pruefeObFoxitDokumenteVorhanden read Count
            // without a null check.
            inkscapeDateien = new List<InkScapeSVGData>();
            foxitDateien = new List<TELLAREX.Auslegungsdaten.FoxitPDF>();
            geschlosseneRaeumeEnthalten = false;
            // In a custom format string the dots are literal, so this text does not follow the
            // current culture's date separator, unlike erstelltAm.
            projektdaten.bearbeitetAm = DateTime.Now.ToString("dd.MM.yyyy");
            drosselscheibenBerechnet = false;
            verlauf = new List<string>();

        }

        /// <summary>
        /// Generiert einen String aus Großbuchstaben um z.B. eindeutige Dateinamen zu generieren
        /// </summary>
        /// <returns></returns>
        private string generiereUniqueKey(int v)
        {
            // Each of the v letters is drawn independently from the 26 capitals; for v = 10 there
            // are 26^10, about 1.4e14, possible keys, so repeats are unlikely but not excluded.
            string alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            String result = "";
            Random rng = new Random();

            // For v of 0 or less the loop does not run and the result is an empty string.
            for (int i = 0; i < v; i++)
                result += alphabet[rng.Next(0, alphabet.Length)];

            return result;
        }

        /// <summary>
        /// Runs once, before the first use of Projekt, and fills the shared table from the
        /// resources Raumauswahl0 to Raumauswahl20. ResourceManager.GetString returns null for a
        /// missing key, so a gap leaves a null entry.
        /// </summary>
        static Projekt()
        {
            for (int i = 0; i < 21; i++)
            {
                werteRaumtyp[i] = Properties.Resources.ResourceManager.GetString("Raumauswahl" + i);
            }
        }



        /// <summary>
        /// legt den Verlauf leer, und sollte vor dem Laden eines Projektes geschehen
        /// </summary>
        public void leereLogVorDemLaden()
        {
            // Empties the existing list in place, so code holding the same list instance also sees
            // it empty afterwards.
            verlauf.Clear();
        }

        /// <summary>
        /// Fügt eine Nachricht in den Verlauf (das Log) des XML-Projektes ein
        /// </summary>
        /// <param name="text"></param>
        public void schreibeLogInDatei(string text)
        {
            // Only the empty string is skipped; a null text is not equal to it, passes the check
            // and is appended as an empty tail.
            if (text != "")
            {
                // Short date and time follow the current culture, so a line reads "<date>, <time>
                // || <machine> - <user> || <text>".
                string datum = DateTime.Now.ToShortDateString() + ", " + DateTime.Now.ToShortTimeString();
                string computer = System.Environment.MachineName;
                string benutzer = System.Environment.UserName;
                //alle soll in den Verlauf geschrieben werden
                verlauf.Add(datum + " || " + computer + " - " + benutzer + " || " + text);
            }
        }

        /// <summary>
        /// Logs the room order as one line. Each room becomes the etage short name, its 1-based
        /// position within that etage, a dash and the raumtyp enum name. With a short name EG and
        /// rooms kueche and schlafzimmer, the line is "Neue Raumstruktur: EG1-kueche,
        /// EG2-schlafzimmer, ", trailing separator included.
        /// </summary>
        public void schreibeNeueRaumreihenfolge()
        {
            List<String> galnoViaeume = new List<string>();
            int r = 0;
            foreach (Etage e in gebaeudedaten.etagen)
            {
                // r restarts for every etage, so the numbers count within one etage and are not
                // unique across the project.
                r = 0;
                foreach (TELLAREX.Auslegungsdaten.Raum ra in e.raeume)
                {
                    r++;
                    galnoViaeume.Add(e.getEtagenKuerzel() + r + "-" + ra.raumtyp + ", ");
                }
            }
            string gesRaum = "";
            foreach (string sr in galnoViaeume)
            {
                gesRaum += sr;
            }
            schreibeLogInDatei("Neue Raumstruktur: " + gesRaum);
        }

        /// <summary>
        /// Sucht im Array die Raumnummer zum Raumtypnamen
        /// </summary>
        /// <param name="sName">Name des Raumtyps z.B. Schlafzimmer</param>
        /// <returns>Position im Array oder 0 wenn nix zuordenbar ist</returns>
        public int ErmittleNrZuStringRaumtyp(string sName)
        {
            // 0 is both the result for no match and the index of the table's first entry, so a
            // caller cannot tell the two apart.
            int iNr = 0;
            // The loop does not stop at a match, so if two entries hold the same text, the higher
            // index is returned.
            for (int i = 0; i < 21; i++)
            {
                if (werteRaumtyp[i] == sName)
                {
                    iNr = i;
                }
            }
            return iNr;
        }


        /// <summary>
        /// Exposes the static table. A set replaces it for every Projekt instance; the comparison
        /// is by reference, so this instance is marked modified unless the very same array object
        /// is assigned.
        /// </summary>
        [XmlIgnore]
        public string[] WerteRaumtyp
        {
            get { return werteRaumtyp; }
            set
            {
                if (werteRaumtyp != value)
                    modifiziert = true;
                werteRaumtyp = value;
            }
        }

        /// <summary>
        /// Berechnet die Anzahl der benötigten Dichtungsbeutel je nach Anzahl Abgänge
        /// </summary>
        /// <param name="anzSchlauch">die Anzahl der Schläuche die benötigt wird um mit einem Bogen zu den Ventilen zu gelangen</param>
        /// <returns>Anzahl benötigte Dichtungsbeutel</returns>
        public int berechneAnzahlDichtungsbeutel(int anzSchlauch, int anzDichtungenAufgrundBoegen = 0)
        {
            // Two seals per hose plus the ones for bends, packed ten per bag and rounded up. For
            // example, 7 hoses and 3 bend seals give 17, which is 1 bag with 7 left over, so 2
            // bags; exactly 20 gives 2; 0 gives 0.
            int anzahlDichtungsbeutel = 0;
            anzahlDichtungsbeutel = (anzSchlauch * 2) + anzDichtungenAufgrundBoegen;
            if ((anzahlDichtungsbeutel % 10) > 0)
            {
                anzahlDichtungsbeutel /= 10;
                anzahlDichtungsbeutel += 1;
            }
            else
            {
                anzahlDichtungsbeutel /= 10;
            }
            return anzahlDichtungsbeutel;
        }

        /// <summary>
        /// Same rounding up to bags of ten, applied directly to the number of discs: 23 discs give
        /// 3 bags, 30 discs give 3, 31 give 4.
        /// </summary>
        public int berechneAnzahlDrosselbeutel(int anzScheiben)
        {
            int anzahlDichtungsbeutel = anzScheiben;
            if ((anzahlDichtungsbeutel % 10) > 0)
            {
                anzahlDichtungsbeutel /= 10;
                anzahlDichtungsbeutel += 1;
            }
            else
            {
                anzahlDichtungsbeutel /= 10;
            }
            return anzahlDichtungsbeutel;
        }
        /// <summary>
        /// Sums raum.VEasyAnschluesse over all rooms, but a room with an empty ventile list is
        /// skipped whatever that method would return for it.
        /// </summary>
        public int berechneAnzahlVEasyVolumenstromregler()
        {
            int AnzahlVEasys = 0;
            foreach (Etage etage in gebaeudedaten.etagen)
            {
                foreach (Raum raum in etage.raeume)
                {
                    //wir zählen nur dann, wenn der Raum Ventile hat
                    if (raum.ventile.Count > 0)
                    {
                        AnzahlVEasys += raum.VEasyAnschluesse();
                    }
                }
            }

            return AnzahlVEasys;
        }
        /// <summary>
        /// Einlesen der Anzahl Ventile pro Projekt
        /// </summary>
        [XmlIgnore]
        public int AnzahlKuechenAbluft
        {
            get
            {
                // Counts valves, not rooms. Only rooms with raumtyp kueche and lufttyp abluft
                // contribute; kueche_mit_gasherd is a separate enum value and is not included.
                int anzAbluft = 0;
                foreach (Etage etage in gebaeudedaten.etagen)
                {
                    foreach (Raum raum in etage.raeume)
                    {
                        if (raum.raumtyp == Lüftungsgerät.Raumtyp.kueche && raum.lufttyp == Lüftungsgerät.Lufttyp.abluft)
                        {
                            anzAbluft += raum.ventile.Count;
                        }
                    }
                }
                return anzAbluft;
            }
        }
        /// <summary>
        /// Ermittelt die Anzahl der Schlauchabgänge zur 
        /// Berechnung der Anzahl der benötigten Schläuchen
        /// </summary>
        /// <returns>Integer</returns>
        public int berechneAnzahlSchlauchabgaenge(TELLAREX.Lüftungsgerät.Lufttyp typ)
        {
            // Sums anzahlSchlaeucheProVentil over every valve of the rooms whose lufttyp equals
            // typ. For example, two supply rooms whose valves carry 2, 1 and 2 hoses give 5.
            int anzahlSchlaeuche = 0;
            foreach (Etage etageV in gebaeudedaten.etagen)
            {
                foreach (Raum raumV in etageV.raeume)
                {
                    if (raumV.lufttyp == typ)
                    {
                        foreach (Ventil ventil in raumV.ventile)
                        {
                            anzahlSchlaeuche += ventil.anzahlSchlaeucheProVentil;
                        }
                    }
                }
            }
            return anzahlSchlaeuche;
        }
        /// <summary>
        /// Ermittelt die Anzahl der Schlauchabgänge zur 
        /// Berechnung der Anzahl der benötigten Schläuchen
        /// </summary>
        /// <returns>Integer</returns>
        public int berechneAnzahlSchlauchabgaenge(TELLAREX.Lüftungsgerät.Schlauchsysteme system)
        {
            // A room counts for system either through its own individuellesSystemFuerVentil or,
            // when that is undef, through the project's schlauchsystem. The project check compares
            // SchlauchID with the enum's value and is the same for every room, so when the project
            // system differs from system, rooms without an override never count.
            int anzahlSchlaeuche = 0;
            foreach (Etage etageV in gebaeudedaten.etagen)
            {
                foreach (Raum raumV in etageV.raeume)
                {
                    //hat der Raum ein individuelles Schlauchsystem wird hier NUR dieses gewählt
                    if (raumV.individuellesSystemFuerVentil == TELLAREX.Lüftungsgerät.Schlauchsysteme.undef)
                    {
                        //wir benutzen nur dann das Projekt-Schlauchsystem, wenn der Raum keines hat
                        if (schlauchsystem.SchlauchID == EnumHelper.GetWertVonEnum(system))
                        {
                            foreach (Ventil ventil in raumV.ventile)
                            {
                                anzahlSchlaeuche += ventil.anzahlSchlaeucheProVentil;
                            }
                        }
                    }
                    else
                    {
                        if (raumV.individuellesSystemFuerVentil == system)
                        {
                            foreach (Ventil ventil in raumV.ventile)
                            {
                                anzahlSchlaeuche += ventil.anzahlSchlaeucheProVentil;
                            }
                        }
                    }
                }
            }
            return anzahlSchlaeuche;
        }
        /// <summary>
        /// Ausgelesene Anzahl der benötigten Verteiler, wird von der Etage bestimmt
        /// </summary>
        public int AnzahlVerteilerZuluft
        {
            // Uses the supply hose count stored in gebaeudedaten.schlauchkomponenten and
            // recomputes nothing, so the value is only current after the hose components were
            // calculated, which berechneProjekt does last.
            get
            {
                return ErmittleAnzahlVerteiler(gebaeudedaten.schlauchkomponenten.schlaeucheZuluft);
            }
        }
        /// <summary>
        /// Extract counterpart of AnzahlVerteilerZuluft; it reads the stored extract hose count and
        /// applies the same distributor rule.
        /// </summary>
        public int AnzahlVerteilerAbluft
        {
            get
            {
                return ErmittleAnzahlVerteiler(gebaeudedaten.schlauchkomponenten.schlaeucheAbluft);
            }
        }
        /// <summary>
        /// Summe der waagerechten Bögen aller Etagen
        /// </summary>
        public int AnzahlBögenWaagrecht
        {
            get
            {
                // Every read asks each etage again through berechneAnzahlBoegenWaagerecht; no
                // result is cached.
                int anzBoegen = 0;
                foreach (Etage etage in gebaeudedaten.etagen)
                {
                    anzBoegen += etage.berechneAnzahlBoegenWaagerecht();
                }
                return anzBoegen;
            }
        }
        /// <summary>
        /// Summe der senkrechten Bögen aller Etagen
        /// </summary>
        public int AnzahlBögenSenkrecht
        {
            get
            {
                // Like the horizontal count, every read recomputes the sum from
                // berechneAnzahlBoegenSenkrecht on each etage.
                int anzBoegen = 0;
                foreach (Etage etage in gebaeudedaten.etagen)
                {
                    anzBoegen += etage.berechneAnzahlBoegenSenkrecht();
                }
                return anzBoegen;
            }
        }
        /// <summary>
        /// Summe der Drosselscheiben aller Etagen
        /// </summary>
        /// <returns></returns>
        public int AnzahlDrosselscheiben()
        {
            // No caching: each call asks every etage for its throttle discs again, and a building
            // without etagen gives 0.
            int anzScheiben = 0;
            foreach (Etage etage in gebaeudedaten.etagen)
            {
                anzScheiben += etage.berechneDrosselscheiben();
            }
            return anzScheiben;
        }
        /// <summary>
        /// Formel zur Berechnung der Verteiler je nach Schlauchsystem
        /// </summary>
        /// <param name="AnzSchlaeuche"></param>
        /// <returns></returns>
        private int ErmittleAnzahlVerteiler(int AnzSchlaeuche)
        {
            // 24 hoses per distributor is the default. Only when the grundgeraet tested below is
            // chosen do the rund_75 and flach_100 systems lower this to 10 and 6; any other system
            // keeps 24.
            int schlaeucheMaxProVerteiler = 24;
            if (geraetedaten.IstGrundgeraet(Lüftungsgerät.Grundgeraet.TELLAREX_F_150_Excellent))
            {
                if (schlauchsystem.SchlauchID == EnumHelper.GetWertVonEnum(TELLAREX.Lüftungsgerät.Schlauchsysteme.rund_75))
                {
                    schlaeucheMaxProVerteiler = 10;
                }
                else if (schlauchsystem.SchlauchID == EnumHelper.GetWertVonEnum(TELLAREX.Lüftungsgerät.Schlauchsysteme.flach_100))
                {
                    schlaeucheMaxProVerteiler = 6;
                }
            }
            int anzVerteiler = 0;
            // Rounds up. For example, 25 hoses at 24 per distributor give 1 + 1 = 2, 25 hoses at
            // 10 per distributor give 3, 24 at 24 give exactly 1, and 0 hoses give 0.
            if ((AnzSchlaeuche % schlaeucheMaxProVerteiler) > 0)
            {
                anzVerteiler = (int)System.Math.Truncate((double)(AnzSchlaeuche / schlaeucheMaxProVerteiler));
                anzVerteiler += 1;
            }
            else
            {
                anzVerteiler = AnzSchlaeuche / schlaeucheMaxProVerteiler;
            }
            return anzVerteiler;
        }
        /// <summary>
        /// Ermittelt für einen Raumtyp die Anzahl an Räumen im gesamten Gebäude
        /// </summary>
        /// <param name="typ"></param>
        /// <returns></returns>
        public int ermittleAnzahlRaeumeImProjekt(TELLAREX.Lüftungsgerät.Raumtyp typ)
        {
            // Counts rooms of the type whether or not they are geschlossen, unlike
            // berechneAnzahlRaeume, which leaves most closed rooms out.
            int anzRaeume = 0;
            foreach (Etage e in gebaeudedaten.etagen)
            {
                foreach (Raum ra in e.raeume)
                {
                    if (ra.raumtyp == typ)
                    {
                        anzRaeume++;
                    }
                }
            }
            return anzRaeume;
        }

        /// <summary>
        /// Each room is counted once even if typen lists its type twice, and an empty list gives 0.
        /// </summary>
        public int ermittleAnzahlRaeumeImProjekt(List<Lüftungsgerät.Raumtyp> typen)
        {
            int anzRaeume = 0;
            foreach (Etage e in gebaeudedaten.etagen)
            {
                foreach (Raum ra in e.raeume)
                {
                    if (typen.IndexOf(ra.raumtyp) >= 0) //we don't add a range (forbidden) to the original list, just for the check if the raum is part of the list
                    {
                        anzRaeume++;
                    }
                }
            }

            return anzRaeume;
        }
        /// <summary>
        /// Retypes every kinderzimmer as gaestezimmer by assigning raumtyp directly, leaving
        /// lufttyp and the other room data as they are, unlike the gas-stove method below, which
        /// goes through setzeRaumtypMitDazugehoerigemLufttyp.
        /// </summary>
        public void aenderRaumdatenWennKinderzimmerInSpanienkern()
        {
            // With a null gebaeudedaten the call does nothing.
            if (this.gebaeudedaten != null)
            {
                foreach (Etage etage in this.gebaeudedaten.etagen)
                {
                    foreach (Auslegungsdaten.Raum raum in etage.raeume)
                    {
                        if (raum.raumtyp == TELLAREX.Lüftungsgerät.Raumtyp.kinderzimmer)
                            raum.raumtyp = TELLAREX.Lüftungsgerät.Raumtyp.gaestezimmer;
                    }
                }
            }
        }

        /// <summary>
        /// Turns each kueche_mit_gasherd room into a plain kueche through
        /// setzeRaumtypMitDazugehoerigemLufttyp rather than a bare assignment to raumtyp.
        /// </summary>
        public void aenderRaumdatenWennKuecheMitGasherdUndKernNichtRussland()
        {
            if (this.gebaeudedaten != null)
            {
                foreach (Etage etage in this.gebaeudedaten.etagen)
                {
                    foreach (Auslegungsdaten.Raum raum in etage.raeume)
                    {
                        if (raum.raumtyp == TELLAREX.Lüftungsgerät.Raumtyp.kueche_mit_gasherd)
                            raum.setzeRaumtypMitDazugehoerigemLufttyp(TELLAREX.Lüftungsgerät.Raumtyp.kueche);
                    }
                }
            }
        }

        /// <summary>
        /// Finde im Projekt nach dem ersten Vorkommen eines Raumes, der als Parameter mitgegeben wird
        /// </summary>
        /// <param name="typ">Raumtyp</param>
        /// <returns>falls nichts zurückkommt null, sonst ein klassen-Raum</returns>
        public Raum gibErstenRaumImProjekt(TELLAREX.Lüftungsgerät.Raumtyp typ)
        {
            // The search runs in etage order, then room order within each etage; the result is
            // null when no room has the type or there are no etagen.
            Raum rau = null;

            foreach (Etage e in gebaeudedaten.etagen)
            {
                foreach (Raum ra in e.raeume)
                {
                    if (typ == ra.raumtyp)
                    {
                        rau = ra;
                        return rau;
                    }
                }
            }

            return rau;
        }

        /// <summary>
        /// Returns the nr of the first schlafzimmer found in etage order. A kinderzimmer or
        /// gaestezimmer is taken only as a fallback, from the first etage where one appears before
        /// any schlafzimmer. NotFound becomes true once a schlafzimmer is taken and stops the scan
        /// of later etagen; schlafZimmerFound records that the fallback is set. The result is empty
        /// when neither kind exists.
        /// </summary>
        public string ermittleHauptschlafzimmerFuerSpanien()
        {
            bool schlafZimmerFound = false;
            bool NotFound = false;
            string HaupttraumNr = "";

            foreach (TELLAREX.Auslegungsdaten.Etage et in this.gebaeudedaten.etagen)
            {
                if (!NotFound) //ok, we found a Hauptzimmer, and don't want to overwrite it!
                {
                    foreach (TELLAREX.Auslegungsdaten.Raum r in et.raeume)
                    {
                        if (r.raumtyp == Lüftungsgerät.Raumtyp.schlafzimmer)
                        {
                            HaupttraumNr = r.nr;
                            NotFound = true;
                            break;
                        }
                        else
                        {
                            if (!schlafZimmerFound)
                            {
                                if (r.raumtyp == Lüftungsgerät.Raumtyp.kinderzimmer || r.raumtyp == Lüftungsgerät.Raumtyp.gaestezimmer)
                                {
                                    HaupttraumNr = r.nr;
                                    schlafZimmerFound = true;
                                    // This break also leaves the rest of the current etage unread,
                                    // so a schlafzimmer further on in it is not seen, while later
                                    // etagen are still searched and can replace the fallback.
                                    break;
                                }
                            }
                        }
                    }

                }
            }

            return HaupttraumNr;
        }
        /// <summary>
        /// Berechnet die Anzahl der benötigten Fixierringe
        /// </summary>
        /// <returns></returns>
        public int berechneAnzahlderFixierringe()
        {
            // Recomputes the hose components for the whole building before reading the supply and
            // extract hose counts, so the result does not depend on an earlier calculation having
            // run.
            gebaeudedaten.schlauchkomponenten.berechneFuerGesamtProjekt(gebaeudedaten);
            int schlauchzahl = gebaeudedaten.schlauchkomponenten.schlaeucheZuluft + gebaeudedaten.schlauchkomponenten.schlaeucheAbluft;
            if (schlauchzahl == 0)
            {
                //dies ist notwendig, wenn Sie in das Propril "Komponenten" wechseln und der Wert noch nicht ermittelt wurde (=0)
                schlauchzahl = gebaeudedaten.schlauchkomponenten.schlaeucheZuluft + gebaeudedaten.schlauchkomponenten.schlaeucheAbluft;
            }
            // Adds 4, divides by 10 and uses Math.Round with its default round-half-to-even: 6
            // hoses give 1.0, so 1; 16 give 2; 11 give 1.5, so 2; 21 give 2.5, so 2; 1 gives 0.5,
            // so 0.
            return (int)System.Math.Round((double)(schlauchzahl + 4) / 10);
        }

        /// <summary>
        /// Berechnet die Anzahl der Schlauchrollen anhand der Schlauchlänge
        /// </summary>
        private void berechneAnzahlderSchlauchRollen()
        {
            // Without a measured length, meaning the etage lengths add up to 0 or less, the roll
            // count is estimated from the number of hoses; otherwise it comes from the length.
            // Both paths store the result through the AnzahlSchläucheRollen setter, which marks
            // the project modified on a change.
            if (this.Schlauchlaenge <= 0)
            {
                int schlauchzahl = gebaeudedaten.schlauchkomponenten.schlaeucheZuluft + gebaeudedaten.schlauchkomponenten.schlaeucheAbluft;
                if (schlauchzahl == 0)
                {
                    //dies ist notwendig, wenn Sie in das Propril "Komponenten" wechseln und der Wert noch nicht ermittelt wurde (=0)
                    gebaeudedaten.schlauchkomponenten.berechneFuerGesamtProjekt(gebaeudedaten);
                    schlauchzahl = gebaeudedaten.schlauchkomponenten.schlaeucheZuluft + gebaeudedaten.schlauchkomponenten.schlaeucheAbluft;
                }
                // The estimate assumes 12 m per hose and 50 m per roll and rounds up. For example,
                // 9 hoses give 108 m, and 108 / 50 is 2 with 8 left, so 3 rolls.
                this.AnzahlSchläucheRollen = (schlauchzahl * 12) / 50;
                if (((schlauchzahl * 12) % 50) > 0)
                {
                    this.AnzahlSchläucheRollen += 1;
                }
            }
            else
            {
                if (schlauchsystem.SchlauchID == EnumHelper.GetWertVonEnum(TELLAREX.Lüftungsgerät.Schlauchsysteme.flach_140)) //dies ist für den FLACH_140 Schlauch der nur 20m in einer Rolle hat
                {
                    // The cast truncates the length before the integer division, and the float
                    // remainder then decides the extra roll: 105.5 m gives 5 full 20 m rolls plus
                    // one for the remaining 5.5 m, 6 in all.
                    this.AnzahlSchläucheRollen = (int)this.Schlauchlaenge / 20;
                    if ((this.Schlauchlaenge % 20) > 0)
                    {
                        this.AnzahlSchläucheRollen += 1;
                    }
                }
                else
                {
                    // Every other system uses 50 m rolls: 100 m gives exactly 2, while 100.1 m
                    // gives 3.
                    this.AnzahlSchläucheRollen = (int)this.Schlauchlaenge / 50;
                    if ((this.Schlauchlaenge % 50) > 0)
                    {
                        this.AnzahlSchläucheRollen += 1;
                    }
                }
            }
        }
        /// <summary>
        /// Nimm die benötigte Schlauchlänge des übergebenen Schlauchsystems, bei der
        /// andere Schlauchsysteme als das eingestellte im Projekt verwendet werden und
        /// berechnet die benötigte Anzahl an Schlauchrollen
        /// </summary>
        /// <param name="system"></param>
        /// <param name="benoetigteLaenge"></param>
        /// <returns></returns>
        public int berechneSchlauchrollenAnzahlFuerSystem(TELLAREX.Lüftungsgerät.Schlauchsysteme system, float benoetigteLaenge)
        {
            // This local shadows the AnzahlSchläucheRollen property, so, unlike
            // berechneAnzahlderSchlauchRollen, the project's stored roll count and modifiziert
            // stay untouched.
            int AnzahlSchläucheRollen = 0;
            if (benoetigteLaenge <= 0)
            {
                // The estimate counts only the outlets assigned to system, by room override or
                // project setting, at 12 m each, and flach_140 uses 20 m rolls. For example, 7
                // outlets give 84 m, and 84 / 20 is 4 with 4 left, so 5 rolls.
                int anzSchlaeuche = berechneAnzahlSchlauchabgaenge(system);
                if (system == TELLAREX.Lüftungsgerät.Schlauchsysteme.flach_140)
                {
                    AnzahlSchläucheRollen = (anzSchlaeuche * 12) / 20;
                    if (((anzSchlaeuche * 12) % 20) > 0)
                    {
                        AnzahlSchläucheRollen += 1;
                    }
                }
                else
                {
                    AnzahlSchläucheRollen = (anzSchlaeuche * 12) / 50;
                    if (((anzSchlaeuche * 12) % 50) > 0)
                    {
                        AnzahlSchläucheRollen += 1;
                    }
                }
            }
            else
            {
                if (system == TELLAREX.Lüftungsgerät.Schlauchsysteme.flach_140)
                {
                    // Same length rule as the project-wide method: 45 m of flach_140 gives 2 full
                    // rolls plus 1, so 3.
                    AnzahlSchläucheRollen = (int)benoetigteLaenge / 20;
                    if ((benoetigteLaenge % 20) > 0)
                    {
                        AnzahlSchläucheRollen += 1;
                    }
                }
                else
                {
                    AnzahlSchläucheRollen = (int)benoetigteLaenge / 50;
                    if ((benoetigteLaenge % 50) > 0)
                    {
                        AnzahlSchläucheRollen += 1;
                    }
                }
            }
            return AnzahlSchläucheRollen;
        }
        /// <summary>
        /// benötigte Anzahl an Schlauchanschlüssen eines Schlauchsystems im gesamten Gebäude
        /// </summary>
        /// <param name="system"></param>
        /// <returns></returns>
        public int berechneAnzahlSchlauchanschluesseFuerSystem(TELLAREX.Lüftungsgerät.Schlauchsysteme system)
        {
            // Adds raum.Anzahl_schläuche once for the room's primary system and once more if the
            // first valve's sekundaerSchlauch is the same system, so a room whose primary and
            // secondary system both equal system is counted twice.
            int anzSchlaeuche = 0;
            foreach (Etage etage in gebaeudedaten.etagen)
            {
                foreach (Raum raum in etage.raeume)
                {
                    TELLAREX.Lüftungsgerät.Schlauchsysteme sys = TELLAREX.Lüftungsgerät.Schlauchsysteme.undef;
                    if (raum.individuellesSystemFuerVentil != Lüftungsgerät.Schlauchsysteme.undef)
                    {
                        sys = raum.individuellesSystemFuerVentil;
                    }
                    else
                    {
                        // SchlauchID is cast straight to the enum here, treating it as the enum's
                        // numeric value, in line with the GetWertVonEnum comparisons elsewhere in
                        // this class.
                        sys = (TELLAREX.Lüftungsgerät.Schlauchsysteme)schlauchsystem.SchlauchID;
                    }
                    if (sys == system)
                    {
                        anzSchlaeuche += raum.Anzahl_schläuche;
                    }
                    // Only ventile[0] is checked for a secondary system, and a room without valves
                    // adds no secondary count.
                    if (raum.ventile.Count >= 1)
                    {
                        if (raum.ventile[0].sekundaerSchlauch != Lüftungsgerät.Schlauchsysteme.undef)
                        {
                            sys = raum.ventile[0].sekundaerSchlauch;
                            if (sys == system)
                            {
                                anzSchlaeuche += raum.Anzahl_schläuche;
                            }
                        }
                    }
                }
            }
            return anzSchlaeuche;
        }
        private void berechneAbluftbestimmung_ES()
        {
            // Both aussenluftGebaeude and aussenluftGrundlueftung become the larger building
            // total; for example, supply 210 and extract 180 set both to 210.
            float tmpAussenLuftZuluft = gebaeudedaten.berechneGesamtZuluftDesGebaeudes();
            float tmpAussenLuftAbluft = gebaeudedaten.berechneGesamtAbluftDesGebaeudes();
            float maxLuft = Math.Max(tmpAussenLuftZuluft, tmpAussenLuftAbluft);
            gebaeudedaten.aussenluftGebaeude = maxLuft;
            gebaeudedaten.aussenluftGrundlueftung = maxLuft;
        }

        /// <summary>
        /// Sum of the supply and extract distributor counts, each rounded up on its own. For
        /// example, 25 supply and 10 extract hoses at 24 per distributor give 2 + 1 = 3, not the 2
        /// that a combined 35 would give.
        /// </summary>
        public int AnzahlVerteiler
        {
            get
            {
                return AnzahlVerteilerAbluft + AnzahlVerteilerZuluft;
            }
        }
        /// <summary>
        /// Anzahl gesamt benötigter Ventile im Projekt
        /// </summary>
        private void berechneAnzahlVentile()
        {
            // The totals are zeroed first because the loop below adds onto them; without this,
            // each further berechneProjekt run would keep increasing them.
            anzahlventilezuluft_Metall = 0;
            anzahlventileabluft_Metall = 0;
            anzahlventileabluftkunststoff = 0;
            anzahlventilezuluftkunststoff = 0;
            anzahlventilezuluftbodengitterweis = 0;
            anzahlventilezuluftbodengitteredelstahl = 0;
            foreach (Etage etage in gebaeudedaten.etagen)
            {
                // Each etage recounts its own valves before its totals are read, so the sums never
                // use counts from an earlier run.
                etage.berechneAnzahlVentile();
                anzahlventilezuluft_Metall += etage.Anzahlventilezuluft_Metall;
                anzahlventileabluft_Metall += etage.Anzahlventileabluft_Metall;
                anzahlventileabluftkunststoff += etage.Anzahlventileabluftkunststoff;
                anzahlventilezuluftkunststoff += etage.Anzahlventilezuluftkunststoff;
                anzahlventilezuluftbodengitterweis += etage.Anzahlventilezuluftbodengitterweis;
                anzahlventilezuluftbodengitteredelstahl += etage.Anzahlventilezuluftbodengitteredelstahl;
            }
        }
        /// <summary>
        /// Zählt die Anzahl der Räume im gesamten Projekt uns legt sie fest
        /// </summary>
        /// <returns></returns>
        public int berechneAnzahlRaeume()
        {
            // An open room counts once, and a closed room counts only when
            // geschlossenerRaumOriginalRaum is set; the two conditions exclude each other, so no
            // room is counted twice.
            int AnzahlRaeume = 0;
            foreach (Etage etage in gebaeudedaten.etagen)
            {
                foreach (Raum raum in etage.raeume)
                {
                    if (!raum.geschlossen)
                    {
                        AnzahlRaeume++;
                    }
                    //auch einen geschlossenen Raum muss jeder Abluft/Zuluftventilator gebracht werden deshlalb werden alle abluftraeume gezählt auch wenn es ein geschlossener Raum ist
                    if (raum.geschlossen && raum.geschlossenerRaumOriginalRaum)
                    {
                        AnzahlRaeume++;
                    }
                }
            }
            return AnzahlRaeume;
        }
        /// <summary>
        /// A new Drosselscheibenberechnung is made on every call and given the whole project, so no
        /// state of an earlier instance carries over; nothing is returned here.
        /// </summary>
        private void berechneDrosselscheiben()
        {
            TELLAREX.Auslegungsdaten.Drosselscheibenberechnung drosseln = new Drosselscheibenberechnung();
            drosseln.BerechnungDurchfuehren(this);
        }
        /// <summary>
        /// Anzahl der Schlauchrollen im gesamten Projekt
        /// </summary>
        /// <returns></returns>
        public int AnzahlSchläucheRollen
        {
            get { return this.anzahlschläucherollen; }
            // Assigning the same number leaves modifiziert alone; any change sets it.
            set
            {
                if (anzahlschläucherollen != value)
                    modifiziert = true;
                anzahlschläucherollen = value;
            }
        }
        /// <summary>
        /// Berechnet die Schlauchlänge, indem die Schlauchlänge der Etagen addiert wird
        /// </summary>
        public float Schlauchlaenge
        {
            get
            {
                // Recomputed from all etagen on every read, and 0 for a building without etagen;
                // berechneAnzahlderSchlauchRollen reads it several times, summing anew each time.
                float sl = 0.0f;
                foreach (Etage etage in this.gebaeudedaten.etagen)
                {
                    sl += etage.Schlauchlaenge;
                }
                return sl;
            }
        }
        /// <summary>
        /// Prüft, ob im Projekt eine Schlauchlänge mit Wert 0 existiert und gibt true oder false zurück
        /// </summary>
        /// <returns></returns>
        public bool IstSchlauchlaengeNullVorhanden()
        {
            // True if any etage reports a zero length. The loop does not stop early, and a
            // building without etagen gives false.
            bool Vorhanden = false;
            foreach (Etage etage in gebaeudedaten.etagen)
            {
                if (etage.IstSchlauchlaengeNullVorhanden())
                    Vorhanden = true;
            }
            return Vorhanden;
        }
        /// <summary>
        /// Einlesen der Anzahl Metallventile-Zuluft im Projekt
        /// </summary>
        public int AnzahlVentileZuluft_Metall
        {
            // This and the following valve-count properties return the totals of the last
            // berechneAnzahlVentile, which runs inside berechneProjekt; before that they are 0.
            get { return anzahlventilezuluft_Metall; }
        }
        public int AnzahlVentileAbluft_Metall
        {
            get { return anzahlventileabluft_Metall; }
        }
        public int AnzahlVentileZuluftKunststoff
        {
            get { return anzahlventilezuluftkunststoff; }
        }
        public int AnzahlVentileAbluftKunststoff
        {
            get { return anzahlventileabluftkunststoff; }
        }
        public int Anzahlventilezuluftbodengitterweis
        {
            get { return anzahlventilezuluftbodengitterweis; }
        }
        /// <summary>
        /// For each etage, the height of its first room becomes the etage height. The break after
        /// the first room means later rooms never affect it, and an etage without rooms keeps its
        /// height.
        /// </summary>
        public void uebernehmeRaumHoehenInEtagenHoeheFuerEtagenschema()
        {
            foreach (Etage etage in gebaeudedaten.etagen)
            {
                foreach (Raum raum_ in etage.raeume)
                {
                    if (etage.getHoehe() != raum_.hoehe)
                    {
                        etage.setHoehe(raum_.hoehe);
                    }
                    break; //die hoehe kann in einer etage nur einmal übernommen werden                        
                }
            }
        }
        /// <summary>
        /// im Falle Spanien musste die Variante "Wand" in "Dek/Wand" übernommen werden
        /// </summary>
        public void pruefeVentilposition()
        {
            // Folds the separate wand and decke positions into decke_wand for every room; other
            // positions stay, and a second run changes nothing more.
            foreach (Etage etage in gebaeudedaten.etagen)
            {
                foreach (Raum raum_ in etage.raeume)
                {
                    if (raum_.ventilposition == TELLAREX.Lüftungsgerät.Ventilposition.wand || raum_.ventilposition == TELLAREX.Lüftungsgerät.Ventilposition.decke)
                    {
                        raum_.ventilposition = TELLAREX.Lüftungsgerät.Ventilposition.decke_wand;
                    }
                }
            }
        }
        /// <summary>
        /// Moves the miniLVs flag into luftverteilerVariante and clears the flag, so a second call
        /// does nothing, and a later false flag does not undo the variant.
        /// </summary>
        public void pruefeLuftverteilerAuswahl()
        {
            if (geraetedaten.miniLVs)
            {
                geraetedaten.luftverteilerVariante = TELLAREX.Lüftungsgerät.Luftverteiler.miniLV;
                geraetedaten.miniLVs = false;
            }
        }
        /// <summary>
        /// Anzahl der Halteclips für TELLAREX Excellent, wird im erdgeschoss abgefragt, da desweiteren keine Ventile im Erdgeschoss vorhanden sind
        /// </summary>
        /// <returns></returns>
        public int AnzahlHalteclipsFuerTELLAREXExcellent
        {
            get
            {

                // Reads only the etage returned by gibMirEtage(1) and recounts its valves on each
                // access, which also refreshes that etage's stored valve counts.
                Etage etage = gebaeudedaten.gibMirEtage(1);
                etage.berechneAnzahlVentile();
                int anzEck = etage.Anzahlventilezuluftbodengitterweis + etage.Anzahlventilezuluftbodengitteredelstahl;
                if (anzEck > 0)
                {
                    // Same +4, /10 and round-half-to-even rule as the fixing rings: 6 floor
                    // grilles give 1, 16 give 2, and a single one gives 0.5, which rounds to 0.
                    return (int)System.Math.Round((double)(anzEck + 4) / 10);
                }
                else
                {
                    return 0;
                }
            }
        }
        public int Anzahlventilezuluftbodengitteredelstahl
        {
            get { return anzahlventilezuluftbodengitteredelstahl; }
        }
        public bool Zusatz_VDC24//Festo Kabel benötigt oder nicht?
        {
            get { return zusatz_VDC24; }
            set
            {
                if (zusatz_VDC24 != value)
                {
                    modifiziert = true;
                }
                // Setting the main flag also sets the cable flag to the same value.
                // Zusatz_VDC24_leitung can later be changed on its own, and modifiziert here
                // reflects only whether the main flag changed.
                zusatz_VDC24 = value;
                zusatz_VDC24_leitung = value;
            }
        }
        /// <summary>
        /// Independent setter for the cable flag; it changes this flag alone and leaves
        /// zusatz_VDC24 as it is.
        /// </summary>
        public bool Zusatz_VDC24_leitung
        {
            get { return zusatz_VDC24_leitung; }
            set
            {
                if (zusatz_VDC24_leitung != value)
                {
                    modifiziert = true;
                }
                zusatz_VDC24_leitung = value;
            }
        }

        public DateTime Gespeichert
        {
            get
            {
                gespeichert = DateTime.Now;
                return gespeichert;
            }
            set
            {
                if (gespeichert != value)
                {
                    modifiziert = true;
                }
                gespeichert = value;
            }
        }
        /// <summary>
        /// Bestimmung der Ventilatorleistung je nach Volumenstrom
        /// Liest die Tabelle aus und gibt einen passenden Wert zurück
        /// </summary>
        /// <param name="volumenstrom">gewünschter Volumenstrom</param>
        /// <returns></returns>
        private static float getVentilatorLeistung(float volumenstrom, float[] CWLVENTILEISTUNG, float[] CWLVOLUMENSTROM)
        {
            // Table lookup: CWLVOLUMENSTROM must be ascending and as long as CWLVENTILEISTUNG, and
            // the first entry not below volumenstrom is found. For an inner entry, the nearer of
            // it and its predecessor wins, with ties going to the upper one. The first and last
            // entries are returned without comparison, and above the last entry the result is 0.
            for (int i = 0; i < CWLVOLUMENSTROM.Length; i++)
            {
                if (volumenstrom <= CWLVOLUMENSTROM[i])
                {
                    if (i > 0 && i < CWLVOLUMENSTROM.Length - 1)
                    {
                        // Example with volumes 50, 100 and 150: 80 lies 30 above 50 and 20 below
                        // 100, so the value for 100 is returned; 60 is nearer 50 and takes its
                        // value; 140 stops at the last index and takes the 150 value without
                        // comparing.
                        if (volumenstrom - CWLVOLUMENSTROM[i - 1] < CWLVOLUMENSTROM[i] - volumenstrom)
                            return (CWLVENTILEISTUNG[i - 1]);
                        else
                            return (CWLVENTILEISTUNG[i]);
                    }
                    return (CWLVENTILEISTUNG[i]);
                }
            }
            return 0.0f;
        }



        #region Berechnung der Leistung in Abhängigkeit des berechneten Luftstroms im Ventilator
        /// <summary>
        /// Formel zur Berechnung des Ventilators
        /// </summary>
        /// <param name="volumenstrom"></param>
        /// <returns></returns>
        internal static float getVentilatorleistung150Excellent_Volumenbezogen(float volumenstrom)
        {
            // Outside 50 to 300 the result is 0 instead of the polynomial's value.
            if (volumenstrom < 50 || volumenstrom > 300)
            {
                return 0;
            }

            float x = volumenstrom;
            // Fourth-degree polynomial in the volume flow, evaluated in double and narrowed to
            // float. At x = 100 the terms are 0.3698 − 1.4222 + 2.0889 − 1.2978 + 0.6013, about
            // 0.340.
            float ergebnis = (float)((3.698e-09 * Math.Pow(x, 4)) - (1.422222e-06 * Math.Pow(x, 3)) + (0.000208888889 * Math.Pow(x, 2)) - (0.012977777778 * x) + (0.60133333333));
            return ergebnis;
        }
        /// <summary>
        /// Berechnet anhand der Volumenströme, die durch die Lüftungsgeräte kommen die Ventilatorleistung
        /// </summary>
        /// <param name="gg"></param>
        /// <param name="gd"></param>
        /// <returns></returns>
        internal static List<float> getVentilatorleistung_Volumenbezogen(Lüftungsgerät.Grundgeraet gg, Gebaeudedaten gd)
        {
            // One value per fan stage, in stage order 1 to 4, each taken from the curve of the
            // given grundgeraet.
            List<float> leistungen = new List<float>();
            // Only stage 1 is computed with the grundgeraet; stages 2 to 4 come from the building
            // data alone.
            float vs1 = gd.berechneVentilatorStufe1(gg);
            float vs2 = gd.berechneVentilatorStufe2();
            float vs3 = gd.berechneVentilatorStufe3();
            float vs4 = gd.berechneVentilatorStufe4();
            // A grundgeraet without a case here returns an empty list, and the cases that add 0F
            // return four zeros, so callers cannot assume four non-zero entries.
            switch (gg)
            {
                case Lüftungsgerät.Grundgeraet.TELLAREX_180_Excellent:
                    leistungen.Add(getVentiLeistung_TELLAREX180Exc(vs1));
                    leistungen.Add(getVentiLeistung_TELLAREX180Exc(vs2));
                    leistungen.Add(getVentiLeistung_TELLAREX180Exc(vs3));
                    leistungen.Add(getVentiLeistung_TELLAREX180Exc(vs4));
                    break;
                case Lüftungsgerät.Grundgeraet.TELLAREX_300_Excellent:
                    leistungen.Add(getVentiLeistung_TELLAREX300Exc(vs1));
                    leistungen.Add(getVentiLeistung_TELLAREX300Exc(vs2));
                    leistungen.Add(getVentiLeistung_TELLAREX300Exc(vs3));
                    leistungen.Add(getVentiLeistung_TELLAREX300Exc(vs4));
                    break;
                case Lüftungsgerät.Grundgeraet.TELLAREX_400_Excellent:
                    leistungen.Add(getVentiLeistung_TELLAREX400Exc(vs1));
                    leistungen.Add(getVentiLeistung_TELLAREX400Exc(vs2));
                    leistungen.Add(getVentiLeistung_TELLAREX400Exc(vs3));
                    leistungen.Add(getVentiLeistung_TELLAREX400Exc(vs4));
                    break;
                case Lüftungsgerät.Grundgeraet.TELLAREX_F_150_Excellent:
                    leistungen.Add(getVentiLeistung_CWLF150Exc(vs1));
                    leistungen.Add(getVentiLeistung_CWLF150Exc(vs2));
                    leistungen.Add(getVentiLeistung_CWLF150Exc(vs3));
                    leistungen.Add(getVentiLeistung_CWLF150Exc(vs4));
                    break;
                case Lüftungsgerät.Grundgeraet.TELLAREX_F_200_Excellent:
                    leistungen.Add(0F);
                    leistungen.Add(0F);
                    leistungen.Add(0F);
                    leistungen.Add(0F);
                    break;
                case Lüftungsgerät.Grundgeraet.TELLAREX_F_300_Excellent:
                    leistungen.Add(getVentiLeistung_CWLF300Exc(vs1));
                    leistungen.Add(getVentiLeistung_CWLF300Exc(vs2));
                    leistungen.Add(getVentiLeistung_CWLF300Exc(vs3));
                    leistungen.Add(getVentiLeistung_CWLF300Exc(vs4));
                    break;
                case Lüftungsgerät.Grundgeraet.TELLAREX_T_300_Excellent:
                    leistungen.Add(getVentiLeistung_CWLT300Exc(vs1));
                    leistungen.Add(getVentiLeistung_CWLT300Exc(vs2));
                    leistungen.Add(getVentiLeistung_CWLT300Exc(vs3));
                    leistungen.Add(getVentiLeistung_CWLT300Exc(vs4));
                    break;
                case Lüftungsgerät.Grundgeraet.TELLAREX_2_225:
                    leistungen.Add(getVentiLeistung_TELLAREX2225(vs1));
                    leistungen.Add(getVentiLeistung_TELLAREX2225(vs2));
                    leistungen.Add(getVentiLeistung_TELLAREX2225(vs3));
                    leistungen.Add(getVentiLeistung_TELLAREX2225(vs4));
                    break;
                case Lüftungsgerät.Grundgeraet.TELLAREX_2_325:
                // These two case labels share one curve and therefore yield identical values.
                case Lüftungsgerät.Grundgeraet.TELLAREX_2_325_Enthalpie:
                    leistungen.Add(getVentiLeistung_TELLAREX2325(vs1));
                    leistungen.Add(getVentiLeistung_TELLAREX2325(vs2));
                    leistungen.Add(getVentiLeistung_TELLAREX2325(vs3));
                    leistungen.Add(getVentiLeistung_TELLAREX2325(vs4));
                    break;
                case Lüftungsgerät.Grundgeraet.TELLAREX_2_400:
                    leistungen.Add(getVentiLeistung_TELLAREX2400(vs1));
                    leistungen.Add(getVentiLeistung_TELLAREX2400(vs2));
                    leistungen.Add(getVentiLeistung_TELLAREX2400(vs3));
                    leistungen.Add(getVentiLeistung_TELLAREX2400(vs4));
                    break;
                case Lüftungsgerät.Grundgeraet.TELLAREX_2_450:
                    leistungen.Add(getVentiLeistung_TELLAREX2450(vs1));
                    leistungen.Add(getVentiLeistung_TELLAREX2450(vs2));
                    leistungen.Add(getVentiLeistung_TELLAREX2450(vs3));
                    leistungen.Add(getVentiLeistung_TELLAREX2450(vs4));
                    break;
                case Lüftungsgerät.Grundgeraet.TELLAREX_2_600:
                    leistungen.Add(0F);
                    leistungen.Add(0F);
                    leistungen.Add(0F);
                    leistungen.Add(0F);
                    break;
            }
            return leistungen;
        }
        /// <summary>
        /// Formel zur Berechnung des Ventilators
        /// </summary>
        /// <param name="volStrom"></param>
        /// <returns></returns>
        private static float getVentiLeistung_TELLAREX180Exc(float volStrom)
        {
            // Defined for 50 to 180; any volume outside this range gives 0.
            if (volStrom < 50 || volStrom > 180)
            {
                return 0;
            }

            float x = volStrom;
            // Same quartic form as the other curves; at x = 100 the terms are −0.1135 + 0.5319 −
            // 0.6237 + 0.2599 + 0.2867, about 0.341.
            float ergebnis = (float)((-1.13529478410284e-09 * Math.Pow(x, 4)) + (5.31911509260254e-07 * Math.Pow(x, 3)) - (6.23680540158634e-05 * Math.Pow(x, 2)) + (0.00259900077892627 * x) + (0.286720325098884));
            return ergebnis
;
        }
        /// <summary>
        /// Formel zur Berechnung des Ventilators
        /// </summary>
        /// <param name="volStrom"></param>
        /// <returns></returns>
        private static float getVentiLeistung_TELLAREX300Exc(float volStrom)
        {
            // Defined for 50 to 300; outside this range the result is 0.
            if (volStrom < 50 || volStrom > 300)
            {
                return 0;
            }

            float x = volStrom;
            float ergebnis = (float)(2.52011253153063e-10 * Math.Pow(x, 4) - 1.91198937814266e-07 * Math.Pow(x, 3) + 5.39094467810838e-05 * Math.Pow(x, 2) - 0.0057342908395785 * x + 0.335268166475106);
            return ergebnis;
        }
        /// <summary>
        /// Formel zur Berechnung des Ventilators
        /// </summary>
        /// <param name="volStrom"></param>
        /// <returns></returns>
        private static float getVentiLeistung_TELLAREX400Exc(float volStrom)
        {
            // Defined for 50 to 400; outside this range the result is 0.
            if (volStrom < 50 || volStrom > 400)
            {
                return 0;
            }

            float x = volStrom;
            float ergebnis = (float)(8.08410075669868e-11 * Math.Pow(x, 4) - 8.38170318704314e-08 * Math.Pow(x, 3) + 3.32490059924536e-05 * Math.Pow(x, 2) - 0.00496557426864464 * x + 0.376093408651319);
            return ergebnis;
        }
        /// <summary>
        /// Formel zur Berechnung des Ventilators
        /// </summary>
        /// <param name="volStrom"></param>
        /// <returns></returns>
        private static float getVentiLeistung_CWLF150Exc(float volStrom)
        {
            // Defined for 50 to 150, the narrowest range here; outside it the result is 0.
            if (volStrom < 50 || volStrom > 150)
            {
                return 0;
            }

            float x = volStrom;
            float ergebnis = (float)(-1.87733333332891e-08 * Math.Pow(x, 4) + 8.10666666665002e-06 * Math.Pow(x, 3) - 0.00124266666666478 * Math.Pow(x, 2) + 0.0797333333332763 * x - 1.49600000000052);
            return ergebnis;
        }
        /// <summary>
        /// Formel zur Berechnung des Ventilators
        /// </summary>
        /// <param name="volStrom"></param>
        /// <returns></returns>
        private static float getVentiLeistung_CWLF300Exc(float volStrom)
        {
            // Defined for 50 to 300; outside this range the result is 0.
            if (volStrom < 50 || volStrom > 300)
            {
                return 0;
            }

            float x = volStrom;
            float ergebnis = (float)(3.19964719047242e-10 * Math.Pow(x, 4) - 2.29617477301315e-07 * Math.Pow(x, 3) + 6.08890750937966e-05 * Math.Pow(x, 2) - 0.00607695786313754 * x + 0.338010780291468);
            return ergebnis;
        }
        /// <summary>
        /// Formel zur Berechnung des Ventilators
        /// </summary>
        /// <param name="volStrom"></param>
        /// <returns></returns>
        private static float getVentiLeistung_CWLT300Exc(float volStrom)
        {
            // Defined for 50 to 300; outside this range the result is 0.
            if (volStrom < 50 || volStrom > 300)
            {
                return 0;
            }
            float x = volStrom;
            float ergebnis = (float)(-2.97712434528307e-12 * Math.Pow(x, 4) - 1.19128176637190e-08 * Math.Pow(x, 3) + 1.30428730944988e-05 * Math.Pow(x, 2) - 0.00257612151265721 * x + 0.297971405278964);
            return ergebnis;
        }
        /// <summary>
        /// Formel zur Berechnung des Ventilators
        /// </summary>
        /// <param name="volStrom"></param>
        /// <returns></returns>
        private static float getVentiLeistung_TELLAREX2225(float volStrom)
        {
            // Defined for 50 to 225; outside this range the result is 0.
            if (volStrom < 50 || volStrom > 225)
            {
                return 0;
            }
            float x = volStrom;
            float ergebnis = (float)(1.38673946674731e-09 * Math.Pow(x, 4) - 8.05430812634254e-07 * Math.Pow(x, 3) + 0.000171891360451933 * Math.Pow(x, 2) - 0.0145688013468107 * x + 0.560723396123634);
            return ergebnis;
        }
        /// <summary>
        /// Formel zur Berechnung des Ventilators
        /// </summary>
        /// <param name="volStrom"></param>
        /// <returns></returns>
        private static float getVentiLeistung_TELLAREX2325(float volStrom)
        {
            // Defined for 50 to 325; outside this range the result is 0.
            if (volStrom < 50 || volStrom > 325)
            {
                return 0;
            }
            float x = volStrom;
            float ergebnis = (float)(1.01571578794436e-10 * Math.Pow(x, 4) - 9.54470263800951e-08 * Math.Pow(x, 3) + 3.49060142802689e-05 * Math.Pow(x, 2) - 0.00493038645356796 * x + 0.330296496780537);
            return ergebnis;
        }
        /// <summary>
        /// Formel zur Berechnung des Ventilators
        /// </summary>
        /// <param name="volStrom"></param>
        /// <returns></returns>
        private static float getVentiLeistung_TELLAREX2400(float volStrom)
        {
            // Defined for 50 to 400; outside this range the result is 0.
            if (volStrom < 50 || volStrom > 400)
            {
                return 0;
            }
            float x = volStrom;
            float ergebnis = (float)(-9.08661107956294e-12 * Math.Pow(x, 4) - 5.58961643150063e-09 * Math.Pow(x, 3) + 1.03259023880600e-05 * Math.Pow(x, 2) - 0.00253564765275510 * x + 0.264895073440368);
            return ergebnis;
        }
        /// <summary>
        /// Formel zur Berechnung des Ventilators
        /// </summary>
        /// <param name="volStrom"></param>
        /// <returns></returns>
        private static float getVentiLeistung_TELLAREX2450(float volStrom)
        {
            // Defined for 50 to 450; outside this range the result is 0.
            if (volStrom < 50 || volStrom > 450)
            {
                return 0;
            }
            float x = volStrom;
            float ergebnis = (float)(-3.22437179365941e-11 * Math.Pow(x, 4) + 2.72789820480052e-08 * Math.Pow(x, 3) - 4.08013477412150e-06 * Math.Pow(x, 2) - 0.000429122581738937 * x + 0.186256426074704);
            return ergebnis;
        }
        /// <summary>
        /// Formel zur Berechnung des Ventilators
        /// </summary>
        /// <param name="volStrom"></param>
        /// <returns></returns>
        private static float getVentiLeistung_TELLAREX2600(float volStrom)
        {
            // Defined for 50 to 600; outside this range the result is 0.
            if (volStrom < 50 || volStrom > 600)
            {
                return 0;
            }
            float x = volStrom;
            float ergebnis = (float)(-9.08661107956294e-12 * Math.Pow(x, 4) - 5.58961643150063e-09 * Math.Pow(x, 3) + 1.03259023880600e-05 * Math.Pow(x, 2) - 0.00253564765275510 * x + 0.264895073440368);
            return ergebnis;
        }
        #endregion

        /// <summary>
        /// Berechnung des Projektes
        /// </summary>
        public void berechneProjekt()
        {

            // Links etagen and rooms to their parents first, and zeroes the closed-room extras of
            // newly linked rooms, so the tree is linked before any calculation core runs.
            verketteEtagenRaeume();

            TELLAREX.Berechnungskerne.CalculationCore calccore = new TELLAREX.Berechnungskerne.CalculationCore();
            // berechnungsbasis picks the core method: luftwechsel and freie_eingabe have their
            // own, and every other value, din_1946_6 included, uses the norm calculation.
            switch (gebaeudedaten.berechnungsbasis)
            {
                case Lüftungsgerät.Berechnungsbasis.luftwechsel:
                    calccore.berechne_nach_Luftwechselfaktor__PROJEKT(this);
                    break;
                case Lüftungsgerät.Berechnungsbasis.freie_eingabe:
                    calccore.berechne_nach_FreieEingabe__PROJEKT(this);
                    break;
                default:
                    calccore.berechne_nach_Norm__PROJEKT(this);
                    // If the norm calculation reports it cannot run, the user is told, the project
                    // and gebaeudedaten are both switched to the de_DE core, and a new
                    // CalculationCore repeats the norm calculation, so none of the failed run's
                    // state is reused.
                    if (calccore._BerechnungNichtMoeglich)
                    {
                        string meldungKeinSchlafraum = woUeb.gibText(927, "Berechnung nicht möglich! Kein Schlafraum im Projekt gefunden!");
                        string vbCrLf = "\r\n";
                        string meldungDeutscherKern = woUeb.gibText(928, "Das Projekt wird auf den Deutschen Berechnungskern zurückgesetzt.");
                        string message = meldungKeinSchlafraum + vbCrLf + vbCrLf + meldungDeutscherKern;
                        // The dialog is modal, so the calculation waits here until the user
                        // confirms.
                        MessageBox.Show(message, woUeb.gibText(348, "Info"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        berechnungskern = TELLAREX.Lüftungsgerät.Berechnungskern.de_DE;
                        gebaeudedaten._berechnungskern = berechnungskern;
                        calccore = new TELLAREX.Berechnungskerne.CalculationCore();
                        calccore.berechne_nach_Norm__PROJEKT(this);
                    }
                    break;
            }

            // Runs after the core, so the closed rooms' luftmengeDesRaumes values summed there are
            // the ones just computed; the closed-room flag is refreshed right after.
            verteileLuftmengenVonGeschlosseneRaeumen();
            pruefeAufGeschlosseneRaeume();
            foreach (Etage etage in gebaeudedaten.etagen)
            {
                foreach (Raum raum in etage.raeume)
                {
                    // Both air volumes are rounded to 4 decimals before BerechnungVentile runs for
                    // that room.
                    raum.luftmengeDesRaumes = (float)Math.Round(raum.luftmengeDesRaumes, 4);
                    raum.additiveLuftmenge = (float)Math.Round(raum.additiveLuftmenge, 4);
                    raum.BerechnungVentile();
                }
            }
            // Under es-ES the standard's formulas start from the larger of total supply and
            // extract air, as the concept page shows it.
            if (berechnungskern == Lüftungsgerät.Berechnungskern.es_ES && gebaeudedaten.berechnungsbasis == Lüftungsgerät.Berechnungsbasis.din_1946_6)
            {
                berechneAbluftbestimmung_ES();
            }
            // The valve totals, throttle discs and silencers follow the per-room valve
            // calculation, and the hose components come last, which is the data the distributor
            // counts read.
            berechneAnzahlVentile();
            berechneDrosselscheiben();
            geraetedaten.ErmittleAnzahlSchalldaempfer();

            gebaeudedaten.berechneSchlauchkomponenten();

        }

        /// <summary>
        /// prüft ob die aktuelle gesetzte Preisliste aus einer ungültigen Preisliste ist
        /// schreibt die korrekte Preisliste in die Konstante, diese wird dann für Exporte widerherangezogen
        /// </summary>
        public void pruefePreislisteAufAktuellVerfuegbar()
        {
            // Only the one price-list code tested here is replaced by
            // Konstante.StandardPreisliste_EUR; any other value is kept as it is.
            if (Konstante.AktPreisliste == "C0118")
            {
                Konstante.AktPreisliste = Konstante.StandardPreisliste_EUR;
            }
        }

        /// <summary>
        /// verknüpft Etagen und Räume mit ihren übergeordneten Objekten
        /// </summary>
        private void verketteEtagenRaeume()
        {
            foreach (Etage etage in gebaeudedaten.etagen)
            {
                // Only missing links are set, so existing parents are kept. The closed-room extras
                // are reset only for rooms linked here for the first time; rooms that were already
                // linked keep the values from a previous run.
                if (etage.Parent == null)
                {
                    etage.Parent = this;
                }
                foreach (Raum raum in etage.raeume)
                {
                    if (raum.parent == null)
                    {
                        raum.parent = etage;
                        resetGeschlossenerRaumLuftzusatz(raum);
                    }
                }
            }
        }

        /// <summary>
        /// setzt die Zusatzluftmengen aus geschlossenen Räumen zurück
        /// </summary>
        /// <param name="r"></param>
        private void resetGeschlossenerRaumLuftzusatz(Raum r)
        {
            // Both extras return to 0, so the next distribution starts from nothing for this room.
            r.geschlossenerAbluftraumZusatz = 0F;
            r.geschlossenerZuluftraumZusatz = 0F;
        }

        /// <summary>
        /// verteilt die Luftmengen von geschlossenen Räumen an alle, die vorhanden sind
        /// </summary>
        private void verteileLuftmengenVonGeschlosseneRaeumen()
        {
            float anteilGesamtAbluft = 0F;
            float anteilGesamtZuluft = 0F;
            int anz = 0;

            bool keinRaumVorhanden = true;

            foreach (Etage etage in gebaeudedaten.etagen)
            {
                foreach (Raum raum in etage.raeume)
                {
                    // Every room, open or closed, gets its share of the total area in percent, for
                    // example 20 of 125 gives 16. A gesamtFlaeche of 0 yields an infinite or NaN
                    // float rather than an exception.
                    raum.anteilVonGesamtflaeche = (raum.flaeche / this.gebaeudedaten.gesamtFlaeche) * 100F;
                    if (raum.geschlossen)
                    {
                        // Extract air is collected only from closed rooms that are marked
                        // geschlossenerRaumOriginalRaum and have lufttyp abluft.
                        if (raum.geschlossenerRaumOriginalRaum == true && raum.lufttyp == Lüftungsgerät.Lufttyp.abluft)
                        {
                            anteilGesamtAbluft += raum.luftmengeDesRaumes;
                        }
                    }
                    else
                    {
                        // Any open room, whatever its air type, marks the building as having
                        // rooms, but only open supply rooms are counted as receivers.
                        keinRaumVorhanden = false;
                        if (raum.lufttyp == Lüftungsgerät.Lufttyp.zuluft)
                        {
                            anz++;
                        }
                    }
                }
            }
            // With no closed extract air or no open supply room nothing is written, so values from
            // an earlier run stay in place.
            if (!keinRaumVorhanden)
            {
                if (anteilGesamtZuluft > 0 || anteilGesamtAbluft > 0)
                {
                    if (anz > 0)
                    {
                        float luftanteil = 0;
                        if (anteilGesamtAbluft > 0)
                        {
                            // The total is split evenly and rounded up to a whole number: 45 over
                            // 4 supply rooms is 11.25, giving 12 each, so the receivers together
                            // get 48.
                            luftanteil = (int)Math.Ceiling(anteilGesamtAbluft / anz);
                            foreach (Etage etage in gebaeudedaten.etagen)
                            {
                                foreach (Raum raum in etage.raeume)
                                {
                                    if (!raum.geschlossen && raum.lufttyp == TELLAREX.Lüftungsgerät.Lufttyp.zuluft)
                                    {
                                        // Assignment, not addition: each open supply room's
                                        // geschlossenerAbluftraumZusatz is replaced by the share.
                                        raum.geschlossenerAbluftraumZusatz = luftanteil;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Verteilt die Luftmenge von geschlossenen Räumen virtuell in die Räume, die im Projekt verbleiben
        /// Die Luftmenge wird ohne eine Art Randbehandlung verteilt, sodass die Luftmenge vom Randwert erhöht/verringert werden kann
        /// </summary>
        /// <param name="luftmenge"></param>
        /// <param name="zuzuordnenderLuftstrom"></param>
        /// <param name="anzahlVerbleibenderRaeume"></param>
        private void verwalteLuftmengenVonGeschlossenenRaeumen(float luftmenge, TELLAREX.Lüftungsgerät.Lufttyp zuzuordnenderLuftstrom, int anzahlVerbleibenderRaeume)
        {

            // Only the zuluft case does anything. Each open supply room's luftmengeDesRaumes is
            // reduced by an equal share, so 30 over 3 rooms takes 10 from each; an
            // anzahlVerbleibenderRaeume of 0 makes the share an infinite float.
            if (zuzuordnenderLuftstrom == TELLAREX.Lüftungsgerät.Lufttyp.zuluft)
            {
                float verteilung = luftmenge / anzahlVerbleibenderRaeume;
                foreach (Etage etage in gebaeudedaten.etagen)
                {
                    foreach (Raum raum in etage.raeume)
                    {
                        if (!raum.geschlossen && raum.lufttyp == TELLAREX.Lüftungsgerät.Lufttyp.zuluft)
                        {
                            raum.luftmengeDesRaumes -= verteilung;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike verketteEtagenRaeume, this overwrites every room's parent and also links each
        /// valve to its room, so links pointing elsewhere are replaced too; etage parents are not
        /// touched here.
        /// </summary>
        public void nachLadenVonProjektAlleEtagenRaeumeVentileNeuVerknuepfen()
        {
            foreach (Etage etage in gebaeudedaten.etagen)
            {
                foreach (Raum raum in etage.raeume)
                {
                    raum.parent = etage;
                    foreach (Ventil ventil in raum.ventile)
                    {
                        ventil.parent = raum;
                    }
                }
            }
        }

        public void baueNachLadenVentileAufNeueDesignventileUm()
        {
            // Notes for all converted rooms are gathered here and shown once, in a single dialog
            // at the end.
            string meldung = "";
            foreach (Etage etage in gebaeudedaten.etagen)
            {
                foreach (Raum raum in etage.raeume)
                {
                    // Every kitchen gets kuechenabluft at _90G on decke_wand, whatever it had
                    // before; this branch does not set raum.modifiziert.
                    if (raum.raumtyp == Lüftungsgerät.Raumtyp.kueche) //einbau der fehlenen Abluftwandventile
                    {
                        raum.ventilausfuehrung = Lüftungsgerät.Ventilausfuehrung.kuechenabluft;
                        raum.ventilanschlusswinkel = Lüftungsgerät.Anschlusswinkel._90G;
                        raum.ventilposition = Lüftungsgerät.Ventilposition.decke_wand;
                    }
                    else
                    {
                        // Round metal and round plastic become uniair_rund on decke_wand, and the
                        // two square types become the matching floor grille on boden; any other
                        // type stays as it is.
                        switch (raum.ventilausfuehrung) // die anderen fehlenden Ventile einbauen, sind alles Abluft/Zuluftventile
                        {
                            case Lüftungsgerät.Ventilausfuehrung.rundMetall:
                            case Lüftungsgerät.Ventilausfuehrung.rundKunststoff:
                                raum.ventilausfuehrung = Lüftungsgerät.Ventilausfuehrung.uniair_rund;
                                raum.ventilanschlusswinkel = Lüftungsgerät.Anschlusswinkel._90G;
                                raum.ventilposition = Lüftungsgerät.Ventilposition.decke_wand;
                                raum.modifiziert = true;
                                break;
                            case Lüftungsgerät.Ventilausfuehrung.eckigWeiss:
                                raum.ventilausfuehrung = Lüftungsgerät.Ventilausfuehrung.bodengitter_weiß;
                                raum.ventilanschlusswinkel = Lüftungsgerät.Anschlusswinkel._90G;
                                raum.ventilposition = Lüftungsgerät.Ventilposition.boden;
                                raum.modifiziert = true;
                                break;
                            case Lüftungsgerät.Ventilausfuehrung.eckigEdelstahl:
                                raum.ventilausfuehrung = Lüftungsgerät.Ventilausfuehrung.bodengitter_edelstahl;
                                raum.ventilanschlusswinkel = Lüftungsgerät.Anschlusswinkel._90G;
                                raum.ventilposition = Lüftungsgerät.Ventilposition.boden;
                                raum.modifiziert = true;
                                break;
                            default:
                                break;
                        }
                    }
                    // This check runs after the mapping, so an extract room with a square valve is
                    // first set to a floor grille on boden and then moved here to uniair_rund on
                    // decke_wand, with a note naming its nr.
                    if (raum.lufttyp == Lüftungsgerät.Lufttyp.abluft && raum.ventilposition == Lüftungsgerät.Ventilposition.boden) //das "Ventil" der Definition "Abluft im Boden" besteht nicht mehr
                    {
                        raum.ventilposition = Lüftungsgerät.Ventilposition.decke_wand;
                        raum.ventilausfuehrung = Lüftungsgerät.Ventilausfuehrung.uniair_rund;
                        raum.modifiziert = true;
                        meldung = meldung + "[" + raum.nr.ToString() + "] " + woUeb.gibText(971, "Ventil wurde von Boden- Auf Wand/Deckenanschluss umgestellt.") + " " + woUeb.gibText(972, "Abluft im Boden nicht zulässig.") + "\r\n";

                    }

                }
            }
            if (meldung.Length > 0)
            {
                MessageBox.Show(meldung, woUeb.gibText(348, "Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// prueft ob Projekt ein Element von der inkscape Musterproduktion beinhaltet
        /// </summary>
        public void pruefeObInkscapeDokumenteVorhanden()
        {
            // Only ever sets the flag to true; an empty list leaves an earlier true in place.
            if (inkscapeDateien.Count > 0)
            {
                inkscapeHinzufuegen = true;
            }
        }
        /// <summary>
        /// prueft ob ein Element von foxit im Projekt verwendet wird
        /// </summary>
        public void pruefeObFoxitDokumenteVorhanden()
        {
            // Like the drawing check, this only switches foxitHinzufuegen on and never back off.
            if (foxitDateien.Count > 0)
            {
                foxitHinzufuegen = true;
            }
        }
        /// <summary>
        /// prueft das Geräten das gewisse "Änderungen" nicht enthalten sind, bzw diese dann im Projekt abändert
        /// wird auch bei der Wahl der Sprache ausgeführt, also das Projekt NACH der sprachlichen Korrektur
        /// wird verwendet um z.b. Artnummern im Zubehör etc zu aktualisieren!
        /// </summary>
        /// <param name="jLuft"></param>
        public void PruefeZubehoerAufAktualisierenInArtikelnummern(TELLAREX.Lüftungsgerät.JsonLueftungsgeraet jLuft)
        {
            // Nothing happens while no grundgeraet is chosen.
            if (geraetedaten.grundgeraet != Lüftungsgerät.Grundgeraet.undef)
            {
                // The translated device name is passed to JsonAH and jLuft first, before the
                // accessory list is checked and the export article list is fetched.
                string BG = EnumHelper.GetUebersetzungsText(geraetedaten.grundgeraet);
                JsonAH.BGR = BG;
                // The accessory list is replaced by what UeberpruefeZubehoerListe returns, and the
                // loop below works on that new list.
                geraetedaten.zubehoerList = JsonAH.UeberpruefeZubehoerListe(geraetedaten.zubehoerList);
                jLuft.SetzeGewaehlteBaugroesse(BG);
                List<TELLAREX.Lüftungsgerät.MatListenEintrag> ArtikelsatzList = jLuft.PruefeExportArtikelnummernDerSprache();
                foreach (ZubehoerEintrag item in geraetedaten.zubehoerList)
                {
                    bool _changed = false;
                    // Fixed old-to-new article number replacements. The checks are separate ifs,
                    // but no new number is itself an old number tested further down, so each item
                    // changes at most once.
                    if (item.sNr.Equals("2651329"))
                    {
                        item.sNr = "265132999";
                        _changed = true;
                    }
                    if (item.sNr.Equals("1669014"))
                    {
                        item.sNr = "1669302";
                        _changed = true;
                    }
                    if (item.sNr.Equals("1669162"))
                    {
                        item.sNr = "1669303";
                        _changed = true;
                    }
                    if (item.sNr.Equals("1669047") || item.sNr.Equals("1669199"))
                    {
                        item.sNr = "1669304";
                        _changed = true;
                    }
                    if (item.sNr.Equals("2577590"))
                    {
                        item.sNr = "2577713";
                        _changed = true;
                    }
                    if (item.sNr.Equals("2577281"))
                    {
                        item.sNr = "2577575";
                        _changed = true;
                    }
                    if (item.sNr.Equals("2745596"))
                    {
                        item.sNr = "2746366";
                        _changed = true;
                    }
                    if (item.sNr.Equals("2577921"))
                    {
                        item.sNr = "2577959";
                        _changed = true;
                    }
                    if (item.sNr.Equals("2577922"))
                    {
                        item.sNr = "2577960";
                        _changed = true;
                    }
                    if (item.sNr.Equals("2577923"))
                    {
                        item.sNr = "2577961";
                        _changed = true;
                    }
                    if (item.sNr.Equals("2577934"))
                    {
                        item.sNr = "2577963";
                        _changed = true;
                    }
                    if (item.sNr.Equals("2577879"))
                    {
                        item.sNr = "2577988";
                        _changed = true;
                    }
                    if (item.sNr.Equals("2577880"))
                    {
                        item.sNr = "2577989";
                        _changed = true;
                    }
                    //wir hatten die Artnummer umgewandelt und muessen jetzt die dazugehörige Bezeichnung auslesen
                    if (_changed)
                    {
                        // Only changed items have their Bezeichnung read again from jLuft, looked
                        // up by the new number.
                        TELLAREX.Lüftungsgerät.MatListenEintrag matE = jLuft.ArtikelsatzSuchen(item.sNr);
                        item.Bezeichnung = matE.Bezeichnung;
                    }
                    // Every item, changed or not, takes the export number of the first list entry
                    // with the same Artnr; items without a match keep their previous sNrExp.
                    foreach (TELLAREX.Lüftungsgerät.MatListenEintrag elem in ArtikelsatzList)
                    {
                        if (item.sNr.Equals(elem.Artnr))
                        {
                            item.sNrExp = elem.ArtnrExport.ToString();
                            break;
                        }
                    }

                }

            }
        }
        /// <summary>
        /// Empties each room's tellarexDs list in place; rooms and valves remain.
        /// </summary>
        public void EntferneAlleDGeraeteAusProjekt()
        {
            foreach (Etage etage in this.gebaeudedaten.etagen)
            {
                foreach (Raum raeume in etage.raeume)
                {
                    raeume.tellarexDs.Clear();
                }
            }
        }
        /// <summary>
        /// prueft ob es sich im progekt um ein Zentralgeraet handelt, der rest ist ja klar welches Ventil und Ventilposition so wie Nebenabgänge bringt
        /// </summary>
        /// <returns></returns>
        public bool IstProjektZentral()
        {
            bool istZentral = false;
            Lüftungsgerät.Grundgeraet gr = this.geraetedaten.grundgeraet;
            // Only the two listed grundgeraete count as not central; every other value, undef
            // included, returns true.
            switch (gr)
            {
                case Lüftungsgerät.Grundgeraet.TELLAREX_D_70:
                case Lüftungsgerät.Grundgeraet.PushPull:
                    istZentral = false;
                    break;

                default:
                    istZentral = true;
                    break;
            }

            return istZentral;
        }
        public void pruefeAufGeschlosseneRaeume()
        {
            // Reset first, so a project whose last closed room was opened reads false again. The
            // break ends only the current etage's loop; later etagen are still visited without
            // changing the result.
            geschlosseneRaeumeEnthalten = false;
            foreach (Etage etage in gebaeudedaten.etagen)
            {
                foreach (Raum raum in etage.raeume)
                {
                    if (raum.geschlossen)
                    {
                        geschlosseneRaeumeEnthalten = true;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// fügt in der xml die version ein
        /// </summary>
        private void schreibeVersionsinfoInXMLFileBeimAnlegenEinesProjektes_()
        {
            // An existing version is kept. When called from the constructor the field still holds
            // its initial value, so the running application's version is written.
            if (softwareversion == "")
            {
                softwareversion = System.Windows.Forms.Application.ProductVersion;
            }
            // The text is the short date, the word um, then the short time, both in the current
            // culture's formats.
            erstelltAm = DateTime.Now.ToShortDateString() + " um " + DateTime.Now.ToShortTimeString();
        }
        /// <summary>
        /// prueft ob es sich im TELLAREX Projekt um ein Spanien relevantes Projekt handelt
        /// dies ist dann relevant, wenn die Anzahl der Schlafzimmer größer als 1 ist.
        /// </summary>
        /// <returns></returns>
        public int pruefeAufAnzahlSchlafzimmerFuerSpanienauslegung()
        {
            // Returns the combined count of schlafzimmer, kinderzimmer and gaestezimmer rooms;
            // comparing it with 1 is left to the caller.
            List<TELLAREX.Lüftungsgerät.Raumtyp> typen = new List<Lüftungsgerät.Raumtyp>();
            typen.Add(TELLAREX.Lüftungsgerät.Raumtyp.schlafzimmer);
            typen.Add(TELLAREX.Lüftungsgerät.Raumtyp.kinderzimmer);
            typen.Add(TELLAREX.Lüftungsgerät.Raumtyp.gaestezimmer);
            return ermittleAnzahlRaeumeImProjekt(typen);
        }
        /// <summary>
        /// erstellt den korrekten Namen für inkscape
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public string wandelPfadDatenNameInInkscapeTellarexUm(string filename)
        {
            string result;
            // A name that already carries ".tellarex.svg" loses both extensions, so the suffix is
            // not doubled. For example, "Plan 1.2.tellarex.svg" becomes "Plan 1.2", then
            // "Plan_1_2", then "Plan_1_2.tellarex.svg".
            if (filename.IndexOf(".tellarex.svg") >= 0)
            {
                result = Path.GetFileNameWithoutExtension(Path.GetFileNameWithoutExtension(filename));
            }
            else
            {
                result = Path.GetFileNameWithoutExtension(filename);
            }
            // GetFileNameWithoutExtension also drops the directory, so the result is a bare file
            // name, and dots, commas and spaces all become underscores before the suffix is added.
            result = result.Replace(".", "_");
            result = result.Replace(",", "_");
            result = result.Replace(" ", "_");
            result += ".tellarex.svg";
            return result;
        }
        /// <summary>
        /// erstellt den korrekten Namen für den PDF Exporter
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public string wandelPfadDatenNameInITextSharpTmpUm(string filename, string zielname)
        {
            if (filename.IndexOf(".tellarex.svg") >= 0)
            {
                Path.GetFileNameWithoutExtension(Path.GetFileNameWithoutExtension(filename));
            }
            else
            {
                Path.GetFileNameWithoutExtension(filename);
            }
            String result;
            // The result is always "<directory of filename>\tmp.<zielname>.png". For
            // "C:\X\plan.tellarex.svg" and "itext_P3" it is "C:\X\tmp.itext_P3.png".
            result = Path.GetDirectoryName(filename) + "\\tmp." + zielname + ".png";
            return result;
        }
        /// <summary>
        /// erstellt eine Bilddatei des eingebundenen SVG-Dokumentes für das PDF
        /// </summary>
        /// <param name="dok"></param>
        /// <returns></returns>
        public string baueTmpPNGFile(InkScapeSVGData dok, Bericht log = null)
        {
            string PngDataZiel = "";
            string cmdtxt = "";
            System.Diagnostics.Process konverter = null;
            
            // The converter path is resolved once and kept in inkscapePfad for later calls.
            if (inkscapePfad == null)
            {
                inkscapePfad = ermittleZuVerwendendenInkscapePfad();
            }

            // Without a converter path nothing is started, PngDataZiel stays empty and the wait
            // loop below ends on its first pass.
            if (inkscapePfad != null)
            {
                // The image is named tmp.itext_P<id>.png in the directory of the SVG path, so
                // documents with different ids write different files.
                PngDataZiel = wandelPfadDatenNameInITextSharpTmpUm(Konstante.PfadZuEigeneDateienTELLAREXInkscape + "\\" + dok.name, "itext_P" + dok.id);
                // An old image is deleted first; otherwise the wait below would accept the stale
                // file at once.
                if (File.Exists(PngDataZiel))
                {
                    File.Delete(PngDataZiel);
                }
                // Quote characters are removed from both paths so they cannot close the
                // surrounding quotes early; the PNG target follows the -e switch.
                string svgName = dok.name == null ? null : dok.name.Replace("\"", "");
                cmdtxt = "\"" + Konstante.PfadZuEigeneDateienTELLAREXInkscape + "\\" + svgName + "\" -e \"" + PngDataZiel.Replace("\"", "") + "\"";
                if (log != null) log.addLog("-- -- [id=" + dok.id + "] converting \"" + dok.name + "\" to \"" + Path.GetFileName(PngDataZiel) + "\"", false);
                // The returned Process is kept, so the wait loop can tell when the conversion has
                // ended.
                konverter = GeneralMethods.runCMDCommand(inkscapePfad, cmdtxt);
                if (log != null) log.addLog("-- -- [id=" + dok.id + "] CMD triggered", false);
            }

            // This polls until the PNG exists, is longer than zero bytes and can be opened with
            // FileShare.None. An exclusive open only succeeds once Inkscape has released the file,
            // so a half-written image is not returned. Any IO exception during a probe just counts
            // as "not ready yet". Once the converter has ended (or none was started) without a
            // ready PNG, the wait ends and the path of the missing image is returned.
            bool wait = true;
            while (wait)
            {
                // HasExited is read before the probe, so after the process ends the file is still
                // checked once more before giving up.
                bool beendet = konverter == null || konverter.HasExited;
                try
                {
                    if (File.Exists(PngDataZiel))
                    {
                        using (FileStream stream = File.Open(PngDataZiel, FileMode.Open, FileAccess.Read, FileShare.None))
                        {
                            if (stream.Length > 0)
                            {
                                wait = false;
                                if (log != null) log.addLog("-- -- [id=" + dok.id + "] waiting", true);
                            }
                            else { wait = true; }
                        }

                    }
                }
                catch (Exception)
                {
                    wait = true;
                }
                if (wait && beendet) break;
                // Probes are 50 ms apart.
                if (wait) System.Threading.Thread.Sleep(50);
            }

            if (log != null) log.addLog("-- -- [id=" + dok.id + "] converted", false);
            return PngDataZiel;
        }
        /// <summary>
        /// prueft die Konsistenz der Pfad Angabe
        /// </summary>
        /// <returns></returns>
        public string ermittleZuVerwendendenInkscapePfad()
        {
            // A cached path is returned as it is, without checking that the file exists.
            if (inkscapePfad != null)
            {
                return inkscapePfad;
            }
            // An ini file under Config in PfadZuEigeneDateien overrides the built-in default; its
            // Pfad entry in section Ink is read, and the result is cached.
            if (File.Exists(Konstante.PfadZuEigeneDateien + "Config\\TELLAREX_Inkscape.ini"))
            {
                inkscapePfad = GeneralMethods.GetPrivateProfileString("Ink", "Pfad", "", Konstante.PfadZuEigeneDateien + "Config\\TELLAREX_Inkscape.ini");
            }
            else
            {
                inkscapePfad = Konstante.PfadZuInkscape_Standard;
            }
            return inkscapePfad;
        }
        /// <summary>
        /// prueft die Konsistenz der Pfad Angabe
        /// </summary>
        /// <returns></returns>
        public string ermittleZuVerwendendenFoxitPfad()
        {
            // A cached path is returned as it is, without a check on the file.
            if (foxitPfad != null)
            {
                return foxitPfad;
            }
            // An ini file under Config in PfadZuEigeneDateien overrides
            // Konstante.PfadZuFoxit_Standard; the Pfad entry of section Foxit is read and cached.
            if (File.Exists(Konstante.PfadZuEigeneDateien + "Config\\TELLAREX_Foxit.ini"))
            {
                foxitPfad = GeneralMethods.GetPrivateProfileString("Foxit", "Pfad", "", Konstante.PfadZuEigeneDateien + "Config\\TELLAREX_Foxit.ini");
            }
            else
            {
                foxitPfad = Konstante.PfadZuFoxit_Standard;
            }
            return foxitPfad;
        }


    }
}
