/*
 * Computes the design air quantities of a project for the German kernel. berechneProjekt tags the
 * project with Berechnungskern.de_DE, fills three building values in a fixed order (infiltration,
 * basic outdoor-air ventilation, building outdoor-air quantity), and then sets luftmengeDesRaumes
 * for every room, floor by floor. The building step reads aussenluftGrundlueftung, so it must
 * follow the basic-ventilation step. Each room is handled by the building's berechnungsbasis: air
 * change goes to CalculationCore, free input is kept, and every other basis takes its share of the
 * fan's basic ventilation, with closed rooms of a group copying their group's original room.
 */
using TELLAREX.Auslegungsdaten;
using TELLAREX.Lüftungsgerät;
using System;
using System.Windows.Forms;
namespace TELLAREX.Berechnungskerne
{
    /// <summary>
    /// Berechnungskern für die DIN-Norm 1946-6
    /// </summary>
    class core_DE
    {
        private bool _boolSchlafraeumeAufMindestLueftungAngepasst = false;
        private float _diffLuft = 0;

        /// <summary>
        /// berechnet das gesamte Projekt
        /// </summary>
        /// <param name="_tellarexProjekt"></param>
        public void berechneProjekt(Projekt _tellarexProjekt)
        {
            // The tag is written first; core_GR, core_IT and core_RU call this method and then
            // overwrite it with their own kernel value.
            _tellarexProjekt.berechnungskern = Berechnungskern.de_DE;

            berechneInfiltration(_tellarexProjekt.gebaeudedaten);
            berechneAussenluftGrundlueftung(_tellarexProjekt.gebaeudedaten);
            // This must run after berechneAussenluftGrundlueftung, because it reads
            // aussenluftGrundlueftung; all three building steps finish before any room is
            // computed.
            berechneGebaeudeluftmenge(_tellarexProjekt.gebaeudedaten);
            foreach (Etage e in _tellarexProjekt.gebaeudedaten.etagen)
            {
                foreach (Raum r in e.raeume)
                {
                    berechneFuerRaum(_tellarexProjekt, r);
                }
            }
            if (_boolSchlafraeumeAufMindestLueftungAngepasst)
            {
                _tellarexProjekt.gebaeudedaten.berechneGesamtZuluftDesGebaeudes();
                _tellarexProjekt.gebaeudedaten.berechneGesamtAbluftDesGebaeudes();

                if (_diffLuft > 2)
                {
                    int anzahlAbluft = _tellarexProjekt.gebaeudedaten.berechneAnzahlRaeume(Lufttyp.abluft);
                    foreach (Etage e in _tellarexProjekt.gebaeudedaten.etagen)
                    {
                        foreach (Raum r in e.raeume)
                        {
                            if (r.lufttyp == Lufttyp.abluft)
                            {
                                r.additiveLuftmenge = _diffLuft / anzahlAbluft;
                            }
                        }
                    }
                }
                _boolSchlafraeumeAufMindestLueftungAngepasst = false;
                _diffLuft = 0;
            }
        }

        /// <summary>
        /// die Berechnung der einzelnen Räume
        /// </summary>
        /// <param name="_tellarexProjekt"></param>
        /// <param name="_raum"></param>
        private void berechneFuerRaum(Projekt _tellarexProjekt, Raum _raum)
        {
            Console.WriteLine("################################################");

            // Fetched again for every room; only the DIN branch uses it, as the total that is
            // shared out among the rooms.
            float ventilatorGrundlueftung = _tellarexProjekt.gebaeudedaten.berechneVentilatorGrundlueftung();

            if (_tellarexProjekt.gebaeudedaten.berechnungsbasis == Berechnungsbasis.luftwechsel)
            {
                Console.WriteLine("CORE-DE [" + _raum.nr + "] -- Berechnung: Luftwechsel");
                CalculationCore cfOne = new CalculationCore();
                cfOne.berechne_nach_Luftwechselfaktor__RAUM(_tellarexProjekt, _raum);
            }
            else if (_tellarexProjekt.gebaeudedaten.berechnungsbasis == Berechnungsbasis.freie_eingabe)
            {
                Console.WriteLine("CORE-DE [" + _raum.nr + "] -- Berechnung: Freie Eingabe");
                // Free input keeps the entered value and only lifts negative entries to 0, so -5
                // becomes 0 and 12 stays 12.
                if (_raum.luftmengeDesRaumes <= 0)
                {
                    _raum.luftmengeDesRaumes = 0;
                }
            }
            else
            {
                // The else branch covers din_1946_6 and any other basis value.
                Console.WriteLine("CORE-DE [" + _raum.nr + "] -- Berechnung: DIN 1946-6");
                _tellarexProjekt.pruefeAufGeschlosseneRaeume();
                // With a minimum of 0, the clamp at the end of berechneRaumNachDIN1946Strich6
                // never applies to rooms handled here.
                float minLuftmenge = 0;
                berechneRaumNachDIN1946Strich6(_tellarexProjekt, _raum, ventilatorGrundlueftung, minLuftmenge);
                Console.WriteLine("CORE-DE [" + _raum.nr + "] -- Luftmenge: " + _raum.luftmengeDesRaumes + " m³/h");
            }
        }


        /// <summary>
        /// die Berechnung anhand der DIN-Norm für einen Raum
        /// </summary>
        /// <param name="_tellarexProjekt"></param>
        /// <param name="_raum"></param>
        /// <param name="_ventilatorGrundlueftung"></param>
        /// <param name="_minLuftmenge"></param>
        private void berechneRaumNachDIN1946Strich6(Projekt _tellarexProjekt, Raum _raum, Single _ventilatorGrundlueftung, float _minLuftmenge)
        {
            // erg stays 0 when the basic ventilation is not positive, when the total below is 0,
            // or when the room's Lufttyp is neither extract, supply nor transitional supply.
            float erg = 0;

            float gesamtVolumen = 0;
            Gebaeudedaten obj = _tellarexProjekt.gebaeudedaten;
            Lueftungsgeraet geraet = _tellarexProjekt.geraetedaten;
            Lufttyp typ = _raum.lufttyp;

            if (_ventilatorGrundlueftung > 0)
            {
                if (typ == Lufttyp.abluft)
                {
                    gesamtVolumen = obj.berechneGesamtAbluftDesGebaeudes();
                    // For TELLAREX_D_70 the share becomes room/room = 1, so an extract room gets its
                    // own value multiplied by its own abluftmenge.
                    if (_tellarexProjekt.geraetedaten.IstGrundgeraet(Grundgeraet.TELLAREX_D_70))
                    {
                        gesamtVolumen = _raum.abluftmenge;
                        _ventilatorGrundlueftung = _raum.abluftmenge;
                    }
                }
                else if ((typ == Lufttyp.zuluft) || (typ == Lufttyp.uebergangZL))
                {
                    // Supply and transitional supply rooms divide by the building's sum of supply
                    // factors, so each room's share is its factor over that sum.
                    gesamtVolumen = obj.berechneGesamtZuluftfaktorDesGebaeudes(true);
                }

                if (gesamtVolumen > 0) // division by 0 ist von zweifelhaftem wert
                {
                    if (typ == Lufttyp.abluft)
                    {
                        // The share times the fan total, rounded to 10 decimals. For example, an
                        // extract value of 40 of a building total of 120 with 90 m³/h gives 40 /
                        // 120 * 90 = 30 m³/h.
                        erg = (float)Math.Round((_raum.get_ZulFaktor_oder_Abluftmenge() / gesamtVolumen) * _ventilatorGrundlueftung, 10);
                    }
                    else if ((typ == Lufttyp.zuluft) || (typ == Lufttyp.uebergangZL))
                    {
                        bool kleinkue = false;
                        // A TELLAREX_D_70 supply room counts as small when its area is at most a
                        // third of the building area; 20 m² of 80 m² gives 0.25, which qualifies.
                        if (_raum.flaeche / obj.gesamtFlaeche <= 0.33333334f && geraet.IstGrundgeraet(Grundgeraet.TELLAREX_D_70))
                        {
                            kleinkue = true;
                        }

                        if (kleinkue)
                        {
                            float f = Math.Max(10.0f, _raum.flaeche);
                            // Small rooms ignore the fan total. The area is raised to at least 10,
                            // the result is factor * 0.5 * (area + 10), and it is rounded to a
                            // whole number. Factor 1 with 8 m² gives 0.5 * 20 = 10, and with 16 m²
                            // it gives 0.5 * 26 = 13.
                            erg = (float)Math.Round((_raum.get_ZulFaktor_oder_Abluftmenge() * 0.5) * (f + 10.0f));
                        }
                        else
                        {
                            erg = (float)Math.Round((_raum.get_ZulFaktor_oder_Abluftmenge() / gesamtVolumen) * _ventilatorGrundlueftung, 10);
                        }
                    }
                }
            }

            if (_raum.geschlossen && !_raum.geschlossenerRaumOriginalRaum)
            {
                // A closed room that is not its group's original takes the current
                // luftmengeDesRaumes of the original in the Etage given by parent. That value is
                // read as it stands, so it is this run's result only if the original comes earlier
                // in that room list.
                _raum.luftmengeDesRaumes = ermittleLuftmengeVomOriginalGeschlossenenRaum(_raum.parent, _raum.geschlossenerRaumGruppeId);
            }
            else
            {
                _raum.luftmengeDesRaumes = erg;

                if (_tellarexProjekt.geschlosseneRaeumeEnthalten)
                {
                    // In projects with closed rooms, every room that does not copy adds its supply
                    // surcharge and subtracts its extract surcharge, so 30 + 5 - 2 gives 33.
                    _raum.luftmengeDesRaumes = _raum.luftmengeDesRaumes + _raum.geschlossenerZuluftraumZusatz - _raum.geschlossenerAbluftraumZusatz;
                }
            }

            if (_minLuftmenge > 0 && _raum.luftmengeDesRaumes < _minLuftmenge)
            {
                _raum.luftmengeDesRaumes = _minLuftmenge;
            }
        }

        /// <summary>
        /// ermittelt aus den angegebenen Parametern das der gesuchte Raum maßgeblich ist
        /// für den weitere Raums die zu einer Gruppe gehören
        /// </summary>
        /// <param name="_etage"></param>
        /// <param name="_grpID"></param>
        /// <returns></returns>
        private float ermittleLuftmengeVomOriginalGeschlossenenRaum(Etage _etage, int _grpID)
        {
            // Returns 0 when the floor is null or holds no original room of the group; if several
            // rooms are marked as original, the last one in the list wins.
            float erg = 0;
            if (_etage != null)
            {
                foreach (Raum r in _etage.raeume)
                {
                    if (r.geschlossenerRaumGruppeId.Equals(_grpID) && r.geschlossenerRaumOriginalRaum)
                    {
                        erg = r.luftmengeDesRaumes;
                    }
                }
            }
            return erg;
        }

        /// <summary>
        /// die Berechnung der Infiltration
        /// </summary>
        /// <param name="_gebaeude"></param>
        private void berechneInfiltration(Gebaeudedaten _gebaeude)
        {
            // The three named bases store 0 and skip the formula; only any other berechnungsbasis
            // reaches the calculation below.
            if (_gebaeude.berechnungsbasis == Berechnungsbasis.luftwechsel || _gebaeude.berechnungsbasis == Berechnungsbasis.din_1946_6 || _gebaeude.berechnungsbasis == Berechnungsbasis.freie_eingabe)
            {
                _gebaeude.infiltration = 0;
                return;
            }
            else
            {
                double luftdichtheit, wertLB;
                double n50 = 1.0;
                double luftdichtheitsExponent = 0.66666;
                if (_gebaeude.gebaeudeLage.windStark)
                {
                    luftdichtheit = 4;
                }
                else
                {
                    luftdichtheit = 2;
                }
                // With a measured value, both n50 and the exponent come from the measurement;
                // mitVorgabe and any other variant keep n50 = 1 and the exponent 0.66666.
                if (_gebaeude.luftdichtheit.variante == Luftdichtheitsrechnung.mitVorgabe)
                {
                    n50 = 1;
                }
                else if (_gebaeude.luftdichtheit.variante == Luftdichtheitsrechnung.mitMesswert)
                {
                    n50 = _gebaeude.luftdichtheit.messwert;
                    luftdichtheitsExponent = _gebaeude.luftdichtheit.druckexponent;
                }
                wertLB = luftdichtheit / 50;
                // The power is narrowed to float before it is stored back; for 2 / 50 = 0.04 with
                // exponent 0.66666 it is about 0.117.
                wertLB = (float)Math.Pow(wertLB, luftdichtheitsExponent);
                _gebaeude.berechneGesamtvolumenDesGebaeudes();
                // The result is 0.45 * volume * n50 * term, rounded to 2 decimals. A 250 m³
                // building on a calm site with default values gives 0.45 * 250 * 1 * 0.117 ≈
                // 13.16.
                _gebaeude.infiltration = Math.Round(0.45f * _gebaeude.gesamtVolumen * n50 * wertLB, 2);
            }
        }

        /// <summary>
        /// die Berechnung der Aussenluftgrundlüftung
        /// </summary>
        /// <param name="_gebaeude"></param>
        private void berechneAussenluftGrundlueftung(Gebaeudedaten _gebaeude)
        {
            // The area fed into the formula is held within 20..210 m²; each started 10 m² above
            // 210 adds a flat 4 m³/h instead.
            _gebaeude.aussenluftGrundlueftung = 0;
            float wohrAr = _gebaeude.berechneGesamtFlaecheDesGebaeudes();
            float c = 0;
            if (wohrAr < 20)
            {
                wohrAr = 20;
            }
            else if (wohrAr > 210)
            {
                float a = wohrAr - 210;
                wohrAr = 210;
                // For example, 235 m² leaves 25 m² over the cap; Ceiling(2.5) = 3, so c = 12.
                c = (float)Math.Ceiling(a / 10) * 4;
            }
            // Quadratic in the capped area: 20 m² gives -0.8 + 23 + 11 = 33.2, and 210 m² gives
            // -88.2 + 241.5 + 11 = 164.3, so 235 m² ends at 164.3 + 12 = 176.3.
            _gebaeude.aussenluftGrundlueftung = 0 - 0.0020f * (wohrAr * wohrAr) + 1.15f * wohrAr + 11;
            if (c >= 0)
            {
                _gebaeude.aussenluftGrundlueftung += c;
            }
            if (_gebaeude.aussenluftGrundlueftung < 30 && _gebaeude.aussenluftGrundlueftung > 0)
            {
                _gebaeude.aussenluftGrundlueftung = 30;
            }
        }

        /// <summary>
        /// die Berechnung der Gebäudeaussenluftmenge
        /// </summary>
        /// <param name="_gebaeude"></param>
        private void berechneGebaeudeluftmenge(Gebaeudedaten _gebaeude)
        {
            // Called before gesamtAbluft is read on the next line; its return value is discarded.
            _gebaeude.berechneGesamtAbluftDesGebaeudes();
            float f1 = Math.Min(_gebaeude.aussenluftGrundlueftung * 1.2f, _gebaeude.gesamtAbluft);
            // The building quantity lies between the basic value and 1.2 times it, and the extract
            // total decides where. With a basic value of 100, an extract of 110 gives 110, 150
            // gives 120, and 80 gives 100.
            _gebaeude.aussenluftGebaeude = Math.Max(_gebaeude.aussenluftGrundlueftung, f1);

            if (_gebaeude.berechnungsbasis == Berechnungsbasis.din_1946_6)
            {
                // Under DIN, the person demand (persons times the value EnumHelper returns for
                // luftmengeProPerson) replaces the quantity when it is larger. If the product is
                // integral, checked makes an overflow throw OverflowException instead of wrapping.
                _gebaeude.gesamtZuluftPersonen = checked(_gebaeude.personenAnzahl * EnumHelper.GetWertVonEnum(_gebaeude.luftmengeProPerson));
                if (_gebaeude.gesamtZuluftPersonen > _gebaeude.aussenluftGebaeude)
                {
                    _gebaeude.aussenluftGebaeude = _gebaeude.gesamtZuluftPersonen;
                }
            }
            else if (_gebaeude.berechnungsbasis == Berechnungsbasis.luftwechsel)
            {
                // For air change, the quantity is multiplied by the building's factor, so 120 *
                // 0.5 = 60; any other basis keeps the value set above.
                _gebaeude.aussenluftGebaeude *= _gebaeude.luftwechselfaktor;
            }
        }
    }
}
