/*
 * Computes room air quantities for the Spanish kernel. berechneProjekt totals the Spanish values
 * of supply plus transitional-supply rooms and of extract rooms, and derives a minimum extract
 * quantity from the bedroom count. Air-change and free-input projects then go to a per-room
 * routine. For din_1946_6, one of three scaling routines brings one side of the balance up to the
 * other side's total or to the minimum. The routines write luftmengeDesRaumes straight into the
 * rooms. Without a typed room, without bedrooms, or with a minimum of 0, _berechnungNichtMoeglich
 * is set and every room is zeroed at the end.
 */
using TELLAREX.Auslegungsdaten;
using TELLAREX.Lüftungsgerät;
using System;
using System.Windows.Forms;
namespace TELLAREX.Berechnungskerne
{
    /// <summary>
    /// Berechnungskern für den Spanischen Markt
    /// </summary>
    class core_ES
    {
        #region PROPERTIES
        /// <summary>
        /// gibt zurück ob die Berechnung [false] erfolgt ist oder nicht [true]
        /// </summary>
        public bool _berechnungNichtMoeglich { get; set; }
        #endregion

        #region METHODEN
        /// <summary>
        /// die Hauptmethode die die Projektdaten übergeben bekommt
        /// </summary>
        /// <param name="_tellarexProjekt">enthält alle Projektdaten</param>
        public void berechneProjekt(Projekt _tellarexProjekt)
        {
            // The flag is reset on each call, so the state left by an earlier project cannot zero
            // this project's rooms.
            _berechnungNichtMoeglich = false;
            _tellarexProjekt.berechnungskern = Berechnungskern.es_ES;
            Gebaeudedaten geb = _tellarexProjekt.gebaeudedaten;
            Lueftungsgeraet geraet = _tellarexProjekt.geraetedaten;
            // Supply and transitional supply form one total. Both totals are taken before any room
            // is changed and later serve as the divisors of the scaling routines.
            float gesamtZULvolumen = geb.berechneGesamtLuftSpanien(Lufttyp.zuluft);
            gesamtZULvolumen += geb.berechneGesamtLuftSpanien(Lufttyp.uebergangZL);
            float gesamtABLvolumen = geb.berechneGesamtLuftSpanien(Lufttyp.abluft);
            int anzahl = _tellarexProjekt.pruefeAufAnzahlSchlafzimmerFuerSpanienauslegung();
            // A bedroom count of 0, 1, 2, or 3 and more maps to 0, 43.2, 86.4 and 118.8 m³/h.
            float minAbluftPerDefinition = ermittleMindestAbluftmengeFuerSpanien(anzahl);
            // When no room types or bedrooms are found, nothing is calculated and room values are
            // set to 0 below.
            if (pruefeObSpanienKernBerechnungMoeglichIst(_tellarexProjekt)) // prüfung ob Raumtypen enthalten sind
            {
                // Air change and free input skip the scaling. A berechnungsbasis other than the
                // three checked here leaves the flag false and every room unchanged.
                if (geb.berechnungsbasis == Berechnungsbasis.luftwechsel || geb.berechnungsbasis == Berechnungsbasis.freie_eingabe)
                {
                    foreach (Etage e in _tellarexProjekt.gebaeudedaten.etagen)
                    {
                        foreach (Raum r in e.raeume)
                        {
                            berechneFuerRaum(_tellarexProjekt, r, gesamtZULvolumen, gesamtABLvolumen, minAbluftPerDefinition);
                        }
                    }
                }
                else if (geb.berechnungsbasis == Berechnungsbasis.din_1946_6)
                {
                    if (minAbluftPerDefinition > 0)
                    {
                        // Under DIN, the larger side of the balance sets the target; if it still
                        // lies below the minimum, the rooms are scaled to the minimum instead.
                        // With 2 bedrooms (86.4), supply 100 and extract 60 scale the extract
                        // rooms to 100, while supply 70 and extract 60 scale to 86.4.
                        if (gesamtZULvolumen >= gesamtABLvolumen)
                        {
                            if (gesamtZULvolumen >= minAbluftPerDefinition)
                            {
                                // die normale Berechnung kann nach Gesamtzulufvolumen hier greifen
                                skaliereAuf__GesamtZuluftVolumen(geb, geraet, gesamtZULvolumen, gesamtABLvolumen);
                            }
                            else
                            {
                                // die normale Berechnung kann nach Mindestabluft hier greifen
                                skaliereAuf__MindestAbluft(geb, geraet, gesamtZULvolumen, gesamtABLvolumen, minAbluftPerDefinition);
                            }
                        }
                        else
                        {
                            // Extract outweighs supply here, since equal totals took the supply
                            // branch above. With 1 bedroom (43.2), supply 50 and extract 90 scale
                            // the supply rooms up to 90.
                            if (gesamtABLvolumen >= minAbluftPerDefinition)
                            {
                                // die normale Berechnung kann nach Gesamtabluftvolumen hier greifen
                                skaliereAuf__GesamtAbluftVolumen(geb, geraet, gesamtZULvolumen, gesamtABLvolumen);
                            }
                            else
                            {
                                // die normale Berechnung kann nach Mindestabluft hier greifen
                                skaliereAuf__MindestAbluft(geb, geraet, gesamtZULvolumen, gesamtABLvolumen, minAbluftPerDefinition);
                            }
                        }
                    }
                    else // sonst erfüllt kein Gerät die Vorgaben, nämlich Schlafzimmer vorhanden
                    {
                        _berechnungNichtMoeglich = true;
                    }
                }
            }
            else
            {
                // Sets the flag to true, so rooms are zeroed below.
                _berechnungNichtMoeglich = true;
            }

            // falls keine Berechnung möglich fallen dort alle Räume einfach auf 0
            if (_berechnungNichtMoeglich)
            {
                // Both the base quantity and the additive quantity are cleared on every room of
                // every floor.
                foreach (Etage e in geb.etagen)
                {
                    foreach (Raum r in e.raeume)
                    {
                        r.luftmengeDesRaumes = 0;
                        r.additiveLuftmenge = 0;
                    }
                }
            }
        }

        /// <summary>
        /// berechnet die Räume
        /// </summary>
        /// <param name="_tellarexProjekt">enthält alle Projektdaten</param>
        /// <param name="_raum"></param>
        /// <param name="_gesamtZULVolumen"></param>
        /// <param name="_gesamtABLVolumen"></param>
        /// <param name="_minAbluft"></param>
        private void berechneFuerRaum(Projekt _tellarexProjekt, Raum _raum, float _gesamtZULVolumen, float _gesamtABLVolumen, float _minAbluft)
        {
            Gebaeudedaten geb = _tellarexProjekt.gebaeudedaten;
            Lueftungsgeraet geraet = _tellarexProjekt.geraetedaten;

            Console.WriteLine("################################################");

            // Only air change and free input are handled here; under any other basis the room is
            // left as it is.
            if (geb.berechnungsbasis == Berechnungsbasis.luftwechsel)
            {
                Console.WriteLine("CORE-ES [" + _raum.nr + "] -- Berechnung: Luftwechsel");
                CalculationCore cfOne = new CalculationCore();
                cfOne.berechne_nach_Luftwechselfaktor__RAUM(_tellarexProjekt, _raum);
            }
            else if (geb.berechnungsbasis == Berechnungsbasis.freie_eingabe)
            {
                Console.WriteLine("CORE-ES [" + _raum.nr + "] -- Berechnung: Freie Eingabe");
                // Free input keeps the entered value and only lifts negative entries to 0.
                if (_raum.luftmengeDesRaumes <= 0)
                {
                    _raum.luftmengeDesRaumes = 0;
                }
            }
        }

        /// <summary>
        /// prüft ob für den Spanienmarkt Raumtypen und Schlafzimmer enthalten sind
        /// </summary>
        /// <param name="_tellarexProjekt"></param>
        /// <returns></returns>
        private bool pruefeObSpanienKernBerechnungMoeglichIst(Projekt _tellarexProjekt)
        {
            // Returns true only when at least one room has a raumtyp other than 0 and the bedroom
            // count is positive. Typed rooms without bedrooms fail, and so do bedrooms without any
            // typed room.
            bool erg = false;
            int anzSchlafzi = _tellarexProjekt.pruefeAufAnzahlSchlafzimmerFuerSpanienauslegung();
            bool enthalten = false;
            foreach (Etage e in _tellarexProjekt.gebaeudedaten.etagen)
            {
                foreach (Raum r in e.raeume)
                {
                    if ((int)r.raumtyp != 0)
                    {
                        enthalten = true;
                        // break leaves only the inner loop; the outer loop goes on over the
                        // remaining floors, but enthalten stays true.
                        break;
                    }
                }
            }
            if (enthalten)
            {
                // A negative count matches neither test and leaves erg false as well.
                if (anzSchlafzi == 0)
                {
                    erg = false;
                }
                else if (anzSchlafzi > 0)
                {
                    erg = true;
                }
            }
            return erg;
        }

        /// <summary>
        /// skaliert auf die Mindestabluft
        /// </summary>
        /// <param name="_gebaeude"></param>
        /// <param name="_geraet"></param>
        /// <param name="_gesamtZULVolumen"></param>
        /// <param name="_gesamtABLVolumen"></param>
        /// <param name="_minAbluft"></param>
        private void skaliereAuf__MindestAbluft(Gebaeudedaten _gebaeude, Lueftungsgeraet _geraet, float _gesamtZULVolumen, float _gesamtABLVolumen, float _minAbluft)
        {
            // Each extract room gets its share of the extract total times the minimum, and each
            // supply or transitional room its share of the supply total times the minimum, so both
            // sides sum to about the minimum. Rooms of any other Lufttyp are not touched.
            foreach (Etage e in _gebaeude.etagen)
            {
                foreach (Raum r in e.raeume)
                {
                    Console.WriteLine("################################################");
                    Console.WriteLine("CORE-ES [" + r.nr + "] -- Berechnung: CTE DB HS:3 2017");
                    Console.WriteLine("CORE-ES [" + r.nr + "] -- Skaliere auf MindestAbluft");
                    if (r.lufttyp == Lufttyp.abluft)
                    {
                        // With TELLAREX_D_70, rooms that have no TELLAREX-D units get zero air; otherwise
                        // all rooms scale the same way.
                        if (_geraet.IstGrundgeraet(Grundgeraet.TELLAREX_D_70) && r.tellarexDs.Count > 0)
                        {
                            // For example, an extract value of 30 of a total of 60 with a minimum
                            // of 86.4 gives 43.2, rounded to 43. Math.Round on the double rounds
                            // halves to even, so 42.5 becomes 42.
                            float erg = (r.getDinWertSpanien() / _gesamtABLVolumen) * _minAbluft;
                            r.luftmengeDesRaumes = (float)Math.Round(erg);
                        }
                        else if (_geraet.IstGrundgeraet(Grundgeraet.TELLAREX_D_70) && r.tellarexDs.Count == 0)
                        {
                            // Only this no-unit case clears the additive quantity; the scaled
                            // cases leave it as it was.
                            r.luftmengeDesRaumes = 0;
                            r.additiveLuftmenge = 0;
                        }
                        else
                        {
                            float erg = (r.getDinWertSpanien() / _gesamtABLVolumen) * _minAbluft;
                            r.luftmengeDesRaumes = (float)Math.Round(erg);
                        }
                    }
                    else if (r.lufttyp == Lufttyp.zuluft || r.lufttyp == Lufttyp.uebergangZL)
                    {
                        if (_geraet.IstGrundgeraet(Grundgeraet.TELLAREX_D_70) && r.tellarexDs.Count > 0)
                        {
                            // Supply rooms divide by the supply total, so a value of 20 of 80 with
                            // a minimum of 118.8 gives 29.7, rounded to 30.
                            float erg = (r.getDinWertSpanien() / _gesamtZULVolumen) * _minAbluft;
                            r.luftmengeDesRaumes = (float)Math.Round(erg);
                        }
                        else if (_geraet.IstGrundgeraet(Grundgeraet.TELLAREX_D_70) && r.tellarexDs.Count == 0)
                        {
                            r.luftmengeDesRaumes = 0;
                            r.additiveLuftmenge = 0;
                        }
                        else
                        {
                            float erg = (r.getDinWertSpanien() / _gesamtZULVolumen) * _minAbluft;
                            r.luftmengeDesRaumes = (float)Math.Round(erg);
                        }
                    }
                    Console.WriteLine("CORE-ES [" + r.nr + "] -- Luftmenge: " + r.luftmengeDesRaumes + " m³/h -- Additiv: " + r.additiveLuftmenge + " m³/h");
                }
            }
        }

        /// <summary>
        /// skaliert auf Basis der Gesamtzuluft
        /// </summary>
        /// <param name="_gebaeude"></param>
        /// <param name="_geraet"></param>
        /// <param name="_gesamtZULVolumen"></param>
        /// <param name="_gesamtABLVolumen"></param>
        private void skaliereAuf__GesamtZuluftVolumen(Gebaeudedaten _gebaeude, Lueftungsgeraet _geraet, float _gesamtZULVolumen, float _gesamtABLVolumen)
        {
            // Extract rooms are scaled so that their sum matches the supply total, and every other
            // room keeps its own Spanish value unrounded. Unlike skaliereAuf__MindestAbluft, the
            // else branch covers every non-extract Lufttyp, not only supply and transitional
            // supply. Devices other than TELLAREX_D_70 use the scaled or kept value whatever their
            // tellarexDs count.
            foreach (Etage e in _gebaeude.etagen)
            {
                foreach (Raum r in e.raeume)
                {
                    Console.WriteLine("################################################");
                    Console.WriteLine("CORE-ES [" + r.nr + "] -- Berechnung: CTE DB HS:3 2017");
                    Console.WriteLine("CORE-ES [" + r.nr + "] -- Skaliere auf GesamtZuluft");
                    if (r.lufttyp == Lufttyp.abluft)
                    {
                        if (_geraet.IstGrundgeraet(Grundgeraet.TELLAREX_D_70) && r.tellarexDs.Count > 0)
                        {
                            // For example, an extract value of 30 of 60 with a supply total of 100
                            // gives 50.
                            float erg = (r.getDinWertSpanien() / _gesamtABLVolumen) * _gesamtZULVolumen;
                            r.luftmengeDesRaumes = (float)Math.Round(erg);
                        }
                        else if (_geraet.IstGrundgeraet(Grundgeraet.TELLAREX_D_70) && r.tellarexDs.Count == 0)
                        {
                            r.luftmengeDesRaumes = 0;
                            r.additiveLuftmenge = 0;
                        }
                        else
                        {
                            float erg = (r.getDinWertSpanien() / _gesamtABLVolumen) * _gesamtZULVolumen;
                            r.luftmengeDesRaumes = (float)Math.Round(erg);
                        }
                    }
                    else
                    {
                        if (_geraet.IstGrundgeraet(Grundgeraet.TELLAREX_D_70) && r.tellarexDs.Count > 0)
                        {
                            // The non-extract side already has the larger total, so it keeps its
                            // own values.
                            r.luftmengeDesRaumes = r.getDinWertSpanien();
                        }
                        else if (_geraet.IstGrundgeraet(Grundgeraet.TELLAREX_D_70) && r.tellarexDs.Count == 0)
                        {
                            r.luftmengeDesRaumes = 0;
                            r.additiveLuftmenge = 0;
                        }
                        else
                        {
                            r.luftmengeDesRaumes = r.getDinWertSpanien();
                        }
                    }
                    Console.WriteLine("CORE-ES [" + r.nr + "] -- Luftmenge: " + r.luftmengeDesRaumes + " m³/h -- Additiv: " + r.additiveLuftmenge + " m³/h");
                }
            }
        }

        /// <summary>
        /// skaliert auf Basis der Gesamtabluft
        /// </summary>
        /// <param name="_gebaeude"></param>
        /// <param name="_geraet"></param>
        /// <param name="_gesamtZULVolumen"></param>
        /// <param name="_gesamtABLVolumen"></param>
        private void skaliereAuf__GesamtAbluftVolumen(Gebaeudedaten _gebaeude, Lueftungsgeraet _geraet, float _gesamtZULVolumen, float _gesamtABLVolumen)
        {
            // This mirrors the supply case: supply and transitional rooms are scaled up to the
            // extract total, and every other room, extract included, keeps its own value, with
            // TELLAREX_D_70 rooms without units zeroed on both sides.
            foreach (Etage e in _gebaeude.etagen)
            {
                foreach (Raum r in e.raeume)
                {
                    Console.WriteLine("################################################");
                    Console.WriteLine("CORE-ES [" + r.nr + "] -- Berechnung: CTE DB HS:3 2017");
                    Console.WriteLine("CORE-ES [" + r.nr + "] -- Skaliere auf GesamtAbluft");
                    if (r.lufttyp == Lufttyp.zuluft || r.lufttyp == Lufttyp.uebergangZL)
                    {
                        if (_geraet.IstGrundgeraet(Grundgeraet.TELLAREX_D_70) && r.tellarexDs.Count > 0)
                        {
                            // For example, a supply value of 20 of 60 with an extract total of 90
                            // gives 30.
                            float erg = (r.getDinWertSpanien() / _gesamtZULVolumen) * _gesamtABLVolumen;
                            r.luftmengeDesRaumes = (float)Math.Round(erg);
                        }
                        else if (_geraet.IstGrundgeraet(Grundgeraet.TELLAREX_D_70) && r.tellarexDs.Count == 0)
                        {
                            r.luftmengeDesRaumes = 0;
                            r.additiveLuftmenge = 0;
                        }
                        else
                        {
                            float erg = (r.getDinWertSpanien() / _gesamtZULVolumen) * _gesamtABLVolumen;
                            r.luftmengeDesRaumes = (float)Math.Round(erg);
                        }
                    }
                    else
                    {
                        if (_geraet.IstGrundgeraet(Grundgeraet.TELLAREX_D_70) && r.tellarexDs.Count > 0)
                        {
                            r.luftmengeDesRaumes = r.getDinWertSpanien();
                        }
                        else if (_geraet.IstGrundgeraet(Grundgeraet.TELLAREX_D_70) && r.tellarexDs.Count == 0)
                        {
                            r.luftmengeDesRaumes = 0;
                            r.additiveLuftmenge = 0;
                        }
                        else
                        {
                            r.luftmengeDesRaumes = r.getDinWertSpanien();
                        }
                    }
                    Console.WriteLine("CORE-ES [" + r.nr + "] -- Luftmenge: " + r.luftmengeDesRaumes + " m³/h -- Additiv: " + r.additiveLuftmenge + " m³/h");
                }
            }
        }

        /// <summary>
        /// ermittelt anhand der Anzahl der Schlafzimmer wieviel Abluftmenge pflicht ist
        /// </summary>
        /// <param name="_anzahl"></param>
        /// <returns></returns>
        private float ermittleMindestAbluftmengeFuerSpanien(int _anzahl)
        {
            // Any count of 3 or more falls to the default of 118.8 m³/h, and so does any negative
            // count. A count of 0 returns 0, which berechneProjekt treats as not computable under
            // DIN.
            switch (_anzahl)
            {
                case 0:
                    return 0f;
                case 1:
                    return 43.2f;
                case 2:
                    return 86.4f;
                default:
                    return 118.8f;
            }
        }
        #endregion
    }
}
