/*
 * Describes one air valve of a room: its air amount and pressure drop, a primary hose system with
 * length, bends and hoses per valve, and an optional angle adapter leading to a secondary hose
 * system with its own figures. It also holds a throttle disc and a volume-regulator position. The
 * room-based constructor takes the primary system from the project's hose system via room, floor
 * and project, unless the room sets its own. The two adapter methods derive adapter and secondary
 * system from the primary one.
 */
using System;
using TELLAREX.Lüftungsgerät;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace TELLAREX.Auslegungsdaten
{
    [Serializable]
    [XmlInclude(typeof(Raum))]
    [CLSCompliant(true)]
    public class Ventil : ICloneable
    {
        /// <summary>
        /// Not written to XML, so after loading the owning room has to be assigned again before
        /// modifiziert can reach the project.
        /// </summary>
        [XmlIgnore]
        public Raum parent { get; set; }
        public int nr { get; set; }

        private int _luftmenge;
        public int luftmenge
        {
              get { return _luftmenge; }
              set { _luftmenge = value; }
        }

        private double _deltaP;
        public double deltaP 
        {
            get { return _deltaP; }
            set { _deltaP = value;}
        }
          

        private Schlauchsysteme _Schlauch;
        public Schlauchsysteme primaerSchlauch
        {
            get { return _Schlauch; }
            set { _Schlauch = value; }
        }
        private float _schlauchlaenge;
        public float schlauchlaenge
        {
            get { return _schlauchlaenge; }
            set { _schlauchlaenge = value; }
        }
        private int _anzahlBoegenWaagerecht;
        public int anzahlBoegenWaagerecht
        {
            get { return _anzahlBoegenWaagerecht ; }
            set { _anzahlBoegenWaagerecht = value; }
        }
        private int _anzahlBoegenSenkrecht;
        public int anzahlBoegenSenkrecht
        {
            get { return _anzahlBoegenSenkrecht; }
            set { _anzahlBoegenSenkrecht = value; }
        }
        private int _anzahlSchlaeucheProVentil;
         public int anzahlSchlaeucheProVentil
        {
            get { return _anzahlSchlaeucheProVentil; }
            set { _anzahlSchlaeucheProVentil = value; }
        }
         private Winkeladapter _winkeladapter;
         public Winkeladapter winkeladapter
         {
             get { return _winkeladapter; }
             set { _winkeladapter = value; }
         }
         private Schlauchsysteme _sekundaerSchlauch;
         public Schlauchsysteme sekundaerSchlauch
         {
             get { return _sekundaerSchlauch; }
             set { _sekundaerSchlauch = value; }
         }
         private float _sekundaerSchlauchlaenge;
         public float sekundaerSchlauchlaenge
         {
             get { return _sekundaerSchlauchlaenge; }
             set { _sekundaerSchlauchlaenge = value; }
         }
         private int _sekundaerAnzBoegenWaagerecht;
         public int sekundaerAnzBoegenWaagerecht
         {
             get { return _sekundaerAnzBoegenWaagerecht; }
             set { _sekundaerAnzBoegenWaagerecht = value; }
         }
         private int _sekundaerAnzBoegenSenkrecht;
         public int sekundaerAnzBoegenSenkrecht
         {
             get { return _sekundaerAnzBoegenSenkrecht; }
             set { _sekundaerAnzBoegenSenkrecht = value; }
         }
         private int _sekundaerAnzSchlaeucheProVentil;
         public int sekundaerAnzSchlaeucheProVentil
         {
             get { return _sekundaerAnzSchlaeucheProVentil; }
             set { _sekundaerAnzSchlaeucheProVentil = value; }
         }
         private Drosselscheibe _DS;
         public Drosselscheibe drosselscheibe
         {
             get { return _DS; }
             set { _DS = value; }
         }
         private VEasy _vEasy;
         public VEasy volReglerPosition
         {
             get { return _vEasy; }
             set { _vEasy = value; }
         }

        /// <summary>
        /// A non-null room must already belong to a floor that has a project, because the project's
        /// hose system is read through that chain.
        /// </summary>
        public Ventil(Raum p_parent)
        {
            parent = p_parent;
            _DS = Drosselscheibe.keineDS;
            _vEasy = VEasy.keinVEasy;
            _deltaP = 0;

            if (parent != null)
            {
                primaerSchlauch= (Schlauchsysteme)parent.parent.Parent.schlauchsystem.SchlauchID;
                // A room-specific system overrides the project default unless it is undef.
                if (parent.individuellesSystemFuerVentil != Schlauchsysteme.undef)
                {
                    primaerSchlauch = parent.individuellesSystemFuerVentil;               
                }
            }
            else
            {
                primaerSchlauch = Schlauchsysteme.undef;
            }
            winkeladapter = Winkeladapter.undef;
            sekundaerSchlauch= Schlauchsysteme.undef;
        }
        /// <summary>
        /// Parameterless form with no room attached: both hose systems and the adapter are undef,
        /// and there is no throttle disc and no regulator.
        /// </summary>
        public Ventil()
        {
            _DS = Drosselscheibe.keineDS;
            _vEasy = VEasy.keinVEasy;
            winkeladapter = Winkeladapter.undef;
            _deltaP = 0;
            primaerSchlauch = Schlauchsysteme.undef;
            sekundaerSchlauch= Schlauchsysteme.undef;
        }

        // Simpler switch to bubble modified state to root of tree.
        public bool modifiziert { set { if (parent != null) parent.modifiziert = value; } }

        public bool istWinkeladapter(Winkeladapter adapter)
        {
            return (winkeladapter == adapter);
        }

        public void ermittleSekundaeresSchlauchsystemAnhandPrimaeremSchlauchsystem()
        {
          // Acts only when an adapter is chosen. With primary rund_75, the 50x100 adapter gives
          // flach_100 and any other adapter gives flach_140; flach_140 then uses 1 hose, while
          // flach_100 takes the primary hose count. Any other primary system leaves the secondary
          // values unchanged.
          if(winkeladapter != Winkeladapter.undef)
          {
              switch (primaerSchlauch)
              {
                  // wenn Primärsystem nicht passt, passiert nichts.
                  default:
                        break;
                  case Schlauchsysteme.rund_75:
                        if (winkeladapter == Winkeladapter._DN75_auf_50x100)
                            {sekundaerSchlauch = Schlauchsysteme.flach_100;}
                        else
                            {sekundaerSchlauch = Schlauchsysteme.flach_140;}
                        if (sekundaerSchlauch == Schlauchsysteme.flach_140)
                            {sekundaerAnzSchlaeucheProVentil = 1;}
                        else
                            {sekundaerAnzSchlaeucheProVentil = anzahlSchlaeucheProVentil;}
                        break;
                  case Schlauchsysteme.flach_100:
                         // With any adapter other than 50x100, the secondary system keeps its
                         // previous value, but the hose count is still copied.
                         if (winkeladapter == Winkeladapter._DN75_auf_50x100)
                             {sekundaerSchlauch = Schlauchsysteme.rund_75; }
                         sekundaerAnzSchlaeucheProVentil = anzahlSchlaeucheProVentil;
                         break;
                  case Schlauchsysteme.flach_140:
                        if (winkeladapter == Winkeladapter._DN75_auf_50x140)
                            {sekundaerSchlauch = Schlauchsysteme.rund_75;}
                        // Example: 40 gives 2 hoses and 35 gives 1.
                        if (luftmenge > 35)
                            {sekundaerAnzSchlaeucheProVentil = 2;}
                        else
                            {sekundaerAnzSchlaeucheProVentil = 1;}
                        break;
              }
          }
        }

        public void schalteSekundaeresSystemAnhandPrimaerem()
        {
            // Acts only when a secondary system is already set. rund_63 removes the adapter and
            // zeroes all secondary figures. rund_75, flach_100 and flach_140 force their fixed
            // adapter and secondary pair but keep the existing secondary length, bends and hose
            // count. Other primary systems change nothing.
            if (sekundaerSchlauch != Schlauchsysteme.undef)
                switch (primaerSchlauch)
                {
                    case Schlauchsysteme.rund_63:
                        winkeladapter = Winkeladapter.undef;
                        sekundaerSchlauch = Schlauchsysteme.undef;
                        sekundaerSchlauchlaenge = 0;
                        sekundaerAnzBoegenSenkrecht = 0;
                        sekundaerAnzBoegenWaagerecht = 0;
                        sekundaerAnzSchlaeucheProVentil = 0;
                        break;
                    case Schlauchsysteme.rund_75:
                        winkeladapter = Winkeladapter._DN75_auf_50x100;
                        sekundaerSchlauch = Schlauchsysteme.flach_100;
                        break;
                    case Schlauchsysteme.flach_100:
                        winkeladapter = Winkeladapter._DN75_auf_50x100;
                        sekundaerSchlauch = Schlauchsysteme.rund_75;
                        break;
                    case Schlauchsysteme.flach_140:
                        winkeladapter = Winkeladapter._DN75_auf_50x140;
                        sekundaerSchlauch = Schlauchsysteme.rund_75;
                        break;
                }
        }

        public object Clone()
        {
            // Shallow copy: the clone refers to the same parent room as the original.
            return this.MemberwiseClone();
        }
    }
}
