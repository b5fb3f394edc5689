/*
 * Austrian calculation core. berechneProjekt stamps the project with de_AT and then sets the
 * building's outside air once. That value is the larger of an air-change minimum and the total
 * extract, raised further if the persons' demand is higher. It then calculates each room in the
 * mode set by berechnungsbasis. Air change is delegated to CalculationCore, free entry only clamps
 * values below zero, and any other basis shares the fan's base ventilation among rooms by supply
 * factor or extract quantity. A closed room that is not the original of its group copies the
 * quantity the original room holds at that moment, so the copy reflects this run only if the
 * original was calculated earlier on the same floor.
 */
using System;
using System.Linq;

namespace TELLAREX.Berechnungskerne
{
    internal class core_AT
    {
        public void berechneProjekt(Auslegungsdaten.Projekt _tellarexProjekt)
        {
            _tellarexProjekt.berechnungskern = Lüftungsgerät.Berechnungskern.de_AT;
            // The building-level outside air is set once, before any room is calculated.
            berechneAbluftmengeDE_AT(_tellarexProjekt.gebaeudedaten);

            foreach (Auslegungsdaten.Etage etage in _tellarexProjekt.gebaeudedaten.etagen)
            {
                foreach (Auslegungsdaten.Raum raum in etage.raeume)
                {
                    berechneFuerRaum(_tellarexProjekt, raum);
                }
            }
        }

        private void berechneFuerRaum(Auslegungsdaten.Projekt _tellarexProjekt, Auslegungsdaten.Raum _raum)
        {
            Console.WriteLine("################################################");
            // The base ventilation is computed again for every room and is computed even in modes
            // that never use it.
            float ventilatorGrundlueftung = _tellarexProjekt.gebaeudedaten.berechneVentilatorGrundlueftung();

            if (_tellarexProjekt.gebaeudedaten.berechnungsbasis == Lüftungsgerät.Berechnungsbasis.luftwechsel)
            {
                Console.WriteLine("CORE-AT [" + _raum.nr + "] -- Berechnung: Luftwechsel");
                CalculationCore core = new CalculationCore();
                core.berechne_nach_Luftwechselfaktor__RAUM(_tellarexProjekt, _raum);
            }
            else if (_tellarexProjekt.gebaeudedaten.berechnungsbasis == Lüftungsgerät.Berechnungsbasis.freie_eingabe)
            {
                Console.WriteLine("CORE-AT [" + _raum.nr + "] -- Berechnung: Freie Eingabe");
                if (_raum.luftmengeDesRaumes <= 0f)
                {
                    _raum.luftmengeDesRaumes = 0f;
                }
            }
            else
            {
                Console.WriteLine("CORE-AT [" + _raum.nr + "] -- Berechnung: DIN 1946-6");
                // This check runs again for every room calculated by DIN 1946-6, not once per
                // project.
                _tellarexProjekt.pruefeAufGeschlosseneRaeume();
                berechneRaumNachDIN1946Strich6(_tellarexProjekt, _raum, ventilatorGrundlueftung);
                Console.WriteLine("CORE-AT [" + _raum.nr + "] -- Luftmenge: " + _raum.luftmengeDesRaumes + " m³/h");
            }
        }

        private void berechneRaumNachDIN1946Strich6(Auslegungsdaten.Projekt _tellarexProjekt, Auslegungsdaten.Raum _raum, float _ventilatorGrundlueftung)
        {
            float luftmenge = 0f;
            float gesamtwert = 0f;
            Auslegungsdaten.Gebaeudedaten gebaeude = _tellarexProjekt.gebaeudedaten;
            Auslegungsdaten.Lueftungsgeraet geraet = _tellarexProjekt.geraetedaten;
            Lüftungsgerät.Lufttyp lufttyp = _raum.lufttyp;

            // With no positive base ventilation, luftmenge stays 0, so the room ends up with 0
            // plus any closed-room surcharges.
            if (_ventilatorGrundlueftung > 0f)
            {
                if (lufttyp == Lüftungsgerät.Lufttyp.abluft)
                {
                    gesamtwert = gebaeude.berechneGesamtAbluftDesGebaeudes();
                    // For TELLAREX_D_70 each extract room keeps its own extract quantity, and the ratio
                    // then gives exactly that quantity.
                    if (_tellarexProjekt.geraetedaten.IstGrundgeraet(Lüftungsgerät.Grundgeraet.TELLAREX_D_70))
                    {
                        gesamtwert = _raum.abluftmenge;
                        _ventilatorGrundlueftung = _raum.abluftmenge;
                    }
                }
                else if (lufttyp == Lüftungsgerät.Lufttyp.zuluft || lufttyp == Lüftungsgerät.Lufttyp.uebergangZL)
                {
                    // Transfer-supply rooms (uebergangZL) are weighted against the same total
                    // supply factor as ordinary supply rooms.
                    gesamtwert = gebaeude.berechneGesamtZuluftfaktorDesGebaeudes(true);
                }

                // Rooms of any other air type, or a total of 0, leave luftmenge at 0, which also
                // avoids dividing by zero below.
                if (gesamtwert > 0f)
                {
                    if (lufttyp == Lüftungsgerät.Lufttyp.abluft)
                    {
                        // The room's share of the base ventilation, for example an extract of 40
                        // out of a building total of 120 with a base of 180 gives 40 / 120 × 180 =
                        // 60; the result is rounded to 10 decimals.
                        luftmenge = (float)Math.Round((double)(_raum.get_ZulFaktor_oder_Abluftmenge() / gesamtwert * _ventilatorGrundlueftung), 10);
                    }
                    else if (lufttyp == Lüftungsgerät.Lufttyp.zuluft || lufttyp == Lüftungsgerät.Lufttyp.uebergangZL)
                    {
                        bool kleinerRaum = false;
                        // For TELLAREX_D_70, a room with at most a third of the total floor area counts
                        // as small.
                        if (_raum.flaeche / gebaeude.gesamtFlaeche <= 0.33333334f && geraet.IstGrundgeraet(Lüftungsgerät.Grundgeraet.TELLAREX_D_70))
                        {
                            kleinerRaum = true;
                        }

                        if (kleinerRaum)
                        {
                            // Small rooms are treated as at least 10 m² in the formula below.
                            float flaeche = Math.Max(10f, _raum.flaeche);
                            // For example, factor 2 and area 8 (raised to 10) give 2 × 0.5 × (10 +
                            // 10) = 20; area 30 gives 2 × 0.5 × 40 = 40.
                            luftmenge = (float)Math.Round(_raum.get_ZulFaktor_oder_Abluftmenge() * 0.5 * (flaeche + 10f), 10);
                        }
                        else
                        {
                            // For example, factor 1.5 out of a building total factor of 6 with a
                            // base of 180 gives 1.5 / 6 × 180 = 45.
                            luftmenge = (float)Math.Round((double)(_raum.get_ZulFaktor_oder_Abluftmenge() / gesamtwert * _ventilatorGrundlueftung), 10);
                        }
                    }
                }
            }

            // Copies of a closed room take the original's value and return early, so the
            // surcharges below are not added to them.
            if (_raum.geschlossen && !_raum.geschlossenerRaumOriginalRaum)
            {
                _raum.luftmengeDesRaumes = ermittleLuftmengeVomOriginalGeschlossenenRaum(_raum.parent, _raum.geschlossenerRaumGruppeId);
                return;
            }

            _raum.luftmengeDesRaumes = luftmenge;
            if (_tellarexProjekt.geschlosseneRaeumeEnthalten)
            {
                // Adds the closed supply-room surcharge and subtracts the closed extract-room
                // surcharge from the calculated quantity.
                _raum.luftmengeDesRaumes = _raum.luftmengeDesRaumes + _raum.geschlossenerZuluftraumZusatz - _raum.geschlossenerAbluftraumZusatz;
            }
        }

        /// <summary>
        /// Returns the quantity of the original room with this group id on the given floor; if
        /// several match, the last one wins, and with no match or a null floor the result is 0.
        /// </summary>
        private float ermittleLuftmengeVomOriginalGeschlossenenRaum(Auslegungsdaten.Etage _etage, int _grpID)
        {
            float luftmenge = 0f;
            if (_etage != null)
            {
                foreach (Auslegungsdaten.Raum raum in _etage.raeume)
                {
                    if (raum.geschlossenerRaumGruppeId.Equals(_grpID) && raum.geschlossenerRaumOriginalRaum)
                    {
                        luftmenge = raum.luftmengeDesRaumes;
                    }
                }
            }
            return luftmenge;
        }

        private void berechneAbluftmengeDE_AT(Auslegungsdaten.Gebaeudedaten _gebaeude)
        {
            float gesamtAbluft = _gebaeude.berechneGesamtAbluftDesGebaeudes();
            float gesamtFlaeche = _gebaeude.berechneGesamtFlaecheDesGebaeudes();
            float gesamtVolumen = _gebaeude.berechneGesamtvolumenDesGebaeudes();
            float luftwechselMenge = 0f;
            // The air change rate is 0.5 per hour, or 0.3 once the total floor area exceeds 150
            // m².
            float luftwechsel = 0.5f;
            if (gesamtFlaeche > 150f)
            {
                luftwechsel = 0.3f;
            }
            // For example, 200 m² of floor area and 500 m³ of volume give 0.3 × 500 = 150.
            luftwechselMenge = gesamtVolumen * luftwechsel;

            // When the two values are equal, neither branch runs and aussenluftGebaeude keeps its
            // previous value.
            if (luftwechselMenge > gesamtAbluft)
            {
                _gebaeude.aussenluftGebaeude = luftwechselMenge;
            }
            else if (gesamtAbluft > luftwechselMenge)
            {
                _gebaeude.aussenluftGebaeude = gesamtAbluft;
            }

            // The persons' demand is the number of persons times the numeric value of the chosen
            // per-person quantity, for example 4 × 30 = 120.
            _gebaeude.gesamtZuluftPersonen = _gebaeude.personenAnzahl * EnumHelper.GetWertVonEnum(_gebaeude.luftmengeProPerson);
            // Only when the persons' demand is higher does it replace the outside air and also set
            // aussenluftGrundlueftung; otherwise aussenluftGrundlueftung is not touched here.
            if (_gebaeude.gesamtZuluftPersonen > _gebaeude.aussenluftGebaeude)
            {
                _gebaeude.aussenluftGrundlueftung = _gebaeude.gesamtZuluftPersonen;
                _gebaeude.aussenluftGebaeude = _gebaeude.gesamtZuluftPersonen;
            }
        }
    }
}
