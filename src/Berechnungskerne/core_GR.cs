using TELLAREX.Auslegungsdaten;
using TELLAREX.Lüftungsgerät;
using System.Windows.Forms;

namespace TELLAREX.Berechnungskerne
{
    /// <summary>
    /// der Berechnungskern für den Markt in Griechenland
    /// </summary>
    class core_GR
    {
        /// <summary>
        /// berechnet das Projekt auf Basis der DIN-Norm
        /// </summary>
        /// <param name="_tellarexProjekt"></param>
        public void berechneProjekt(Projekt _tellarexProjekt)
        {
            // Greece uses the full DE calculation, and the kernel marker is set afterwards so
            // el_GR is kept.
            core_DE cdeOne = new core_DE();
            cdeOne.berechneProjekt(_tellarexProjekt);
            _tellarexProjekt.berechnungskern = Berechnungskern.el_GR;
        }
    }
}
