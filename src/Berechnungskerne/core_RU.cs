using TELLAREX.Auslegungsdaten;
using TELLAREX.Lüftungsgerät;
using System;
using System.Windows.Forms;

namespace TELLAREX.Berechnungskerne
{
    /// <summary>
    /// der Berechnungskern für den Markt in Russland
    /// </summary>
    class core_RU
    {
        /// <summary>
        /// der Hauptpunkt in dem der DIN-Kern für die Russische Auslegung aufgerufen wird
        /// </summary>
        /// <param name="_tellarexProjekt"></param>

        public void berechneProjekt(Projekt _tellarexProjekt)
        {
            // erstmal wird der DE Kern aufgerufen um die Luftmengen aus der DIN zu berechnen
            core_DE cdeOne = new core_DE();
            // The label must be set after the DE run, because the DE kernel writes de_DE.
            cdeOne.berechneProjekt(_tellarexProjekt);
            _tellarexProjekt.berechnungskern = Berechnungskern.ru_RU;
        }
        /// <summary>
        /// die Differenz -die durch das Abrunden des so berechneten Wertes entstehen- wird
        /// je nach Anteil an der Gesamtfläche auf die einzelnen Räume aufgeteilt damit die Luft im
        /// Haus gleichmäßig verteilt wird
        /// </summary>
        /// <param name="_tellarexProjekt"></param>
        /// <param name="_differenzLuft"></param>
        private void teileDiffLuftAufAbluftraeumeAuf(Projekt _tellarexProjekt, int _differenzLuft)
        {
            // zuerst die ganzen Anteile der Räume bestimmen also prozentual
            float gesamtAbluftAnteilVonGesamtFlaeche = berechneGesamtAbluftAnteilVonGesamtFlaeche(_tellarexProjekt.gebaeudedaten);
            // Only positive differences are distributed; zero or negative leaves rooms unchanged.
            if (_differenzLuft > 0) // kann theoretisch auch < 0 sein da runden auf eine Zahl vor dem Komma
            {
                // Shares are filled only when their extract sum is 0; a zero gesamtFlaeche would
                // give infinity or NaN.
                if (gesamtAbluftAnteilVonGesamtFlaeche == 0) // kann sein das im Programmschritt zuvor noch nichts berechnet wurde
                {
                    // erst dann durchführen wenn der Anteil der Räume bestimmt wurde
                    foreach (Etage e in _tellarexProjekt.gebaeudedaten.etagen)
                    {
                        foreach (Raum r in e.raeume)
                        {
                            // Shares are percentages of the total area, set here for every room
                            // type.
                            r.anteilVonGesamtflaeche = (r.flaeche / _tellarexProjekt.gebaeudedaten.gesamtFlaeche) * 100;
                        }
                    }
                    gesamtAbluftAnteilVonGesamtFlaeche = berechneGesamtAbluftAnteilVonGesamtFlaeche(_tellarexProjekt.gebaeudedaten);
                }

                foreach (Etage e in _tellarexProjekt.gebaeudedaten.etagen)
                {
                    foreach (Raum r in e.raeume)
                    {
                        Console.WriteLine("################################################");
                        if (r.lufttyp == Lufttyp.abluft)
                        {
                            // nur Raumtyp Abluft muss etwas zugegeben werden, ein Raumtyp Zuluft aktiviert nicht die Spülung
                            if (gesamtAbluftAnteilVonGesamtFlaeche > 0)
                            {
                                // Rounding each room's part means the parts may not add up exactly
                                // to the difference. Example: 5 over three equal shares gives 2
                                // each, 6 in total.
                                r.additiveLuftmenge += checked((int)Math.Round(_differenzLuft * (r.anteilVonGesamtflaeche / gesamtAbluftAnteilVonGesamtFlaeche)));
                                Console.WriteLine("CORE-RU [" + r.nr + "] -- Raumtyp: Abluft -- Additive: " + r.additiveLuftmenge + " m³/h");
                                Console.WriteLine("CORE-RU [" + r.nr + "] -- Raumtyp: Abluft -- Gesamtluft: " + (r.luftmengeDesRaumes + r.additiveLuftmenge) + " m³/h");
                            }
                        }
                        else
                        {
                            Console.WriteLine("CORE-RU [" + r.nr + "] -- Raumtyp: Zuluft");
                            Console.WriteLine("CORE-RU [" + r.nr + "] -- Raumtyp: Zuluft -- Gesamtluft: " + r.luftmengeDesRaumes + " m³/h");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// die Summe aller Prozent der Räume in ihrer Fläche im Verhältnis zur Gesamtfläche des Gebäudes
        /// </summary>
        /// <param name="_gebaeude"></param>
        /// <returns></returns>
        private float berechneGesamtAbluftAnteilVonGesamtFlaeche(Gebaeudedaten _gebaeude)
        {
            float erg = 0;
            foreach (Etage e in _gebaeude.etagen)
            {
                foreach (Raum r in e.raeume)
                {
                    if (r.lufttyp == Lufttyp.abluft)
                    {
                        // Only extract rooms count, so this is the extract rooms' share of the
                        // total area, in percent.
                        erg += r.anteilVonGesamtflaeche;
                    }
                }
            }
            return erg;
        }
    }
}
