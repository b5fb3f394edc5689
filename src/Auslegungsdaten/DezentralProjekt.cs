using System;
using System.Collections.Generic;

namespace TELLAREX.Auslegungsdaten
{
    /// <summary>
    /// Klasse ist notwendig für den Dezentralmarkt
    /// </summary>
    public class DezentralProjekt
    {
        /// <summary>
        /// die Sensorik des Dezentralen Lüftungsgeräts
        /// </summary>
        public Lüftungsgerät.Sensorik_TellarexD sensor { get; set; }
        /// <summary>
        /// die Filtersets des Dezentralen Lüftungsgeräts
        /// </summary>
        public Lüftungsgerät.Filtersets_TellarexD filter { get; set; }
        /// <summary>
        /// Verlängerung des Dezentralen Lüftungsgeräts
        /// </summary>
        public Lüftungsgerät.Verlaengerung_TellarexD blende { get; set; }
        /// <summary>
        /// das präferierte Material des Dezentralen Lüftungsgeräts
        /// </summary>
        public Lüftungsgerät.EinAuslassMaterial material { get; set; }

        /// <summary>
        /// enthält die Liste für das Zubehör
        /// </summary>
        public List<ZubehoerEintrag> zubehoer;

        #region KONSTRUKTOR
        /// <summary>
        /// setzt die Standardwerte zurück
        /// </summary>
        public DezentralProjekt()
        {
            // Defaults: no sensor, filter or extension, and an undefined material.
            sensor = Lüftungsgerät.Sensorik_TellarexD.ohne;
            filter = Lüftungsgerät.Filtersets_TellarexD.ohne;
            blende = Lüftungsgerät.Verlaengerung_TellarexD.ohne;
            material = Lüftungsgerät.EinAuslassMaterial.undef;
            // Public field that starts as an empty list; callers can replace it with null.
            zubehoer = new List<ZubehoerEintrag>();
        }
        #endregion

        #region METHODEN
        /// <summary>
        /// hinzufügen zur Zubehörliste
        /// </summary>
        /// <param name="zbe"></param>
        public void addZubehoerEintrag(ZubehoerEintrag zbe)
        {
            // Duplicates are detected by sNr only, so an entry with the same number but other data
            // is dropped.
            bool enthalten = false;
            foreach (ZubehoerEintrag ze in zubehoer)
            {
                // Throws if an existing entry's sNr is null.
                if (ze.sNr.Equals(zbe.sNr))
                {
                    enthalten = true;
                }
            }
            if (!enthalten)
            {
                zubehoer.Add(zbe);
            }
        }

        /// <summary>
        /// entfernt falls enthalten aus der Zubehörliste
        /// </summary>
        /// <param name="zbe"></param>
        public void entferneFallsEnthalten(ZubehoerEintrag zbe)
        {
            bool enthalten = false;
            foreach (ZubehoerEintrag ze in zubehoer)
            {
                if (ze.sNr.Equals(zbe.sNr))
                {
                    enthalten = true;
                }
            }
            if (enthalten)
            {
                // When several entries share the sNr, only the last one is removed.
                int position = -1;
                for (int i = 0; i < zubehoer.Count; i++)
                {
                    if (zbe.sNr.Equals(zubehoer[i].sNr))
                    {
                        position = i;
                    }
                }
                zubehoer.RemoveAt(position);
            }
        }
        #endregion
    }
}
