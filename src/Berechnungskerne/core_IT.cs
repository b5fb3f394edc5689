using TELLAREX.Auslegungsdaten;
using TELLAREX.Lüftungsgerät;
using System.Windows.Forms;

namespace TELLAREX.Berechnungskerne
{
    /// <summary>
    /// Berechnungskern für den Italienischen Markt, hier wird auf die DIN-Norm zurückgegriffen
    /// </summary>
    class core_IT
    {
        /// <summary>
        /// die Bearbeitung übernimmt der DIN-Kern der auch für Deutschland zuständig ist
        /// </summary>
        /// <param name="_tellarexProjekt"></param>
        public void berechneProjekt(Projekt _tellarexProjekt)
        {
            // The DE kernel sets de_DE, so it must run before the marker is changed to it_IT.
            core_DE cdeOne = new core_DE();
            cdeOne.berechneProjekt(_tellarexProjekt);
            _tellarexProjekt.berechnungskern = Berechnungskern.it_IT;
        }
    }
}
