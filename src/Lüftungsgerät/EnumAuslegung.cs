namespace TELLAREX.Lüftungsgerät
{
    /// <summary>
    /// Spaltenanzahl in /BelriZo_main/MaschineningeneurWindow -> Lüftungsgeräte-Grid
    /// </summary>
    public enum CWLDGrid { nr, raumTyp, anzahl, ausfuehrung, verlaengerung, sensorik, luftart, etage, prozent }
    /// <summary>
    /// Spaltenanzahl in /main/MaschineningeneurWindow -> Luftvolumen- Ein-/Auslässe
    /// </summary>
    public enum LufteinAuslassGrid { nr, luftart, raumTyp, etage, luftstrom, ventile, schlaeuche, individuellerSchlauch, neu_ventilposition, neu_anschlusswinkel, neu_ventilausfuehrung, neu_vorschau_anschluss, neu_vorschau_ventil }
    /// <summary>
    /// Spaltenspaltenanzahl in main/MaschineningeneurWindow -> PushPull-Grid
    /// </summary>
    public enum TELLAREX_PP_Grid { nr, luftart, raumTyp, anzahl, luftmenge, ausfuehrung, ablv, etage, abdeckung, rbh, mauerblock, sde }
    /// <summary>
    /// Spaltenspaltenanzahl in main/MaschineningeneurWindow -> Raumdaten-Grid
    /// </summary>
    public enum RaumdatenGrid { nr, icon, raumTyp, anzPersonen, mehrAls8h, raumBez, laenge, breite, hoehe, flaeche, volumen, loeschen, teilen, schliessen }
    /// <summary>
    /// Spaltenspaltenanzahl in main/MaschineningeneurWindow -> Materialliste
    /// </summary>
    public enum MaterialGrid { posNr, artNr, bezeichnung, einzelpreis, gesamtpreis, menge, aenderung, vorschau }
}
