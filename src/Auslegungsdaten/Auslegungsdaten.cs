/*
 * Holds the design data of a ventilation project as settable objects: accessory entries, customer
 * and project details, push-pull device settings, hose component totals and door cut-out values.
 * The constructors start most values as empty, zero or undef. The classes marked Serializable
 * expose public properties that XmlSerializer can write and read.
 * PushPull.berechneLuftmengenNeuZuluft walks every floor and room of a Projekt twice: first to
 * derive a total supply volume flow, then to assign device counts and display maxima to the supply
 * rooms. Schlauchkomponenten adds the per-floor counts returned by Etage methods into project
 * totals.
 */
using TELLAREX.Lüftungsgerät;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace TELLAREX.Auslegungsdaten
{
    [Serializable]
    public class ZubehoerEintrag
    {
        public string sNr { get; set; }

        public string sNrExp { get; set; }
        public string Bezeichnung { get; set; }
        public int bezId { get; set; }
        public bool gewaehlt { get; set; }
        /// <summary>
        /// Starting the strings as empty rather than null lets callers compare or concatenate them
        /// without null checks.
        /// </summary>
        public ZubehoerEintrag()
        {
            sNr = "";
            sNrExp = "";
            Bezeichnung = "";
            gewaehlt = false;
            bezId = -1;
        }
    }

    [Serializable]
    public class Projektdaten
    {
        public string projektName { get; set; }
        public string projektNummer { get; set; }
        public string anrede { get; set; }
        public string name { get; set; }
        public string vorname { get; set; }
        public string straße { get; set; }
        public string plz { get; set; }
        public string ort { get; set; }
        public string telefon { get; set; }
        public string fax { get; set; }
        public string mobil { get; set; }
        public string email { get; set; }
        public string ausfuehrungstermin { get; set; }
        public string bearbeiter { get; set; }
        public string bearbeitetAm { get; set; }
        public string termin { get; set; }
        /// <summary>
        /// This is a public field rather than a property, and XmlSerializer still writes it as one
        /// element per string.
        /// </summary>
        public List<string> projektbeschreibung = new List<string>();
        public Projektdaten()
        {
            projektName = "";
            projektNummer = "";
            anrede = "";
            name = "";
            vorname = "";
            straße = "";
            plz = "";
            ort = "";
            telefon = "";
            fax = "";
            mobil = "";
            email = "";
            ausfuehrungstermin = "";
            bearbeiter = "";
            // The current date is formatted in the current culture's short format, so the stored
            // text depends on the machine's regional settings.
            bearbeitetAm = System.DateTime.Now.ToShortDateString();
            termin = "";
            projektbeschreibung.Clear();
        }
    }

    public class PushPull
    {
        public Anschlussvariante grundgeraet { get; set; }
        public bool mitRC { get; set; }
        public int anzahl { get; set; }
        public PP_Abdeckung aussenabdeckung { get; set; }
        public bool rohbauhuelse { get; set; }
        public bool mauernblock { get; set; }
        public PP_Abluftventi abluftventi { get; set; }
        public bool schalldaemmelement { get; set; }
        public int maxVolStromFuerAnzeige { get; set; }
        public PushPull()
        {
            grundgeraet = Anschlussvariante.undef;
            anzahl = 0;
            mitRC = false;
            aussenabdeckung = PP_Abdeckung.undef;
            rohbauhuelse = false;
            mauernblock = false;
            schalldaemmelement = false;
            abluftventi = PP_Abluftventi.undef;
            maxVolStromFuerAnzeige = 0;
        }
        /// <summary>
        /// This restores exactly the constructor's defaults, so a new field needs the same reset in
        /// both places.
        /// </summary>
        public void clearPPEinstellungen()
        {
            grundgeraet = Anschlussvariante.undef;
            anzahl = 0;
            mitRC = false;
            aussenabdeckung = PP_Abdeckung.undef;
            rohbauhuelse = false;
            mauernblock = false;
            schalldaemmelement = false;
            abluftventi = PP_Abluftventi.undef;
            maxVolStromFuerAnzeige = 0;
        }
        public void setzeMaxVolumenstromAnhandPPVariante()
        {
        }
        /// <summary>
        /// Sums the areas of all supply rooms and counts them, then turns the sum into a total
        /// volume flow with a quadratic. It then compares each supply room's share with 21.
        /// Example: a total area of 50 gives -0.002*2500 + 57.5 + 11 = 63.5; over 4 rooms that is
        /// 15.9, so each supply room gets one device with maximum 21, while over 3 rooms it is
        /// 21.2.
        /// </summary>
        public void berechneLuftmengenNeuZuluft(Projekt meinProjekt)
        {
            float vol_Etage_Summe = 0;
            int anzahlZuluftGeraete = 0;
            if (meinProjekt != null)
            {
                foreach (Etage meineEtage in meinProjekt.gebaeudedaten.etagen)
                {
                    foreach (Raum raum in meineEtage.raeume)
                    {
                        if (raum.lufttyp == Lufttyp.zuluft)
                        {
                            // This adds area, not volume flow. Rooms are counted even when their
                            // pushpullGeraet is null, while the assignment passes below skip such
                            // rooms.
                            vol_Etage_Summe = vol_Etage_Summe + raum.flaeche;
                            anzahlZuluftGeraete = anzahlZuluftGeraete + 1;
                        }
                    }
                }
            }
            // With a null project or no supply rooms, the sum is 0 and volStrom is 11. Dividing by
            // a count of 0 then gives positive infinity in float arithmetic, so the else branch
            // runs and finds nothing to change.
            float volStrom = (float)(1.00 * (-0.002f * (vol_Etage_Summe * vol_Etage_Summe) + 1.15 * vol_Etage_Summe + 11));

            //Da jedoch keine PP-Geräte im Rahmen 11er Gerät-Familie existieren, mit denen wir exakt den Luftvolumenstrom
            //treffen, müssen wir jetzt noch rauskriegen, welches zu wählen ist
            if ((volStrom / anzahlZuluftGeraete) <= 21)
            {
                // This branch applies when each supply room would need at most 21. For example,
                // 106 over 6 rooms is about 17.7, but 106 over 5 rooms is 21.2, which goes to the
                // else branch. Here the fields of each supply room's device are set.
                if (meinProjekt != null)
                {
                    foreach (Etage meineEtage in meinProjekt.gebaeudedaten.etagen)
                    {
                        foreach (Raum raum in meineEtage.raeume)
                        {
                            if (raum.lufttyp == Lufttyp.zuluft && raum.pushpullGeraet != null)
                            {
                                raum.pushpullGeraet.maxVolStromFuerAnzeige = 21;
                                raum.pushpullGeraet.anzahl = 1;
                            }
                        }
                    }
                }
            }
            else
            {
                // Tracks the largest supply room seen so far; only that room ends with two devices
                // and maximum 42, and every other supply room gets one device with 21. Example:
                // areas 20, 30 and 25 in that order end as 21, 42 and 21.
                Raum groessterZuluftraum = null;
                if (meinProjekt != null)
                {
                    foreach (Etage meineEtage in meinProjekt.gebaeudedaten.etagen)
                    {
                        foreach (Raum raum in meineEtage.raeume)
                        {
                            // Rooms that get their device later in the same pass are shared out
                            // when their own device is added.
                            if (raum.lufttyp == Lufttyp.zuluft && raum.pushpullGeraet != null)
                            {
                                if (groessterZuluftraum == null)
                                {
                                    raum.pushpullGeraet.maxVolStromFuerAnzeige = 42;
                                    raum.pushpullGeraet.anzahl = 2;
                                    groessterZuluftraum = raum;
                                }
                                else
                                {
                                    raum.pushpullGeraet.maxVolStromFuerAnzeige = 21;
                                    raum.pushpullGeraet.anzahl = 1;
                                }
                                // The test is strictly greater, so with equal areas the earlier
                                // room keeps two devices. For a room that has just become the
                                // largest, the test compares it with itself and fails.
                                if (raum.flaeche > groessterZuluftraum.flaeche)
                                {
                                    groessterZuluftraum.pushpullGeraet.maxVolStromFuerAnzeige = 21;
                                    groessterZuluftraum.pushpullGeraet.anzahl = 1;
                                    raum.pushpullGeraet.maxVolStromFuerAnzeige = 42;
                                    raum.pushpullGeraet.anzahl = 2;
                                    groessterZuluftraum = raum;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only exhaust rooms change: their display maximum becomes abluftmenge. The checked cast
        /// throws OverflowException instead of wrapping when the value lies outside the int range.
        /// meinRaum must not be null, and neither may an exhaust room's pushpullGeraet.
        /// </summary>
        public void setzeMaxVolumenstromAnhandRaumtyp(Raum meinRaum)
        {
            if (meinRaum.lufttyp == Lufttyp.abluft)
                meinRaum.pushpullGeraet.maxVolStromFuerAnzeige = checked((int)meinRaum.abluftmenge);
        }

        public void passePushPullLuftmengenAnUngeradeAnzahlenAn(Projekt meinProjekt)
        {

        }
    }

    [Serializable]
    public class Schlauchkomponenten
    {
        /// <summary>
        /// The field is private, so XmlSerializer skips it anyway. An instance built by the
        /// parameterless constructor, as deserialization does, has no building until
        /// berechneFuerGesamtProjekt receives one.
        /// </summary>
        [XmlIgnore]
        Gebaeudedaten gebaeudedaten = null;

        public int boegenWaagerecht { get; set; }
        public int boegenSenkrecht { get; set; }
        public int schlaeucheAbluft { get; set; }
        public int schlaeucheZuluft { get; set; }
        public int drosselscheibenFlach { get; set; }

        public Schlauchkomponenten()
        {
            initialisieren();
        }

        /// <summary>
        /// Stores the building without counting it; the totals stay 0 until
        /// berechneFuerGesamtProjekt runs.
        /// </summary>
        public Schlauchkomponenten(Gebaeudedaten daten)
        {
            gebaeudedaten = daten;
            initialisieren();
        }

        private void initialisieren()
        {
            boegenWaagerecht = 0;
            boegenSenkrecht = 0;
            schlaeucheAbluft = 0;
            schlaeucheZuluft = 0;
            drosselscheibenFlach = 0;
        }

        private void komponentenClear()
        {
            initialisieren();
        }

        /// <summary>
        /// A new Gebaeudedaten replaces the stored one; without one, the stored building is
        /// counted again. The counters are reset before summing, so repeated calls give the same
        /// totals. Nothing is counted if no building was ever set.
        /// </summary>
        public void berechneFuerGesamtProjekt(Gebaeudedaten daten = null)
        {
            if (daten != null)
            {
                gebaeudedaten = daten;
            }
            komponentenClear();
            if (gebaeudedaten != null)
            {
                // An empty floor list leaves every total at the 0 set by komponentenClear.
                foreach (Etage etage in gebaeudedaten.etagen)
                {
                    // Each Etage computes its own counts and this loop only adds them, so any
                    // floor order gives the same totals.
                    boegenWaagerecht = boegenWaagerecht + etage.berechneAnzahlBoegenWaagerecht();
                    boegenSenkrecht = boegenSenkrecht + etage.berechneAnzahlBoegenSenkrecht();
                    schlaeucheAbluft = schlaeucheAbluft + etage.berechneAnzahlSchlaeucheAbluft();
                    schlaeucheZuluft = schlaeucheZuluft + etage.berechneAnzahlSchlaeucheZuluft();
                    drosselscheibenFlach = drosselscheibenFlach + etage.berechneDrosselscheiben();
                }
            }
        }
        public void berechneFuerEtage(int index)
        {
        }
    }

    /// <summary>
    /// Derives a door's cut-out height from a free cross-section area and the door width, kept
    /// separately with and without a seal. The caller sets breite and the matching area before
    /// calling berechneTueraussparung.
    /// </summary>
    public class Tuer
    {
        public double breite { get; set; }
        public double freieQuerFlaeche_OhneDichtung { get; set; }
        public double freieQuerFlaeche_MitDichtung { get; set; }
        public double aussparhoehe_OhneDichtung { get; set; }
        public double aussparhoehe_MitDichtung { get; set; }

        public Tuer()
        {

        }

        /// <summary>
        /// Height is free area divided by width for the chosen variant; for example, area 150 and
        /// width 75 give 2. A width of 0 sets that height to 0. An area of 0 or less with positive
        /// width, or a negative width, leaves the stored height unchanged. The other variant's
        /// height is never touched.
        /// </summary>
        public void berechneTueraussparung(bool mitDichtung)
        {
            if (mitDichtung)
            {
                if ((freieQuerFlaeche_MitDichtung > 0) && (breite > 0))
                {
                    aussparhoehe_MitDichtung = freieQuerFlaeche_MitDichtung / breite;
                    return;
                }
                else
                {
                    if (breite == 0)
                    {
                        aussparhoehe_MitDichtung = 0;
                        return;
                    }
                }
            }
            else
            {
                if ((freieQuerFlaeche_OhneDichtung > 0) && (breite > 0))
                {
                    aussparhoehe_OhneDichtung = freieQuerFlaeche_OhneDichtung / breite;
                    return;
                }
                else
                {
                    if (breite == 0)
                    {
                        aussparhoehe_OhneDichtung = 0;
                        return;
                    }
                }
            }
        }
    }
}
