/*
 * Runs a project's airflow calculation in one of three ways. The country rules are chosen by the
 * project's berechnungskern, which hands the project to the matching country core. A building-wide
 * air change quantity can be split evenly across supply or extract rooms. Freely entered room
 * quantities can be kept, with values of zero or less clamped to 0. Both project-level modes walk
 * every room of every floor, run the room method and then call BerechnungVentile on that room, so
 * the room's quantity is set before its valves are calculated.
 */
using System;
using System.Linq;

namespace TELLAREX.Berechnungskerne
{
    internal class CalculationCore
    {
        /// <summary>
        /// Only the es_ES branch writes this flag, and only when that core reports true; nothing
        /// here sets it back to false, so a reused instance keeps true.
        /// </summary>
        public bool _BerechnungNichtMoeglich { get; set; }

        /// <summary>
        /// Berechnung des Projekts mit dem Berechnungskern des eingestellten Landes
        /// </summary>
        public void berechne_nach_Norm__PROJEKT(Auslegungsdaten.Projekt _tellarexProjekt)
        {
            // A berechnungskern value with no case here leaves the project untouched.
            switch (_tellarexProjekt.berechnungskern)
            {
                case Lüftungsgerät.Berechnungskern.de_DE:
                    core_DE kernDE = new core_DE();
                    kernDE.berechneProjekt(_tellarexProjekt);
                    break;
                case Lüftungsgerät.Berechnungskern.de_AT:
                    core_AT kernAT = new core_AT();
                    kernAT.berechneProjekt(_tellarexProjekt);
                    break;
                case Lüftungsgerät.Berechnungskern.es_ES:
                    core_ES kernES = new core_ES();
                    kernES.berechneProjekt(_tellarexProjekt);
                    // The flag is copied only when true, so a true value from an earlier run on
                    // this instance is never overwritten with false.
                    if (kernES._berechnungNichtMoeglich)
                    {
                        _BerechnungNichtMoeglich = kernES._berechnungNichtMoeglich;
                    }
                    break;
                case Lüftungsgerät.Berechnungskern.ru_RU:
                    core_RU kernRU = new core_RU();
                    kernRU.berechneProjekt(_tellarexProjekt);
                    break;
                case Lüftungsgerät.Berechnungskern.it_IT:
                    core_IT kernIT = new core_IT();
                    kernIT.berechneProjekt(_tellarexProjekt);
                    break;
                case Lüftungsgerät.Berechnungskern.el_GR:
                    core_GR kernGR = new core_GR();
                    kernGR.berechneProjekt(_tellarexProjekt);
                    break;
            }
        }

        public void berechne_nach_Luftwechselfaktor__PROJEKT(Auslegungsdaten.Projekt _tellarexProjekt)
        {
            foreach (Auslegungsdaten.Etage etage in _tellarexProjekt.gebaeudedaten.etagen)
            {
                foreach (Auslegungsdaten.Raum raum in etage.raeume)
                {
                    berechne_nach_Luftwechselfaktor__RAUM(_tellarexProjekt, raum);
                    raum.BerechnungVentile();
                }
            }
        }

        public void berechne_nach_Luftwechselfaktor__RAUM(Auslegungsdaten.Projekt _tellarexProjekt, Auslegungsdaten.Raum _raum)
        {
            // Calculating by air change discards any manually changed supply factor on the room.
            _raum.zuluftfaktor_manuellgeaendert = 0f;
            float luftwechselfaktor = _tellarexProjekt.gebaeudedaten.luftwechselfaktor;
            // The return values of these two calls are not used here; they are called only for
            // what they do to gebaeudedaten.
            _tellarexProjekt.gebaeudedaten.berechneGesamtZuluftvolumen();
            _tellarexProjekt.gebaeudedaten.berechneGesamtAbluftvolumen();
            // The building volume is rounded to a whole number first, for example 312.6 becomes
            // 313, and the rounded value feeds the air quantity.
            float gesamtvolumen = (int)Math.Round((double)_tellarexProjekt.gebaeudedaten.berechneGesamtvolumenDesGebaeudes());
            // For example, an air change factor of 0.5 and 313 m³ give 156.5 m³/h for the whole
            // building.
            float gesamtLuftmenge = luftwechselfaktor * gesamtvolumen;
            int anzahlZuluftraeume = _tellarexProjekt.gebaeudedaten.berechneAnzahlRaeume(Lüftungsgerät.Lufttyp.zuluft);
            int anzahlAbluftraeume = _tellarexProjekt.gebaeudedaten.berechneAnzahlRaeume(Lüftungsgerät.Lufttyp.abluft);

            if (_raum.lufttyp == Lüftungsgerät.Lufttyp.zuluft)
            {
                // The building quantity is shared equally by the supply rooms and rounded up, for
                // example 156.5 / 3 = 52.17 becomes 53; rooms of any other air type keep their
                // previous quantity.
                _raum.luftmengeDesRaumes = (int)Math.Ceiling((double)(gesamtLuftmenge / anzahlZuluftraeume));
            }
            else if (_raum.lufttyp == Lüftungsgerät.Lufttyp.abluft)
            {
                _raum.luftmengeDesRaumes = (int)Math.Ceiling((double)(gesamtLuftmenge / anzahlAbluftraeume));
            }
        }

        public void berechne_nach_FreieEingabe__PROJEKT(Auslegungsdaten.Projekt _tellarexProjekt)
        {
            float gesamtZuluft = _tellarexProjekt.gebaeudedaten.berechneGesamtZuluftDesGebaeudes();
            float gesamtAbluft = _tellarexProjekt.gebaeudedaten.berechneGesamtAbluftDesGebaeudes();
            // The building's outside air is whichever is larger, the total supply or the total
            // extract.
            _tellarexProjekt.gebaeudedaten.aussenluftGebaeude = Math.Max(gesamtZuluft, gesamtAbluft);

            foreach (Auslegungsdaten.Etage etage in _tellarexProjekt.gebaeudedaten.etagen)
            {
                foreach (Auslegungsdaten.Raum raum in etage.raeume)
                {
                    berechne_nach_FreieEingabe__RAUM(_tellarexProjekt, raum);
                    raum.BerechnungVentile();
                }
            }
        }

        public void berechne_nach_FreieEingabe__RAUM(Auslegungsdaten.Projekt _tellarexProjekt, Auslegungsdaten.Raum _raum)
        {
            // Positive entered quantities are kept unchanged; zero or negative ones become 0.
            if (_raum.luftmengeDesRaumes <= 0f)
            {
                _raum.luftmengeDesRaumes = 0f;
            }
        }
    }
}
