/*
 * Holds an air connection's type, colour, tower variant and sealing-collar flag; the constructor
 * and clear() set the same undef/false values, so a cleared instance equals a new one.
 */
namespace TELLAREX.Lüftungsgerät
{
    public class Luftanschluss
    {
        public Lüftungsgerät.Durchbruch art { get; set; }
        public Lüftungsgerät.Farbe farbe { get; set; }
        public Lüftungsgerät.TurmVariante turmvariante { get; set; }
        public bool dichtungsmanschette { get; set; }

        public Luftanschluss()
        {
            this.art = Durchbruch.undef;
            this.farbe = Farbe.undef;
            this.turmvariante = TurmVariante.undef;
            this.dichtungsmanschette = false;
        }

        public void clear()
        {
            art = Durchbruch.undef;
            farbe = Farbe.undef;
            turmvariante = TurmVariante.undef;
            dichtungsmanschette = false;
        }
    }
}
