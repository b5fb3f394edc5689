/*
 * Models one room of a ventilation design and derives its air demand and its valves. Setting a
 * room type through setzeRaumtypMitDazugehoerigemLufttyp chooses supply, exhaust or transition and
 * fills zuluftfaktor or abluftmenge plus default valve settings. getDinWert,
 * get_ZulFaktor_oder_Abluftmenge and getDinWertSpanien turn these into a flow value scaled by
 * teilluftfaktor. berechneRaum finalizes luftmengeDesRaumes by rounding it up, and then
 * BerechnungVentileMitVentilbegrenzung splits it into Ventil objects with a flow and a hose count
 * each, carrying installation data over from the previous list by position. Many methods reach the
 * floor and the project through parent and parent.Parent, so both must be set before those methods
 * run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace TELLAREX.Auslegungsdaten
{
    /// <summary>
    /// Enthaelt Daten ueber einen Raum
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(Ventil))]
    [XmlInclude(typeof(TELLAREX.Auslegungsdaten.Tuer))]
    [CLSCompliant(true)]
    public class Raum : ICloneable
    {
        /// <summary>
        /// Floor that owns the room. It is excluded from XML serialization, so a deserialized room
        /// has no floor until one is assigned, and every method that reads parent.Parent needs it.
        /// </summary>
        [XmlIgnore]
        public Etage parent { get; set; }
        public String raumbezeichnung { get; set; }
        public String raumbezeichnungZusatz { get; set; }
        /// <summary>
        /// Share of the computed flow that the room takes. getDinWert,
        /// get_ZulFaktor_oder_Abluftmenge and getDinWertSpanien multiply by it only when it is
        /// positive, so 0 means no scaling.
        /// </summary>
        public float teilluftfaktor { get; set; }
        /// <summary>
        /// Room number. The floor constructor builds it from the floor code and the room count, and
        /// getDinWertSpanien compares it with the project's main bedroom number.
        /// </summary>
        public String nr { get; set; }
        public float laenge { get; set; }
        public float breite { get; set; }
        public float hoehe { get; set; }
        /// <summary>
        /// Area in whole square meters after berechneFlaecheVomRaum. It is the input for
        /// berechneVolumenVomRaum and for the per-area exhaust value in getDinWertSpanien.
        /// </summary>
        public float flaeche { get; set; }
        public float volumen { get; set; }
        /// <summary>
        /// Valve defaults written by the room-type methods. Transition types and unknown types
        /// reset all four to undef.
        /// </summary>
        public TELLAREX.Lüftungsgerät.Ventilausfuehrung ventilausfuehrung { get; set; }
        public TELLAREX.Lüftungsgerät.Ventilstellung ventilstellung { get; set; }
        public TELLAREX.Lüftungsgerät.Ventilposition ventilposition { get; set; }
        public TELLAREX.Lüftungsgerät.Anschlusswinkel ventilanschlusswinkel { get; set; }
        /// <summary>
        /// Valves of the room. BerechnungVentileMitVentilbegrenzung replaces this list with a newly
        /// built one, and the counting members sum over it, weighting each valve by
        /// anzahlSchlaeucheProVentil.
        /// </summary>
        public List<Ventil> ventile { get; set; }
        public List<Tuer> tueren { get; set; }
        public List<DezentralProjekt> tellarexDs { get; set; }
        /// <summary>
        /// Assigning raumtyp directly leaves lufttyp, zuluftfaktor and abluftmenge as they were;
        /// setzeRaumtypMitDazugehoerigemLufttyp updates them together.
        /// </summary>
        public TELLAREX.Lüftungsgerät.Raumtyp raumtyp { get; set; }
        public TELLAREX.Lüftungsgerät.Lufttyp lufttyp { get; set; }
        /// <summary>
        /// Supply factor taken from the room type table. It is 0 for exhaust rooms and for types
        /// outside the supply table.
        /// </summary>
        public float zuluftfaktor { get; set; }
        /// <summary>
        /// Manually chosen supply factor, kept within a band around zuluftfaktor by
        /// setzeManuellenZuluftfaktor. A value of 0 means none; any positive value replaces
        /// zuluftfaktor in get_ZulFaktor_oder_Abluftmenge.
        /// </summary>
        public float zuluftfaktor_manuellgeaendert { get; set; }
        /// <summary>
        /// Exhaust quantity taken from the room type table. It is reset to 0 when the room becomes
        /// a supply room.
        /// </summary>
        public float abluftmenge { get; set; }
        /// <summary>
        /// Hose system for this room's valves. The value undef means the project's hose system is
        /// used instead.
        /// </summary>
        public TELLAREX.Lüftungsgerät.Schlauchsysteme individuellesSystemFuerVentil { get; set; }
        public Boolean manuellGeaendert { get; set; }
        /// <summary>
        /// Filled by fuegeRaumPPSystemAnhandStandardVorgabeHinzu while it is null; an existing
        /// device is not replaced there.
        /// </summary>
        public PushPull pushpullGeraet { get; set; }
        public int GeteilterRaumGruppeId { get; set; }
        public Boolean laengerAlsBreit { get; set; }
        public Boolean geschlossen { get; set; }
        /// <summary>
        /// Number of a closed-room group. ermittleLuftmengeVomOriginalGeschlossenenRaum looks for
        /// the room of the group that has geschlossenerRaumOriginalRaum set.
        /// </summary>
        public int geschlossenerRaumGruppeId { get; set; }
        public Boolean geschlossenerRaumOriginalRaum { get; set; }
        public float geschlossenerZuluftraumZusatz { get; set; }
        public float geschlossenerAbluftraumZusatz { get; set; }
        /// <summary>
        /// Air quantity of the room. berechneRaum rounds it up, and
        /// BerechnungVentileMitVentilbegrenzung splits it across the valves.
        /// </summary>
        public float luftmengeDesRaumes { get; set; }
        public float additiveLuftmenge { get; set; }
        public float anteilVonGesamtflaeche { get; set; }

        /// <summary>
        /// Konstruktor (das parent-Attribut wird auf null gesetzt)
        /// </summary>
        public Raum()
        {
            // This parameterless constructor is the one XmlSerializer needs. It leaves parent null
            // and nr unset, so the room must be attached to a floor before any calculation that
            // reads parent.Parent.
            laengerAlsBreit = true;
            this.parent = null;
            lufttyp = TELLAREX.Lüftungsgerät.Lufttyp.undef;
            ventilausfuehrung = TELLAREX.Lüftungsgerät.Ventilausfuehrung.undef;
            ventilstellung = TELLAREX.Lüftungsgerät.Ventilstellung.undef;
            ventilposition = TELLAREX.Lüftungsgerät.Ventilposition.undef;
            ventilanschlusswinkel = Lüftungsgerät.Anschlusswinkel.undef;
            ventile = new List<Ventil>();
            tueren = new List<Tuer>();
            individuellesSystemFuerVentil = Lüftungsgerät.Schlauchsysteme.undef;
            tellarexDs = new List<DezentralProjekt>();
            manuellGeaendert = false;
            raumbezeichnungZusatz = "";
            pushpullGeraet = null;
            geschlossen = false;
        }

        /// <summary>
        /// Konstruktor (das parent-Attribut wird auf den uebergebenen Parameter gesetzt)
        /// </summary>
        /// <param name="p_parent"></param>
        public Raum(Etage p_parent)
        {
          
            laengerAlsBreit = true;
            this.parent = p_parent;
            // nr is the floor code followed by the floor's room count plus one, taken at
            // construction. If the code were "X" and the floor had three rooms, nr would be "X4".
            // The constructor does not add the room to raeume, so two rooms created before either
            // is added get the same number. A null p_parent throws on this line.
            this.nr = p_parent.getEtagenKuerzel() + (p_parent.raeume.Count + 1);
            lufttyp = TELLAREX.Lüftungsgerät.Lufttyp.undef;
            ventilausfuehrung = TELLAREX.Lüftungsgerät.Ventilausfuehrung.undef;
            ventilstellung = TELLAREX.Lüftungsgerät.Ventilstellung.undef;
            ventilposition = TELLAREX.Lüftungsgerät.Ventilposition.undef;
            ventilanschlusswinkel = Lüftungsgerät.Anschlusswinkel.undef;
            ventile = new List<Ventil>();
            tueren = new List<Tuer>();
            individuellesSystemFuerVentil = Lüftungsgerät.Schlauchsysteme.undef;
            tellarexDs = new List<DezentralProjekt>();
            manuellGeaendert = false;
            raumbezeichnungZusatz = "";
            pushpullGeraet = null;
            geschlossen = false;
        }

        /// <summary>
        /// Gibt die Anzahl Schlaeuche aus, die benoetigt werden, 
        /// um den Raum anzubinden.
        /// </summary>
        public int Anzahl_schläuche
        {
            get
            {
                // Sums the hoses per valve over all valves; with no valves the result is 0.
                int tmpZahl = 0;
                for (int i = 0; i < ventile.Count; i++)
                {
                    tmpZahl = tmpZahl + ventile[i].anzahlSchlaeucheProVentil;
                }
                return tmpZahl;
            }
        }

        /// <summary>
        /// Berechnet die Gesamtschlauchlaenge im Raum.
        /// </summary>
        public float Schlauchlaenge
        {
            get
            {
                // Each valve's hose length counts once per hose. For example, a valve of 10 with
                // two hoses and a valve of 6 with one hose give 26.
                float tmpZahl = 0;
                foreach (Ventil v in this.ventile)
                {
                    tmpZahl += (v.schlauchlaenge * v.anzahlSchlaeucheProVentil);
                }
                return tmpZahl;
            }
        }

        /// <summary>
        /// Ueberprueft, ob es sich um ein Uebergangselement handelt.
        /// </summary>
        /// <returns>true, wenn es sich um ein Uebergangselement handelt.</returns>
        public bool istUebergang()
        {
            // The result depends on raumtyp alone. It matches lufttyp uebergang only after
            // setzeRaumtypMitDazugehoerigemLufttyp has set both.
            if (this.raumtyp.Equals(TELLAREX.Lüftungsgerät.Raumtyp.diele) ||
                this.raumtyp.Equals(TELLAREX.Lüftungsgerät.Raumtyp.windfang) ||
                this.raumtyp.Equals(TELLAREX.Lüftungsgerät.Raumtyp.flurUebergang))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Setzt den Raumtyp und passt
        /// damit den Lufttyp und den Zuluftfaktor an.
        /// </summary>
        /// <param name="typ">Der Raumtyp</param>
        public void setzeRaumtypMitDazugehoerigemLufttyp(TELLAREX.Lüftungsgerät.Raumtyp typ)
        {
            // The type is stored first. The call on the next line dereferences parent and
            // parent.Parent, so a room without a floor or a project throws there, with raumtyp
            // already changed.
            this.raumtyp = typ;
            this.parent.Parent.IstProjektZentral();
            // Supply types get lufttyp zuluft plus a supply factor and valve defaults. Exhaust
            // types get abluft plus an exhaust quantity and valve defaults. Transition types get
            // uebergang with all four valve settings reset, while zuluftfaktor and abluftmenge
            // stay as they were. Any other type sets lufttyp and the valve settings to undef in
            // the same way.
            switch (typ)
            {
                case TELLAREX.Lüftungsgerät.Raumtyp.wohnzimmer:
                case TELLAREX.Lüftungsgerät.Raumtyp.kinderzimmer:
                case TELLAREX.Lüftungsgerät.Raumtyp.schlafzimmer:
                case TELLAREX.Lüftungsgerät.Raumtyp.esszimmer:
                case TELLAREX.Lüftungsgerät.Raumtyp.arbeitszimmer:
                case TELLAREX.Lüftungsgerät.Raumtyp.gaestezimmer:
                case TELLAREX.Lüftungsgerät.Raumtyp.allgZuluftraum:
                        this.lufttyp = TELLAREX.Lüftungsgerät.Lufttyp.zuluft;
                        setzeZuluftfaktorFuerZuluftraum(typ);
                        break;
                case TELLAREX.Lüftungsgerät.Raumtyp.kellerraum:
                case TELLAREX.Lüftungsgerät.Raumtyp.wc:
                case TELLAREX.Lüftungsgerät.Raumtyp.hauswirtschaftsraum:
                case TELLAREX.Lüftungsgerät.Raumtyp.allgAbluftraum:
                case TELLAREX.Lüftungsgerät.Raumtyp.flurAbluft:
                case TELLAREX.Lüftungsgerät.Raumtyp.kueche:
                case TELLAREX.Lüftungsgerät.Raumtyp.bad_dusche:
                case TELLAREX.Lüftungsgerät.Raumtyp.sauna:
                case TELLAREX.Lüftungsgerät.Raumtyp.abstellraum:
                case TELLAREX.Lüftungsgerät.Raumtyp.ankleideraum:
                case TELLAREX.Lüftungsgerät.Raumtyp.kueche_mit_gasherd:
                case TELLAREX.Lüftungsgerät.Raumtyp.waeschetrocknung:
                        this.lufttyp = TELLAREX.Lüftungsgerät.Lufttyp.abluft;
                        setzeAbluftmengeFuerAbluftraum(typ);
                        break;
                case TELLAREX.Lüftungsgerät.Raumtyp.windfang:
                case TELLAREX.Lüftungsgerät.Raumtyp.diele:
                case TELLAREX.Lüftungsgerät.Raumtyp.flurUebergang:
                        this.lufttyp = TELLAREX.Lüftungsgerät.Lufttyp.uebergang;
                        this.ventilausfuehrung = TELLAREX.Lüftungsgerät.Ventilausfuehrung.undef;
                        this.ventilstellung = TELLAREX.Lüftungsgerät.Ventilstellung.undef;
                        this.ventilposition = TELLAREX.Lüftungsgerät.Ventilposition.undef;
                        this.ventilanschlusswinkel = Lüftungsgerät.Anschlusswinkel.undef;
                        break;
                default:
                        this.lufttyp = TELLAREX.Lüftungsgerät.Lufttyp.undef;
                        this.ventilausfuehrung = TELLAREX.Lüftungsgerät.Ventilausfuehrung.undef;
                        this.ventilstellung = TELLAREX.Lüftungsgerät.Ventilstellung.undef;
                        this.ventilposition = TELLAREX.Lüftungsgerät.Ventilposition.undef;
                        this.ventilanschlusswinkel = Lüftungsgerät.Anschlusswinkel.undef;
                        break;
            }
        }

        /// <summary>
        /// Setzt die Parameter fuer einen Zuluftraum
        /// </summary>
        /// <param name="typ">Der Raumtyp</param>
        private void setzeZuluftfaktorFuerZuluftraum(TELLAREX.Lüftungsgerät.Raumtyp typ)
        {
            // A supply room has no exhaust quantity. The factor comes from the central table
            // because true is passed, and the valve settings get supply defaults.
            // zuluftfaktor_manuellgeaendert is not touched here, so a manual value from before
            // survives a change of type.
            this.abluftmenge = 0;
            passeZuluftfaktorenDemGeraeteTypAn(typ, true);
            this.ventilstellung = TELLAREX.Lüftungsgerät.Ventilstellung.undef;
            this.ventilposition = TELLAREX.Lüftungsgerät.Ventilposition.decke_wand;
            this.ventilanschlusswinkel = Lüftungsgerät.Anschlusswinkel._90G;
            this.ventilausfuehrung = TELLAREX.Lüftungsgerät.Ventilausfuehrung.uniair_rund;
        }
        
        /// <summary>
        /// Passt die Zuluftfaktoren an den Geraetetypen an
        /// </summary>
        /// <param name="typ">Der zu setzende Raumtyp</param>
        /// <param name="zentral">true bedeutet, dass ein zentrales Geraet vorliegt</param>
        public void passeZuluftfaktorenDemGeraeteTypAn(TELLAREX.Lüftungsgerät.Raumtyp typ, bool zentral = true)
        {
            // With a central unit the factor depends on the type, from 3 for wohnzimmer down to
            // 1.5, and 0 for types not listed.
            if (zentral)
            {
                switch (typ)
                {
                    case TELLAREX.Lüftungsgerät.Raumtyp.wohnzimmer:
                        this.zuluftfaktor = 3;
                        break;
                    case TELLAREX.Lüftungsgerät.Raumtyp.kinderzimmer:
                        this.zuluftfaktor = 2f;
                        break;
                    case TELLAREX.Lüftungsgerät.Raumtyp.schlafzimmer:
                        this.zuluftfaktor = 2;
                        break;
                    case TELLAREX.Lüftungsgerät.Raumtyp.esszimmer:
                        this.zuluftfaktor = 1.5f;
                        break;
                    case TELLAREX.Lüftungsgerät.Raumtyp.arbeitszimmer:
                        this.zuluftfaktor = 1.5f;
                        break;
                    case TELLAREX.Lüftungsgerät.Raumtyp.gaestezimmer:
                        this.zuluftfaktor = 1.5f;
                        break;
                    case TELLAREX.Lüftungsgerät.Raumtyp.allgZuluftraum:
                        this.zuluftfaktor = 1.5f;
                        break;
                    default:
                        this.zuluftfaktor = 0;
                        break;
                }
            }
            else
            {
                // Without a central unit every type gets 3, including types that are not supply
                // rooms.
                this.zuluftfaktor = 3;
            }
        }

        /// <summary>
        /// Fuegt automatisch einen PushPull-Raum anhand des uebergebenen Raumtypen hinzu.
        /// </summary>
        /// <param name="typ">Der Raumtyp</param>
        public void fuegeRaumPPSystemAnhandStandardVorgabeHinzu(TELLAREX.Lüftungsgerät.Raumtyp typ)
        {
            // This runs only when no pushpullGeraet exists, so an existing device is left as it
            // is. A new device is first cleared and then configured by the typ argument,
            // independent of lufttyp.
            if (this.pushpullGeraet == null)
            {
                 this.pushpullGeraet = new PushPull();
                pushpullGeraet.clearPPEinstellungen();

                switch (typ)
                {
                    case TELLAREX.Lüftungsgerät.Raumtyp.wohnzimmer:
                    case TELLAREX.Lüftungsgerät.Raumtyp.kinderzimmer:
                    case TELLAREX.Lüftungsgerät.Raumtyp.schlafzimmer:
                    case TELLAREX.Lüftungsgerät.Raumtyp.esszimmer:
                    case TELLAREX.Lüftungsgerät.Raumtyp.arbeitszimmer:
                    case TELLAREX.Lüftungsgerät.Raumtyp.gaestezimmer:
                    case TELLAREX.Lüftungsgerät.Raumtyp.allgZuluftraum:
                        pushpullGeraet.grundgeraet = TELLAREX.Lüftungsgerät.Anschlussvariante.pp45;
                        pushpullGeraet.aussenabdeckung = TELLAREX.Lüftungsgerät.PP_Abdeckung.kunststoff;
                        pushpullGeraet.abluftventi = TELLAREX.Lüftungsgerät.PP_Abluftventi.ohne;
                        this.pushpullGeraet.mitRC = false;
                        this.pushpullGeraet.rohbauhuelse = true;
                        this.pushpullGeraet.mauernblock = false;
                        this.pushpullGeraet.schalldaemmelement = false;
                        this.pushpullGeraet.anzahl = 1;
                        // Supply devices compute their air quantities from the project, so
                        // parent.Parent must be set at this point.
                        this.pushpullGeraet.berechneLuftmengenNeuZuluft(this.parent.Parent);
                        break;
                    case  TELLAREX.Lüftungsgerät.Raumtyp.kellerraum:
                    case TELLAREX.Lüftungsgerät.Raumtyp.hauswirtschaftsraum:
                    case TELLAREX.Lüftungsgerät.Raumtyp.allgAbluftraum:
                    case TELLAREX.Lüftungsgerät.Raumtyp.flurAbluft:
                    case TELLAREX.Lüftungsgerät.Raumtyp.sauna:
                    case TELLAREX.Lüftungsgerät.Raumtyp.abstellraum:
                    case TELLAREX.Lüftungsgerät.Raumtyp.ankleideraum:
                    case TELLAREX.Lüftungsgerät.Raumtyp.waeschetrocknung:
                        pushpullGeraet.grundgeraet = TELLAREX.Lüftungsgerät.Anschlussvariante.pp30;
                        pushpullGeraet.aussenabdeckung = TELLAREX.Lüftungsgerät.PP_Abdeckung.kunststoff;
                        pushpullGeraet.abluftventi = TELLAREX.Lüftungsgerät.PP_Abluftventi.ohne;
                        this.pushpullGeraet.mitRC = false;
                        this.pushpullGeraet.rohbauhuelse = true;
                        this.pushpullGeraet.mauernblock = false;
                        this.pushpullGeraet.schalldaemmelement = false;
                        this.pushpullGeraet.anzahl = 1;
                        // Exhaust devices receive this room to set their maximum volume flow.
                        this.pushpullGeraet.setzeMaxVolumenstromAnhandRaumtyp(this);
                        break;
                    case TELLAREX.Lüftungsgerät.Raumtyp.wc:
                        case TELLAREX.Lüftungsgerät.Raumtyp.kueche:
                        case TELLAREX.Lüftungsgerät.Raumtyp.kueche_mit_gasherd:
                        // WC and both kitchen types use the ppAbLv variant with no outer cover and
                        // no wall sleeve, and abluftventi set to v_up_ib.
                        pushpullGeraet.grundgeraet = TELLAREX.Lüftungsgerät.Anschlussvariante.ppAbLv;
                        pushpullGeraet.aussenabdeckung = TELLAREX.Lüftungsgerät.PP_Abdeckung.ohne;
                        pushpullGeraet.abluftventi = TELLAREX.Lüftungsgerät.PP_Abluftventi.v_up_ib;
                        this.pushpullGeraet.mitRC = false;
                        this.pushpullGeraet.mauernblock = false;
                        this.pushpullGeraet.rohbauhuelse = false;
                        this.pushpullGeraet.schalldaemmelement = false;
                        this.pushpullGeraet.anzahl = 1;
                        this.pushpullGeraet.setzeMaxVolumenstromAnhandRaumtyp(this);
                        break;
                    case TELLAREX.Lüftungsgerät.Raumtyp.bad_dusche:
                        pushpullGeraet.grundgeraet = TELLAREX.Lüftungsgerät.Anschlussvariante.pp30;
                        pushpullGeraet.aussenabdeckung = TELLAREX.Lüftungsgerät.PP_Abdeckung.kunststoff;
                        pushpullGeraet.abluftventi = TELLAREX.Lüftungsgerät.PP_Abluftventi.ohne;
                        this.pushpullGeraet.mitRC = false;
                        this.pushpullGeraet.mauernblock = false;
                        this.pushpullGeraet.rohbauhuelse = true;
                        this.pushpullGeraet.schalldaemmelement = false;
                        this.pushpullGeraet.anzahl = 1;
                        this.pushpullGeraet.setzeMaxVolumenstromAnhandRaumtyp(this);
                        break;
                    case TELLAREX.Lüftungsgerät.Raumtyp.undef:
                    case TELLAREX.Lüftungsgerät.Raumtyp.windfang:
                    case TELLAREX.Lüftungsgerät.Raumtyp.diele:
                    case TELLAREX.Lüftungsgerät.Raumtyp.flurUebergang:
                    case TELLAREX.Lüftungsgerät.Raumtyp.undefAlgUeb:
                        // Transition and undefined types get a device with no variant and anzahl
                        // 0. Room types not listed in any case keep the cleared settings.
                        pushpullGeraet.grundgeraet = TELLAREX.Lüftungsgerät.Anschlussvariante.ohne;
                        pushpullGeraet.aussenabdeckung = TELLAREX.Lüftungsgerät.PP_Abdeckung.ohne;
                        pushpullGeraet.abluftventi = TELLAREX.Lüftungsgerät.PP_Abluftventi.ohne;
                        this.pushpullGeraet.mitRC = false;
                        this.pushpullGeraet.mauernblock = false;
                        this.pushpullGeraet.rohbauhuelse = false;
                        this.pushpullGeraet.schalldaemmelement = false;
                        this.pushpullGeraet.anzahl = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Setzt einen manuellen Zuluftfaktor.
        /// </summary>
        /// <param name="wert">Der gesetzte Wert, kein Wert bedeutet automatische Berechnung.</param>
        /// <param name="zentral">Ob ein zentrales Geraet vorliegt</param>
        public void setzeManuellenZuluftfaktor(bool zentral, float wert = 0)
        {
            // A positive wert is clamped to a band around the current zuluftfaktor: plus or minus
            // 1 for kinderzimmer and schlafzimmer with a central unit, plus or minus 0.5
            // otherwise. Because of this, zuluftfaktor must already hold its final value when this
            // runs.
            if (wert > 0)
            {
                if (zentral == true && 
                    (this.raumtyp == TELLAREX.Lüftungsgerät.Raumtyp.kinderzimmer || 
                    this.raumtyp == TELLAREX.Lüftungsgerät.Raumtyp.schlafzimmer))
                {
                    // With zuluftfaktor 2 for a central schlafzimmer, a wert of 2.5 is kept, 0.5
                    // becomes 1 and 3.5 becomes 3.
                    if(this.zuluftfaktor - 1 <= wert && this.zuluftfaktor + 1 >= wert)
                    {
                        this.zuluftfaktor_manuellgeaendert = wert;
                    }
                    else if(this.zuluftfaktor - 1 > wert)
                    {
                        this.zuluftfaktor_manuellgeaendert = this.zuluftfaktor - 1;
                    }
                    else if(this.zuluftfaktor + 1 < wert)
                    {
                        this.zuluftfaktor_manuellgeaendert = this.zuluftfaktor + 1;
                    }
                }
                else 
                {
                    // With zuluftfaktor 3 for a wohnzimmer, a wert of 2 becomes 2.5 and a wert of
                    // 4 becomes 3.5.
                    if (this.zuluftfaktor - 0.5 <= wert && this.zuluftfaktor + 0.5 >= wert)
                    {
                        this.zuluftfaktor_manuellgeaendert = wert;
                    }
                    else if (this.zuluftfaktor - 0.5 > wert)
                    {
                        this.zuluftfaktor_manuellgeaendert = (float)(this.zuluftfaktor - 0.5);
                    }
                    else if (this.zuluftfaktor + 0.5 < wert)
                    {
                        this.zuluftfaktor_manuellgeaendert = (float)(this.zuluftfaktor + 0.5);
                    }
                }
            }
            else
            {
                // Zero, negative values and NaN all land here, since NaN fails the comparison too.
                // They clear the manual value, so the automatic factor applies again.
                this.zuluftfaktor_manuellgeaendert = 0;
            }
        }

        /// <summary>
        /// Setzt die Parameter fuer einen Abluftraum
        /// </summary>
        /// <param name="typ">Der Raumtyp</param>
        private void setzeAbluftmengeFuerAbluftraum(TELLAREX.Lüftungsgerät.Raumtyp typ)
        {
            // An exhaust room has neither an automatic nor a manual supply factor. Its quantity
            // comes from the exhaust table, and the valve defaults follow.
            this.zuluftfaktor = 0;
            this.zuluftfaktor_manuellgeaendert = 0;
            passeAbluftmengeDemGeraeteTypAn(typ, true);
            this.ventilstellung = TELLAREX.Lüftungsgerät.Ventilstellung.ventil_1zu1;
            this.ventilposition = TELLAREX.Lüftungsgerät.Ventilposition.decke_wand;
            this.ventilanschlusswinkel = Lüftungsgerät.Anschlusswinkel._90G;

            // Both kitchen types get the kitchen exhaust valve design. Every other exhaust room
            // gets the same design that supply rooms get.
            if (typ == TELLAREX.Lüftungsgerät.Raumtyp.kueche ||
                typ == TELLAREX.Lüftungsgerät.Raumtyp.kueche_mit_gasherd)
            {
                this.ventilausfuehrung = TELLAREX.Lüftungsgerät.Ventilausfuehrung.kuechenabluft;
            }
            else
            {
                this.ventilausfuehrung = TELLAREX.Lüftungsgerät.Ventilausfuehrung.uniair_rund;
            }
        }
        
        /// <summary>
        /// Passt die Abluftmengen dem Geraetetypen an
        /// </summary>
        /// <param name="typ">Der zu setzende Raumtyp</param>
        /// <param name="zentral">true bedeutet, dass ein zentrales Geraet vorliegt</param>
        public void passeAbluftmengeDemGeraeteTypAn(TELLAREX.Lüftungsgerät.Raumtyp typ, bool zentral)
        {
            // The quantity depends on typ alone, because zentral is not read. Most exhaust rooms
            // get 20; kitchens, bathrooms, saunas and drying rooms get 40; kitchens with a gas
            // stove get 90. Any other type gets 0.
            switch (typ)
            {
                case TELLAREX.Lüftungsgerät.Raumtyp.kellerraum:
                    this.abluftmenge = 20;
                    break;
                case TELLAREX.Lüftungsgerät.Raumtyp.wc:
                    this.abluftmenge = 20;
                    break;
                case TELLAREX.Lüftungsgerät.Raumtyp.hauswirtschaftsraum:
                    this.abluftmenge = 20;
                    break;
                case TELLAREX.Lüftungsgerät.Raumtyp.allgAbluftraum:
                    this.abluftmenge = 20;
                    break;
                case TELLAREX.Lüftungsgerät.Raumtyp.flurAbluft:
                    this.abluftmenge = 20;
                    break;
                case TELLAREX.Lüftungsgerät.Raumtyp.kueche:
                    this.abluftmenge = 40;
                    break;
                case TELLAREX.Lüftungsgerät.Raumtyp.kueche_mit_gasherd:
                    this.abluftmenge = 90;
                    break;
                case TELLAREX.Lüftungsgerät.Raumtyp.bad_dusche:
                    this.abluftmenge = 40;
                    break;
                case TELLAREX.Lüftungsgerät.Raumtyp.sauna:
                    this.abluftmenge = 40;
                    break;
                case TELLAREX.Lüftungsgerät.Raumtyp.abstellraum:
                    this.abluftmenge = 20;
                    break;
                case TELLAREX.Lüftungsgerät.Raumtyp.ankleideraum:
                    this.abluftmenge = 20;
                    break;
                case TELLAREX.Lüftungsgerät.Raumtyp.waeschetrocknung:
                    this.abluftmenge = 40;
                    break;
                default:
                    this.abluftmenge = 0;
                    break;
            }
        }

        /// <summary>
        /// Ueberprueft, ob es sich bei diesem Raum um eine Kueche handelt
        /// </summary>
        /// <returns>true, wenn es sich bei diesem Raum um eine Kueche handelt</returns>
        public Boolean istKueche()
        {
            // Both kitchen types count, judged by raumtyp and not by lufttyp.
            if (this.raumtyp == TELLAREX.Lüftungsgerät.Raumtyp.kueche ||
                this.raumtyp == TELLAREX.Lüftungsgerät.Raumtyp.kueche_mit_gasherd)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Signalisiert, wenn es einen modifizierten Raum gibt.
        /// </summary>
        public bool modifiziert
        {
            set
            {
                // This is a write-only flag that forwards the value to the floor; without a floor,
                // setting it has no effect.
                if(this.parent != null) this.parent.modifiziert = value;
            }

        }

        /// <summary>
        /// Gibt die Anzahl der waagerechten Bögen im Raum aus.
        /// </summary>
        public int AnzahlBögenWaagrecht
        {
            get
            {
                int tmpZahl = 0;
                foreach (Ventil v in this.ventile)
                {
                    // Bends count once per hose of each valve, in the same way as the hose length.
                    tmpZahl += (v.anzahlBoegenWaagerecht * v.anzahlSchlaeucheProVentil);
                }
                return tmpZahl;
            }
        }

        /// <summary>
        /// Gibt die Anzahl der senkrechten Bögen im Raum aus.
        /// </summary>
        public int AnzahlBögenSenkrecht
        {
            get
            {
                int tmpZahl = 0;
                foreach (Ventil v in this.ventile)
                {
                    tmpZahl += (v.anzahlBoegenSenkrecht * v.anzahlSchlaeucheProVentil);
                }
                return tmpZahl;
            }
        }

        /// <summary>
        /// Gibt die Anzahl der Drosselscheiben im Raum aus.
        /// </summary>
        public int Drosselscheiben()
        {
            int tmpZahl = 0;
            foreach (Ventil v in this.ventile)
            {
                // This counts hoses, not valves: every hose of a valve whose drosselscheibe is not
                // keineDS is counted.
                if (v.drosselscheibe != TELLAREX.Lüftungsgerät.Drosselscheibe.keineDS)
                {
                    tmpZahl += (v.anzahlSchlaeucheProVentil);
                }
            }
            return tmpZahl;
        }

        /// <summary>
        /// Berechnet die Anzahl der VEasy-Anschluesse im Raum.
        /// </summary>
        public int VEasyAnschluesse()
        {
            int tmpZahl = 0;
            foreach (Ventil v in this.ventile)
            {
                // This counts the hoses of valves whose volReglerPosition differs from the value
                // tested here; valves themselves are not counted.
                if (v.volReglerPosition != TELLAREX.Lüftungsgerät.VEasy.keinVEasy)
                {
                    tmpZahl += (v.anzahlSchlaeucheProVentil);
                }
            }
            return tmpZahl;
        }

        /// <summary>
        /// Gibt den Luftvolumenstrom des Raumes je nach Raumtyp zurueck
        /// </summary>
        public float getDinWert()
        {
            float wert = 0;

            // Supply and uebergangZL rooms give zuluftfaktor, exhaust rooms give abluftmenge, and
            // plain transition rooms and any other lufttyp give 0. Unlike
            // get_ZulFaktor_oder_Abluftmenge, the manual factor is not used here.
            switch (lufttyp)
            {
                case TELLAREX.Lüftungsgerät.Lufttyp.zuluft:
                    wert = zuluftfaktor;
                    break;
                case TELLAREX.Lüftungsgerät.Lufttyp.abluft:
                    wert = abluftmenge;
                    break;
                case TELLAREX.Lüftungsgerät.Lufttyp.uebergang:
                    wert = 0;
                    break;
                case TELLAREX.Lüftungsgerät.Lufttyp.uebergangZL:
                    wert = zuluftfaktor;
                    break;
            }

            // With zuluftfaktor 3 and teilluftfaktor 0.5 the result is 1.5, while a teilluftfaktor
            // of 0 leaves 3.
            if (teilluftfaktor > 0)
            {
                wert *= teilluftfaktor;
            }
            return wert;
        }

        /// <summary>
        /// Gibt je nach Raumtyp den ZUluftfaktor oder die ABluftmenge zurueck
        /// </summary>
        public float get_ZulFaktor_oder_Abluftmenge()
        {
            float bezugswert = 0;

            // A positive manual factor replaces the automatic factor for supply and uebergangZL
            // rooms. Exhaust rooms return abluftmenge and other types return 0, and afterwards the
            // same teilluftfaktor scaling applies.
            switch (lufttyp)
            {
                case TELLAREX.Lüftungsgerät.Lufttyp.zuluft:
                case TELLAREX.Lüftungsgerät.Lufttyp.uebergangZL:
                    bezugswert = zuluftfaktor;
                    if (zuluftfaktor_manuellgeaendert > 0)
                    {
                        bezugswert = zuluftfaktor_manuellgeaendert;
                    }
                    break;
                case TELLAREX.Lüftungsgerät.Lufttyp.abluft:
                    bezugswert = abluftmenge;
                    break;
                case TELLAREX.Lüftungsgerät.Lufttyp.uebergang:
                    bezugswert = 0;
                    break;
            }

            if (teilluftfaktor > 0)
            {
                bezugswert *= teilluftfaktor;
            }

            return bezugswert;
        }

        /// <summary>
        /// Berechnet die Flaeche vom Raum in Quadratmetern
        /// </summary>
        public void berechneFlaecheVomRaum()
        {
            if (this.breite > 0 && this.laenge > 0)
            {
                // The area is rounded with the default rounding of Math.Round, so 3.4 by 4.2 gives
                // 14.28 and stores 14, and an exact half goes to the even number. If the length or
                // width is 0 or less, the old area stays.
                this.flaeche = (float)Math.Round(this.breite * this.laenge);
            }
        }

        /// <summary>
        /// Berechnet die das Volumen vom Raum
        /// </summary>
        public void berechneVolumenVomRaum()
        {
            if (this.hoehe > 0 && this.flaeche > 0)
            {
                // This uses the rounded area, so berechneFlaecheVomRaum has to run first. Height
                // 2.5 with area 14 gives 35, and a height or area of 0 or less keeps the old
                // volume.
                this.volumen = (float)Math.Round(this.hoehe * this.flaeche);
            }
        }

        /// <summary>
        /// Berechnet die Anzahl der in den Raum fuehrende Schlaeuche neu.
        /// </summary>
        public void NeueSchlauchzahlBerechnen()
        {
                // Both wrappers lead to BerechnungVentileMitVentilbegrenzung, which rebuilds the
                // valve list.
                BerechnungVentile();
        }

        /// <summary>
        /// Berechnet die Anzahl der Ventile im Raum nach
        /// Ventilbegrenzung.
        /// </summary>
        public void BerechnungVentile()
        {
            BerechnungVentileMitVentilbegrenzung();
        }
        
        /// <summary>
        /// Berechnet die Anzahl der Ventile mit Ventilbegrenzung.
        /// </summary>
        public void BerechnungVentileMitVentilbegrenzung()
        {
            List<Ventil> tmpVentile = new List<Ventil>(0);                              //Unsere neuen Ventile, welche wir nach der Bereschnung ventile zuweisen
            int anzahlVentile = 0;                                                      //Wie viele Ventile werden benoetigt fuer diesen Raum
            int anzahlVentileVollkommenAusgelastet = 0;                                 //Anzahl der Ventile, welche voll ausgenutzt werden
            int ventilMax = 0;                                                          //Maximale Luftmenge je nach Einstellung maximalerVentilVolumenstrom
            int Schlauchsystem = -1;                                                    //Welche Schlauchsystemart ist eingestellt 
            int zaehler = 1;                                                            //Zaehler für die Ventilnummer

            // ventilMax is the project's maximum flow per valve, read through parent.Parent. The
            // next two lines count how many valves of size ventilMax the room needs, rounding up:
            // the float division truncates on the cast and any remainder adds one. With 100 and
            // ventilMax 60, 100/60 truncates to 1 and the remainder 40 raises it to 2.
            ventilMax = EnumHelper.GetWertVonEnum(parent.Parent.geraetedaten.maximalerVentilVolumenstrom);                  //Maximale Luftmenge aus den Gerätedaten
            anzahlVentileVollkommenAusgelastet = (int)(luftmengeDesRaumes / ventilMax);                                     //Anzahl der Ventile, welche voll ausgenutzt werden
            if ((luftmengeDesRaumes % ventilMax) > 0) anzahlVentileVollkommenAusgelastet++;                                 //Ist noch Restluftmenge -> fuege Ventil hinzu
            
            // The room's own hose system overrides the project system unless it is undef, and both
            // are compared through EnumHelper.GetWertVonEnum.
            if (individuellesSystemFuerVentil == Lüftungsgerät.Schlauchsysteme.undef)
                Schlauchsystem = parent.Parent.schlauchsystem.SchlauchID;                                       //Projektweite Einstellung
            else
                Schlauchsystem = EnumHelper.GetWertVonEnum(individuellesSystemFuerVentil);                      //Ventilweite Einstellung
            
            // If no hose system is set, neither for the project nor for the room, everything below
            // is skipped and the valve list stays unchanged.
            if (Schlauchsystem != EnumHelper.GetWertVonEnum(Lüftungsgerät.Schlauchsysteme.undef))
            {
                int ventilVolumenstrom = 0;

                // Each hose system has its own capacity per valve, ventilVolumenstrom: 35 for
                // flach_100 and rund_75, 50 for flach_140 and rund_90, and 23 for any other
                // system, which covers rund_63. anzahlVentile is the room flow divided by the
                // smaller of that capacity and ventilMax, rounded up the same way. With 100,
                // capacity 35 and ventilMax 60, that is 2 plus 1 for the remainder 30, giving 3.
                if (Schlauchsystem == EnumHelper.GetWertVonEnum(Lüftungsgerät.Schlauchsysteme.flach_100) ||
                    Schlauchsystem == EnumHelper.GetWertVonEnum(Lüftungsgerät.Schlauchsysteme.rund_75))
                {
                    ventilVolumenstrom = 35;
                    anzahlVentile = (int)(luftmengeDesRaumes / Math.Min(ventilVolumenstrom, ventilMax));  //Anzahl benötigter Ventile für diesen Raum je nach max. Ventilvolumenstrom und Umluftergaenzung
                    if ((luftmengeDesRaumes % Math.Min(ventilVolumenstrom, ventilMax)) > 0) anzahlVentile++;
                }
                else if (Schlauchsystem == EnumHelper.GetWertVonEnum(Lüftungsgerät.Schlauchsysteme.flach_140))
                {
                    ventilVolumenstrom = 50;
                    anzahlVentile = (int)(luftmengeDesRaumes / Math.Min(ventilVolumenstrom, ventilMax));  //Anzahl benötigter Ventile für diesen Raum
                    if ((luftmengeDesRaumes % Math.Min(ventilVolumenstrom, ventilMax)) > 0) anzahlVentile++;
                }
                else if (Schlauchsystem == EnumHelper.GetWertVonEnum(Lüftungsgerät.Schlauchsysteme.rund_90))
                {
                    ventilVolumenstrom = 50;
                    anzahlVentile = (int)(luftmengeDesRaumes / Math.Min(ventilVolumenstrom, ventilMax));  //Anzahl benötigter Ventile für diesen Raum
                    if ((luftmengeDesRaumes % Math.Min(ventilVolumenstrom, ventilMax)) > 0) anzahlVentile++;
                }
                else
                {
                    ventilVolumenstrom = 23;
                    anzahlVentile = (int)(luftmengeDesRaumes / Math.Min(ventilVolumenstrom, ventilMax));  //Anzahl benötigter Ventile für diesen Raum
                    if ((luftmengeDesRaumes % Math.Min(ventilVolumenstrom, ventilMax)) > 0) anzahlVentile++;
                }

                int durchschnittsWert = 0;
                // A room flow of zero or less gives no counted valves, so the list is emptied and
                // the method ends.
                if (anzahlVentile == 0)
                {
                    ventile.Clear();
                    return;
                }
                else
                {
                    // This is the average flow per counted valve, rounded to a whole number; 100
                    // over 3 valves gives 33.
                    durchschnittsWert = (int)Math.Round(luftmengeDesRaumes / anzahlVentile);

                    // The rebalancing below runs when more than one valve is counted or a single
                    // valve would exceed the system capacity. Within it, nothing changes when the
                    // number of full ventilMax valves already equals the number counted.
                    if ((anzahlVentile != 1) || (durchschnittsWert > ventilVolumenstrom))
                    {
                        //Raum kommt in diese Pruefung hinein, wenn das berechnete Ventil keine 2 Schläuche benötigt
                        //anzahlVentileVollkommenAusgelastet -> Ventile, welche voll ausgelastet werden
                        //anzahlVentile -> Anzahl Ventile insgesamt
                        if (anzahlVentileVollkommenAusgelastet != anzahlVentile) {

                            // For rund_63, rund_75, flach_100 and flach_140, and for rund_90 only
                            // when the room flow is from 50 to 60, valves are planned in pairs.
                            // anzahlVentileVollkommenAusgelastet becomes the number of pairs.
                            if (Schlauchsystem == EnumHelper.GetWertVonEnum(Lüftungsgerät.Schlauchsysteme.rund_63) ||
                                Schlauchsystem == EnumHelper.GetWertVonEnum(Lüftungsgerät.Schlauchsysteme.rund_75) ||
                                (Schlauchsystem == EnumHelper.GetWertVonEnum(Lüftungsgerät.Schlauchsysteme.rund_90) && luftmengeDesRaumes >= 50 && luftmengeDesRaumes <= 60) ||
                                Schlauchsystem == EnumHelper.GetWertVonEnum(Lüftungsgerät.Schlauchsysteme.flach_100) ||
                                Schlauchsystem == EnumHelper.GetWertVonEnum(Lüftungsgerät.Schlauchsysteme.flach_140))
                            {
                                // If the average exceeds half of ventilMax, it is capped at that
                                // half and the count is recomputed from it. With 100, ventilMax 60
                                // and average 33, the average becomes 30 and the count becomes 3
                                // plus 1 for the remainder 10, so 4.
                                if (durchschnittsWert > ventilMax / 2)
                                {
                                    durchschnittsWert = ventilMax / 2;

                                    anzahlVentile = 0;
                                    anzahlVentile = (int)luftmengeDesRaumes / durchschnittsWert;
                                    if (((int)luftmengeDesRaumes % durchschnittsWert) > 0) anzahlVentile++;

                                    anzahlVentileVollkommenAusgelastet = 0;
                                    // The pair count is half the valve count rounded up, so 4
                                    // valves make 2 pairs and 5 valves make 3.
                                    anzahlVentileVollkommenAusgelastet = (anzahlVentile / 2);
                                    if ((anzahlVentile % 2) > 0) anzahlVentileVollkommenAusgelastet++;
                                }
                                else
                                {
                                    // The same pair count applies when the average already fits
                                    // within half of ventilMax.
                                    anzahlVentileVollkommenAusgelastet = 0;
                                    anzahlVentileVollkommenAusgelastet = (anzahlVentile / 2);
                                    if ((anzahlVentile % 2) > 0) anzahlVentileVollkommenAusgelastet++;
                                }
                            }
                        }
                    }
                        
                        // startLuft sums the flow assigned so far. wiederhole says how many
                        // counted valves each created Ventil covers: 2 when pairs are formed, 1
                        // otherwise. einzelneventile receives one flow per Ventil, in order.
                        int startLuft = 0;
                        int wiederhole = 2;

                        List<int> einzelneventile = new List<int>();

                        // More counted valves than pairs means pairs are formed: each pair gets
                        // twice the average, and a pair that would pass the room flow is cut down
                        // to what is left.
                        if (anzahlVentile > anzahlVentileVollkommenAusgelastet)
                        {
                            // With 100 and average 30 the loop runs 4/2 = 2 times. First, 0+60
                            // fits, so 60 is added. Then 60+60 exceeds 100, so the difference 40
                            // is added and startLuft reaches 100.
                            for (int i = 0; i < anzahlVentile / 2; ++i)
                            {
                                if ((startLuft + (durchschnittsWert * 2)) > luftmengeDesRaumes)
                                {
                                    int differenz = (int)luftmengeDesRaumes - startLuft;
                                    einzelneventile.Add(differenz);
                                    startLuft = startLuft + (differenz);
                                }
                                else
                                {
                                    einzelneventile.Add(durchschnittsWert * 2);
                                    startLuft = startLuft + (durchschnittsWert * 2);
                                }
                            }
                            // If the count does not divide evenly by the pair count, one more
                            // entry takes the rest of the room flow; in the example, 4 % 2 is 0
                            // and nothing is added. For any positive room flow the rounding up
                            // above keeps the divisor at least 1.
                            if ((anzahlVentile % anzahlVentileVollkommenAusgelastet) > 0)
                            {
                                einzelneventile.Add((int)luftmengeDesRaumes - startLuft);
                                startLuft = startLuft + ((int)luftmengeDesRaumes - startLuft);
                            }

                        }
                        else
                        {
                            // Otherwise each counted valve carries the average on its own and
                            // every Ventil covers one valve. With 30, ventilMax 60 and flach_100,
                            // both counts are 1 and one entry of 30 is written.
                            for (int i = 0; i < anzahlVentileVollkommenAusgelastet; ++i)
                            {
                                einzelneventile.Add(durchschnittsWert);
                                startLuft = startLuft + (durchschnittsWert);
                            }
                            wiederhole = 1;
                        }

                        // For rund_90 the entries are replaced by one average entry per counted
                        // valve, each Ventil covering one valve. The exception is when the project
                        // maximum is _60 and the room flow is at most 60; then the distribution
                        // above is kept.
                        if (Schlauchsystem == EnumHelper.GetWertVonEnum(Lüftungsgerät.Schlauchsysteme.rund_90) && 
                            !(parent.Parent.geraetedaten.maximalerVentilVolumenstrom == TELLAREX.Lüftungsgerät.MaxVolumenstromVentil._60 && 
                            luftmengeDesRaumes<=60))
                        {
                            wiederhole = 1;
                            einzelneventile.Clear();
                            for (int i = 0; i < anzahlVentile; ++i)
                            {
                                einzelneventile.Add(durchschnittsWert);
                            }
                        }

                        // Ventil objects are created until they cover anzahlVentile: two for 4
                        // counted valves when pairing, and one per counted valve when wiederhole
                        // is 1.
                        while ((tmpVentile.Count * wiederhole) < anzahlVentile)
                        {
                            Ventil vü = new Ventil(this);
                            vü.nr = zaehler; zaehler++;

                            // Valve numbers start at 1 and index einzelneventile, so the list must
                            // hold an entry for every Ventil created in this loop.
                            vü.luftmenge = einzelneventile[vü.nr - 1];
                            vü.anzahlSchlaeucheProVentil = 1;
                            // Each Ventil starts with one hose. A rund_90 Ventil with a room flow
                            // below 50 or above 60 keeps one hose. Otherwise, when pairing, it
                            // gets a second hose if its pair is complete, that is if (created + 1)
                            // * 2 does not exceed anzahlVentile. In the 100 example both Ventil
                            // objects get two hoses and carry 60 and 40.
                            if (Schlauchsystem == EnumHelper.GetWertVonEnum(Lüftungsgerät.Schlauchsysteme.rund_90) && (luftmengeDesRaumes < 50 || luftmengeDesRaumes > 60)) { }
                            else {
                                if (wiederhole == 2 && ((tmpVentile.Count + 1) * wiederhole) <= anzahlVentile) vü.anzahlSchlaeucheProVentil++;
                            }

                            // Installation data is carried over from the old list by position, so
                            // the first new Ventil inherits the bends, hose length, angle adapter
                            // and secondary hose data of the first old one. Positions beyond the
                            // old list keep what the Ventil constructor sets.
                            if (ventile.Count > tmpVentile.Count)
                            {
                                vü.anzahlBoegenSenkrecht = ventile[tmpVentile.Count].anzahlBoegenSenkrecht;
                                vü.anzahlBoegenWaagerecht = ventile[tmpVentile.Count].anzahlBoegenWaagerecht;
                                vü.schlauchlaenge = ventile[tmpVentile.Count].schlauchlaenge;
                                // An inherited hose length of zero is replaced by 10.
                                if (vü.schlauchlaenge == 0) vü.schlauchlaenge = 10;
                                vü.winkeladapter = ventile[tmpVentile.Count].winkeladapter;
                                vü.sekundaerSchlauchlaenge = ventile[tmpVentile.Count].sekundaerSchlauchlaenge;
                                vü.sekundaerSchlauch = ventile[tmpVentile.Count].sekundaerSchlauch;
                                vü.sekundaerAnzSchlaeucheProVentil= ventile[tmpVentile.Count].sekundaerAnzSchlaeucheProVentil;
                                vü.sekundaerAnzBoegenSenkrecht = ventile[tmpVentile.Count].sekundaerAnzBoegenSenkrecht;
                                vü.sekundaerAnzBoegenWaagerecht = ventile[tmpVentile.Count].sekundaerAnzBoegenWaagerecht;
                            }

                            vü.parent = this;
                            tmpVentile.Add(vü);
                        }

                        // Room flow that the entries left uncovered goes to the last Ventil, but
                        // only when more than 2 is missing; smaller gaps stay unassigned. In the
                        // 100 example nothing is missing.
                        if (tmpVentile.Count > 0)
                        {
                            Ventil letztesVentil = tmpVentile[(tmpVentile.Count - 1)];
                            int zuFuellendesVolumen = (int)(luftmengeDesRaumes - startLuft);
                            if (zuFuellendesVolumen > 2)
                            {
                                if (letztesVentil.anzahlSchlaeucheProVentil == 1)
                                {
                                    // A single-hose last Ventil on rund_63, rund_75 or flach_100
                                    // takes the rest, and if its flow then passes the system
                                    // capacity it becomes a two-hose Ventil. With capacity 35, a
                                    // last flow of 30 and a rest of 10, it ends at 40 with two
                                    // hoses.
                                    if (Schlauchsystem == EnumHelper.GetWertVonEnum(Lüftungsgerät.Schlauchsysteme.rund_63) ||
                                        Schlauchsystem == EnumHelper.GetWertVonEnum(Lüftungsgerät.Schlauchsysteme.rund_75) ||
                                        Schlauchsystem == EnumHelper.GetWertVonEnum(Lüftungsgerät.Schlauchsysteme.flach_100))
                                    {
                                        if ((zuFuellendesVolumen + letztesVentil.luftmenge <= ventilVolumenstrom))
                                            letztesVentil.luftmenge = letztesVentil.luftmenge + zuFuellendesVolumen;
                                        else
                                        {
                                            letztesVentil.luftmenge = letztesVentil.luftmenge + zuFuellendesVolumen;
                                            letztesVentil.anzahlSchlaeucheProVentil = 2;
                                        }
                                    }
                                    else if (Schlauchsystem == EnumHelper.GetWertVonEnum(Lüftungsgerät.Schlauchsysteme.rund_90) || Schlauchsystem == EnumHelper.GetWertVonEnum(Lüftungsgerät.Schlauchsysteme.flach_140))
                                    {

                                        // On rund_90 or flach_140 the rest is split instead. A new
                                        // single-hose Ventil takes half of the last flow plus the
                                        // rest, and the last Ventil keeps the other part, so 30
                                        // and 10 give 20 each. The new Ventil has zero hose length
                                        // and zero bends.
                                        Ventil tmpVentil = new Ventil(this);

                                        tmpVentil.nr = zaehler; zaehler++;
                                        
                                        tmpVentil.luftmenge = (letztesVentil.luftmenge + zuFuellendesVolumen) / 2;
                                        letztesVentil.luftmenge = letztesVentil.luftmenge + zuFuellendesVolumen - tmpVentil.luftmenge;
                                        tmpVentil.anzahlSchlaeucheProVentil = 1;
                                        tmpVentil.anzahlBoegenSenkrecht = 0;
                                        tmpVentil.anzahlBoegenWaagerecht = 0;
                                        tmpVentil.schlauchlaenge = 0;
                                        tmpVentil.sekundaerSchlauchlaenge = 0;
                                        tmpVentil.sekundaerAnzSchlaeucheProVentil = 0;
                                        tmpVentil.sekundaerAnzBoegenSenkrecht = 0;
                                        tmpVentil.sekundaerAnzBoegenWaagerecht = 0;

                                        tmpVentile.Add(tmpVentil);
                                    }
                                }
                                else
                                {
                                    // A two-hose last Ventil takes the rest as long as the sum
                                    // stays within ventilMax. Above that, the flow is split with a
                                    // new single-hose Ventil in the same way as before.
                                    if ((zuFuellendesVolumen + letztesVentil.luftmenge <= ventilMax))
                                        letztesVentil.luftmenge = letztesVentil.luftmenge + zuFuellendesVolumen;
                                    else
                                    {
                                        Ventil tmpVentil = new Ventil(this);

                                        tmpVentil.nr = zaehler; zaehler++;
                                        
                                        tmpVentil.luftmenge = (letztesVentil.luftmenge + zuFuellendesVolumen) / 2;
                                        letztesVentil.luftmenge = letztesVentil.luftmenge + zuFuellendesVolumen - tmpVentil.luftmenge;
                                        tmpVentil.anzahlSchlaeucheProVentil = 1;
                                        tmpVentil.anzahlBoegenSenkrecht = 0;
                                        tmpVentil.anzahlBoegenWaagerecht = 0;
                                        tmpVentil.schlauchlaenge = 0;
                                        tmpVentil.sekundaerSchlauchlaenge = 0;
                                        tmpVentil.sekundaerAnzSchlaeucheProVentil = 0;
                                        tmpVentil.sekundaerAnzBoegenSenkrecht = 0;
                                        tmpVentil.sekundaerAnzBoegenWaagerecht = 0;

                                        tmpVentile.Add(tmpVentil);
                                    }
                                }
                            }
                        }

                        // The old list object is cleared before the field is pointed at the new
                        // one, so any other holder of the old list sees it empty.
                        ventile.Clear();
                        ventile = tmpVentile;
                }
            }
        }

        /// <summary>
        /// Berechnet die Raumvolumenstroeme auf Grundlage des Luftwechsels.
        /// </summary>
        public void berechneRaumNachLuftwechselrate()
        {
            // Distributes the building's required air volume, the air change factor times the
            // total building volume, evenly over all supply rooms or all exhaust rooms. With
            // factor 0.5 and volume 300 the requirement is 150, and three supply rooms get 50
            // each.
            float Luftwechsel = parent.Parent.gebaeudedaten.luftwechselfaktor;
            // Both building totals are recalculated before the volume and the room counts are
            // read.
            parent.Parent.gebaeudedaten.berechneGesamtZuluftvolumen();
            parent.Parent.gebaeudedaten.berechneGesamtAbluftvolumen();
            float Gesamtvolumen = parent.Parent.gebaeudedaten.berechneGesamtvolumenDesGebaeudes();
            float benoetigteVolumen = (Luftwechsel * Gesamtvolumen);

            int anzZuluftraeume = parent.Parent.gebaeudedaten.berechneAnzahlRaeume(TELLAREX.Lüftungsgerät.Lufttyp.zuluft);
            int anzAbluftraeume = parent.Parent.gebaeudedaten.berechneAnzahlRaeume(TELLAREX.Lüftungsgerät.Lufttyp.abluft);

            // Only supply and exhaust rooms change; for other air types luftmengeDesRaumes keeps
            // its value. A room count of zero makes the float division yield infinity rather than
            // throw.
            if (lufttyp == TELLAREX.Lüftungsgerät.Lufttyp.zuluft)
            {
                luftmengeDesRaumes = benoetigteVolumen / anzZuluftraeume;
            }
            else if (lufttyp == TELLAREX.Lüftungsgerät.Lufttyp.abluft) {
                luftmengeDesRaumes = benoetigteVolumen / anzAbluftraeume;
            }
        }
        
        /// <summary>
        /// Berechnet den Raum nach spanischen Vorgaben.
        /// </summary>
        private void berechneRaumNach_CTE_DB_HS_3_Strich_2017()
        {
            // Stores the value from getDinWertSpanien as the room's air quantity.
            luftmengeDesRaumes = getDinWertSpanien();
        }

        /// <summary>
        /// Berechnet den Luftvolumenstrom des Raumes gemaess dem spanischen Modell
        /// </summary>
        /// <returns></returns>
        public float getDinWertSpanien()
        {
            float wert = 0;
            
            // The project's bedroom count selects the table: 1, 2, or any larger count through the
            // default branch. A count of zero or less skips the tables and leaves 0, apart from
            // the main bedroom rule further down.
            int anzSchlafzimmer = this.parent.Parent.pruefeAufAnzahlSchlafzimmerFuerSpanienauslegung();
            if (anzSchlafzimmer > 0) {
                switch (anzSchlafzimmer) {
                    case 1:
                        switch (lufttyp)
                        {
                            case TELLAREX.Lüftungsgerät.Lufttyp.zuluft:
                            case TELLAREX.Lüftungsgerät.Lufttyp.uebergangZL:
                                // Bedroom-type supply rooms get 14.4 whatever the count. Every
                                // other supply or uebergangZL room gets 21.6 here, 28.8 with two
                                // bedrooms and 36 with three or more.
                                switch (raumtyp) {
                                    case TELLAREX.Lüftungsgerät.Raumtyp.kinderzimmer:
                                    case TELLAREX.Lüftungsgerät.Raumtyp.schlafzimmer:
                                    case TELLAREX.Lüftungsgerät.Raumtyp.gaestezimmer:
                                        wert = 14.4f;
                                        break;
                                    case TELLAREX.Lüftungsgerät.Raumtyp.esszimmer:
                                    case TELLAREX.Lüftungsgerät.Raumtyp.arbeitszimmer:
                                    default:
                                        wert = 21.6f;
                                        break; 
                                }
                                break;
                            case TELLAREX.Lüftungsgerät.Lufttyp.abluft:
                                // kueche and bad_dusche get a fixed value per table: 21.6, 25.2
                                // and 28.8. Every other exhaust room, kueche_mit_gasherd included,
                                // gets its area times 2.52, so 8 square meters give 20.16.
                                switch (raumtyp)
                                {
                                    case TELLAREX.Lüftungsgerät.Raumtyp.kueche:
                                    case TELLAREX.Lüftungsgerät.Raumtyp.bad_dusche:
                                        wert = 21.6f;
                                        break;
                                    default:
                                        wert = flaeche * 2.52f;
                                        break;
                                }
                                break;
                        }
                        break;
                    case 2:
                        switch (lufttyp)
                        {
                            case TELLAREX.Lüftungsgerät.Lufttyp.zuluft:
                            case TELLAREX.Lüftungsgerät.Lufttyp.uebergangZL:
                                switch (raumtyp)
                                {
                                    case TELLAREX.Lüftungsgerät.Raumtyp.kinderzimmer:
                                    case TELLAREX.Lüftungsgerät.Raumtyp.schlafzimmer:
                                    case TELLAREX.Lüftungsgerät.Raumtyp.gaestezimmer:
                                        wert = 14.4f;
                                        break;
                                    case TELLAREX.Lüftungsgerät.Raumtyp.esszimmer:
                                    case TELLAREX.Lüftungsgerät.Raumtyp.arbeitszimmer:
                                    default:
                                        wert = 28.8f;
                                        break;
                                }
                                break;
                            case TELLAREX.Lüftungsgerät.Lufttyp.abluft:
                                switch (raumtyp)
                                {
                                    case TELLAREX.Lüftungsgerät.Raumtyp.kueche:
                                    case TELLAREX.Lüftungsgerät.Raumtyp.bad_dusche:
                                        wert = 25.2f;
                                        break;
                                    default:
                                        wert = flaeche * 2.52f;
                                        break;
                                }
                                break;
                        }
                        break;
                    default:
                        switch (lufttyp)
                        {
                            case TELLAREX.Lüftungsgerät.Lufttyp.zuluft:
                            case TELLAREX.Lüftungsgerät.Lufttyp.uebergangZL:
                                switch (raumtyp)
                                {
                                    case TELLAREX.Lüftungsgerät.Raumtyp.kinderzimmer:
                                    case TELLAREX.Lüftungsgerät.Raumtyp.schlafzimmer:
                                    case TELLAREX.Lüftungsgerät.Raumtyp.gaestezimmer:
                                        wert = 14.4f;
                                        break;
                                    case TELLAREX.Lüftungsgerät.Raumtyp.esszimmer:
                                    case TELLAREX.Lüftungsgerät.Raumtyp.arbeitszimmer:
                                    default:
                                        wert = 36f;
                                        break;
                                }
                                break;
                            case TELLAREX.Lüftungsgerät.Lufttyp.abluft:
                                switch (raumtyp)
                                {
                                    case TELLAREX.Lüftungsgerät.Raumtyp.kueche:
                                    case TELLAREX.Lüftungsgerät.Raumtyp.bad_dusche:
                                        wert = 28.8f;
                                        break;
                                    default:
                                        wert = flaeche * 2.52f;
                                        break;
                                }
                                break;
                        }
                        break;
                }
            }

            // The room whose nr equals the project's main bedroom number gets 28.8. This replaces
            // any table value and applies even when the bedroom count was zero.
            String Hauptschlafzimmer = parent.Parent.ermittleHauptschlafzimmerFuerSpanien();
            
                if (nr == Hauptschlafzimmer) 
                    wert = 28.8f;

            // teilluftfaktor scales the result only when it is positive, as in getDinWert.
            if (teilluftfaktor > 0)
            {
                wert *= teilluftfaktor;
            }
            return wert;
        }

        /// <summary>
        /// Berechnet die Luftmenge und die Ventile fuer den Raum. 
        /// </summary>
        public void berechneRaum()
        {
            // Writes the room number to the console on each call as a trace.
            Console.WriteLine(nr + " - berechneRaum()");

            // The building's basic ventilation is recalculated first, whatever the calculation
            // basis.
            parent.Parent.gebaeudedaten.berechneVentilatorGrundlueftung();

            // With the air change basis nothing here sets the flow, so the value already in
            // luftmengeDesRaumes is used, for instance one set by berechneRaumNachLuftwechselrate.
            // With free input, a negative entry is reset to 0.
            if (parent.Parent.gebaeudedaten.berechnungsbasis != TELLAREX.Lüftungsgerät.Berechnungsbasis.luftwechsel)
            {
                if (parent.Parent.gebaeudedaten.berechnungsbasis == TELLAREX.Lüftungsgerät.Berechnungsbasis.freie_eingabe)
                {
                    if (luftmengeDesRaumes <= 0)
                    {
                        luftmengeDesRaumes = 0;
                    }
                }
                else {
                    // For the listed calculation kernels the project checks its closed rooms.
                    // es_ES skips that check and recalculates the whole project on the following
                    // lines instead. Kernels that are not listed do neither.
                    switch(parent.Parent.berechnungskern){
                        case TELLAREX.Lüftungsgerät.Berechnungskern.de_DE:
                        case TELLAREX.Lüftungsgerät.Berechnungskern.de_AT:
                        case TELLAREX.Lüftungsgerät.Berechnungskern.ru_RU:
                        case TELLAREX.Lüftungsgerät.Berechnungskern.it_IT:
                        case TELLAREX.Lüftungsgerät.Berechnungskern.el_GR:
                            parent.Parent.pruefeAufGeschlosseneRaeume();
                            break;
                        case TELLAREX.Lüftungsgerät.Berechnungskern.es_ES:
                            break;
                    }

                    if (parent.Parent.berechnungskern == TELLAREX.Lüftungsgerät.Berechnungskern.es_ES)
                        parent.Parent.berechneProjekt();

                }
            }

            // The flow is rounded up to a whole number before the valves are planned, so 33.2
            // becomes 34.
            luftmengeDesRaumes = (float)Math.Ceiling(luftmengeDesRaumes);
            BerechnungVentile();
        }

        /// <summary>
        /// Ermittelt den Luftvolumenstrom des Original-Geschlossenen Raumes ueber die uebergebene ID.
        /// </summary>
        public float ermittleLuftmengeVomOriginalGeschlossenenRaum(int grpID) {
            // Looks at every room on the same floor, this one included, and returns the flow of
            // the room marked as original in the given closed-room group. If several rooms match,
            // the last one wins; with no match or no floor the result is 0.
            float tmpLm = 0;

            if (this.parent != null)
            {
                foreach (Raum rm in this.parent.raeume)
                {
                    if (rm.geschlossenerRaumGruppeId.Equals(grpID) && rm.geschlossenerRaumOriginalRaum)
                    {
                        tmpLm = rm.luftmengeDesRaumes;
                    }
                }
            }

            return tmpLm;
        }

        /// <summary>
        /// Returns true when at least one valve has a hose length of zero, such as a Ventil added
        /// by the split in BerechnungVentileMitVentilbegrenzung. An empty valve list gives false.
        /// </summary>
        public Boolean IstSchlauchlaengeNullVorhanden()
        {
            Boolean istEnthalten = false;
            foreach (Ventil v in ventile) {
                if (v.schlauchlaenge == 0) {
                    istEnthalten = true;
                }
            }
            return istEnthalten;
        }

        /// <summary>
        /// Clone-Methode.
        /// </summary>
        /// <returns>Gibt eine Kopie dieses Raumes zurueck</returns>
        public object Clone()
        {
            // The copy is built with the parameterless constructor, so its parent is null. Fields
            // not assigned below, such as tueren, pushpullGeraet, raumbezeichnungZusatz and
            // individuellesSystemFuerVentil, keep that constructor's defaults.
            Raum kopie = new Raum();
            kopie.laenge = this.laenge; kopie.breite = this.breite; kopie.hoehe = this.hoehe;
            kopie.flaeche = this.flaeche; kopie.volumen = this.volumen;
            kopie.ventilausfuehrung = this.ventilausfuehrung;
            kopie.ventilposition = this.ventilposition;
            kopie.ventilanschlusswinkel = this.ventilanschlusswinkel;
            kopie.ventilstellung = this.ventilstellung;
            kopie.teilluftfaktor = this.teilluftfaktor;
            kopie.laengerAlsBreit = this.laengerAlsBreit;
            kopie.lufttyp = this.lufttyp;
            kopie.raumtyp = this.raumtyp;
            kopie.zuluftfaktor = this.zuluftfaktor;
            // The manual factor is passed through the clamping rules, so it is set after
            // zuluftfaktor has been copied. Without a parent the value is copied as it is.
            if (this.parent != null && this.parent.Parent != null)
                kopie.setzeManuellenZuluftfaktor(this.parent.Parent.IstProjektZentral(), this.zuluftfaktor_manuellgeaendert);
            else
                kopie.zuluftfaktor_manuellgeaendert = this.zuluftfaktor_manuellgeaendert;
            kopie.abluftmenge = this.abluftmenge;
            // Each valve goes into the copy's own new list through its Clone method.
            foreach (Ventil v in ventile)
            {
                kopie.ventile.Add((Ventil)v.Clone());
            }
            kopie.nr = this.nr;
            kopie.raumbezeichnung = this.raumbezeichnung;
            kopie.GeteilterRaumGruppeId = this.GeteilterRaumGruppeId;
            kopie.geschlossen = this.geschlossen;
            kopie.geschlossenerRaumGruppeId = this.geschlossenerRaumGruppeId;
            kopie.luftmengeDesRaumes = this.luftmengeDesRaumes;
            return kopie;
        }

        /// <summary>
        /// Gibt zurueck, ob es sich um eine Uniair-Ventilausfuehrung handelt.
        /// </summary>
        /// <returns>true, wenn Uniair-Ventilausfuehrung</returns>
        public Boolean Ventilausfuehrung_Uniair()
        {
            // Returns true only for uniair_rund and uniair_eckig; undef and every other design
            // give false.
            Boolean isUniair = false;
            switch (this.ventilausfuehrung)
            {
                case TELLAREX.Lüftungsgerät.Ventilausfuehrung.uniair_rund:
                case TELLAREX.Lüftungsgerät.Ventilausfuehrung.uniair_eckig:
                    isUniair = true;
                    break;
                default:
                    break;
            }
            return isUniair;
        }

        /// <summary>
        /// Gibt zurueck, ob es sich um eine Bodengitter-Ventilausfuehrung handelt.
        /// </summary>
        /// <returns>true, wenn Bodengitter-Ventilausfuehrung</returns>
        public Boolean Ventilausfuehrung_Bodengitter()
        {
            // Returns true only for bodengitter_weiß and bodengitter_edelstahl; every other design
            // gives false.
            Boolean isBodengitter = false;
            switch (this.ventilausfuehrung)
            {
                case TELLAREX.Lüftungsgerät.Ventilausfuehrung.bodengitter_weiß:
                case TELLAREX.Lüftungsgerät.Ventilausfuehrung.bodengitter_edelstahl:
                    isBodengitter = true;
                    break;
                default:
                    break;
            }
            return isBodengitter;
        }

        /// <summary>
        /// Finds a valve by comparing its number as text with inputNr and returns the first match,
        /// or null if there is none. The text must match exactly, so "01" does not find valve 1.
        /// </summary>
        public TELLAREX.Auslegungsdaten.Ventil gibVentilWoNummerPasst(String inputNr)
        {
            foreach (TELLAREX.Auslegungsdaten.Ventil v in ventile)
            {
                if (v.nr.ToString() == inputNr)
                {
                    return v;
                }
            }
            return null;
        }
    }
}
