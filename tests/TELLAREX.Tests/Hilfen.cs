using System;
using TELLAREX.Auslegungsdaten;
using TELLAREX.Lüftungsgerät;

namespace TELLAREX.Tests
{
    /// <summary>
    /// Baut Projekte für die Tests so auf, wie die Raumseite es tut.
    /// </summary>
    internal static class Hilfen
    {
        static Hilfen()
        {
            // Der Testhost nennt seinen Ordner ohne abschließenden Trenner; das Programm hängt Dateinamen direkt an.
            string ordner = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "/";
            typeof(Konstante).GetField("ARBEITSVERZEICHNIS").SetValue(null, ordner);
            Konstante.UISprache = Konstante.SPRACHE_DE;
            if (EnumHelper.woUeb == null)
            {
                EnumHelper.setUebersetzungsObjekt(new QuadaRo());
            }
        }

        /// <summary>
        /// Stellt Programmordner, Sprache und Übersetzung ein; jede Testklasse ruft es zuerst.
        /// </summary>
        internal static void Vorbereiten()
        {
        }

        internal static Raum NeuerRaum(Etage etage, Raumtyp typ, float laenge, float breite)
        {
            Raum raum = new Raum(etage);
            raum.hoehe = 2.5f;
            etage.raeume.Add(raum);
            raum.setzeRaumtypMitDazugehoerigemLufttyp(typ);
            raum.laenge = laenge;
            raum.breite = breite;
            raum.berechneFlaecheVomRaum();
            raum.berechneVolumenVomRaum();
            return raum;
        }

        /// <summary>
        /// Einfamilienhaus: EG Wohnzimmer 30 m², Küche 12 m², WC 3 m²; OG Schlafzimmer 16 m², Kinderzimmer 14 m², Bad 9 m².
        /// </summary>
        internal static Projekt Einfamilienhaus()
        {
            Projekt projekt = new Projekt();
            Etage eg = projekt.gebaeudedaten.gibMirEtage(Stockwerke.Erdgeschoss);
            Etage og = projekt.gebaeudedaten.gibMirEtage(Stockwerke.Erstes_Obergeschoss);
            NeuerRaum(eg, Raumtyp.wohnzimmer, 6, 5);
            NeuerRaum(eg, Raumtyp.kueche, 4, 3);
            NeuerRaum(eg, Raumtyp.wc, 2, 1.5f);
            NeuerRaum(og, Raumtyp.schlafzimmer, 4, 4);
            NeuerRaum(og, Raumtyp.kinderzimmer, 4, 3.5f);
            NeuerRaum(og, Raumtyp.bad_dusche, 3, 3);
            return projekt;
        }
    }
}
