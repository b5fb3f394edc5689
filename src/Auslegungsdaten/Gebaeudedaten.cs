/*
 * Holds the building data of a ventilation design: a list of floors with their rooms,
 * air-tightness and location settings, and the chosen calculation basis. From these it derives
 * totals and fan levels. Totals walk each floor's raeume and store the sum in a gesamt field
 * before returning it, so those fields are only current after the matching method has run. The
 * fan-level methods chain together: levels 2 and 4 go through the minimum and intensive
 * outside-air methods, and level 3 goes through the base ventilation, each branching on
 * berechnungsbasis. A second group of classes mirrors an older import format and rebuilds a
 * Projekt from it, writing rooms into floors by index.
 */
using System;
using System.Collections.Generic;
using TELLAREX.Lüftungsgerät;
using System.Xml.Serialization;

namespace TELLAREX.Auslegungsdaten

{
    /// <summary>
    /// XML-serialized; the XmlInclude attributes let XmlSerializer handle those member types, and
    /// the XmlIgnore members below are not written, so after loading they hold their defaults until
    /// set again.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(Schlauchkomponenten))]
    [XmlInclude(typeof(Etage))]
    public class Gebaeudedaten
    {
        /// <summary>
        /// Floor list in insertion order; positional access through gibMirEtage(int) and the
        /// importer's index-based mapping both depend on that order.
        /// </summary>
        public List<Etage> etagen { get; set; }
        /// <summary>
        /// Public field rather than property; XmlSerializer still writes public fields.
        /// </summary>
        public Haustypen gebaeudeTyp;
        public gebaeudeLage gebaeudeLage { get; set; } // Informationswerte
        public bool feuerstaette { get; set; }        // Informationswert
        public Luftdichtheit luftdichtheit { get; set; }
        public float gesamtVolumen { get; set; }
        public float gesamtFlaeche { get; set; }
        public int gesamtRaeume { get; set; }
        public float gesamtAbluft { get; set; }
        public float gesamtZuluftFaktor { get; set; }
        public Schlauchkomponenten schlauchkomponenten { get; set; }
        public float gesamtBerechneteFlaeche { get; set; }
        public float gesamtZuluftPersonen { get; set; } // Notwendig für DIN formel
        public Berechnungsbasis berechnungsbasis { get; set; } // Auswahl nach 1946 Dval Luftwechsel Aussenluft
        public float luftwechselfaktor { get; set; } 
        public int personenAnzahl { get; set; } // Notwendig für DIN formel
        public LuftmengeProPerson luftmengeProPerson { get; set; }
        public Waermeschutz waermeschutz { get; set; }

        /// <summary>
        /// Not serialized: infiltration and the two outside-air values below are 0 after loading,
        /// which matters on the DIN paths, for example aussenluftGebaeude == 0 triggers the
        /// fallback in berechneVentilatorGrundlueftung.
        /// </summary>
        [XmlIgnore] public double infiltration { get; set; }
        [XmlIgnore] public float aussenluftGebaeude { get; set; } // Notwendig für DIN formel
        [XmlIgnore] public float aussenluftGrundlueftung { get; set; } // Notwendig für DIN formel
        /// <summary>
        /// Also not serialized; the value es_ES switches levels 2 and 4 to the path that does not
        /// subtract infiltration.
        /// </summary>
        [XmlIgnore] public Berechnungskern _berechnungskern { get; set; }

        /// <summary>
        /// The Schlauchkomponenten created here is replaced inside initialisieren by one
        /// constructed with this instance.
        /// </summary>
        public Gebaeudedaten()
        {
            this.schlauchkomponenten = new Schlauchkomponenten();
            initialisieren();
        }

        /// <summary>
        /// Resets to defaults and drops all floors; fields not assigned here, such as
        /// gesamtFlaeche, gesamtAbluft or infiltration, keep their values on a repeat call.
        /// setzeVorgabe_KategorieA also assigns the preset measured value and exponent.
        /// </summary>
        public void initialisieren()
        {
            etagen = new List<Etage>();
            gebaeudeTyp = Haustypen.einfamilienhaus;
            this.gebaeudeLage = new gebaeudeLage();
            feuerstaette = false;
            this.luftdichtheit = new Luftdichtheit();
            gesamtVolumen = 0.0f;
            gesamtRaeume = 0;
            this.schlauchkomponenten = new Schlauchkomponenten(this);
            luftdichtheit.variante = Luftdichtheitsrechnung.mitVorgabe;
            luftdichtheit.setzeVorgabe_KategorieA();
            berechnungsbasis = Berechnungsbasis.din_1946_6;
            luftwechselfaktor = 1.0f;
            personenAnzahl = 3;
            luftmengeProPerson = LuftmengeProPerson._30;
            waermeschutz = Waermeschutz.WSGering_LastHoch;
        }

        /// <summary>
        /// Appends five floors numbered 0 to 4, from basement to attic, with only the ground floor
        /// selected. The list is not cleared first, so a second call leaves ten entries. parent is
        /// passed through to each Etage.
        /// </summary>
        public void initEtagen(Projekt parent = null)
        {
            // Etage angelegt
            Etage etage = new Etage(0, Stockwerke.Keller, parent);
            this.etagen.Add(etage);

            // Etage angelegt
            etage = new Etage(1, Stockwerke.Erdgeschoss, parent);
            etage.gewaehlt = true;
            this.etagen.Add(etage);
            
            // Etage angelegt
            etage = new Etage(2, Stockwerke.Erstes_Obergeschoss, parent);
            this.etagen.Add(etage);

            // Etage angelegt
            etage = new Etage(3, Stockwerke.Zweites_Obergeschoss, parent);
            this.etagen.Add(etage);

            // Etage angelegt
            etage = new Etage(4, Stockwerke.Dachgeschoss, parent);
            this.etagen.Add(etage);
        }

        /// <summary>
        /// Positional lookup; an index outside 0..Count-1 throws ArgumentOutOfRangeException.
        /// </summary>
        public Etage gibMirEtage(int index)
        {
            return etagen[index];
        }

        /// <summary>
        /// Returns the first floor with the given storey, or null if none matches.
        /// </summary>
        public Etage gibMirEtage(Stockwerke stockwerk)
        {
            foreach (Etage etage in this.etagen)
            {
                if (etage.stockwerk == stockwerk)
                {
                    return etage;
                }
            }
            return null;
        }

        /// <summary>
        /// Sums only floors with gewaehlt set, leaving each floor's volume to Etage, and caches the
        /// total in gesamtVolumen.
        /// </summary>
        public float berechneGesamtvolumenDesGebaeudes()
        {
            this.gesamtVolumen = 0.0f;

            // Alle Etagen werden durchlaufen
            foreach (Etage _etage in this.etagen)
            {
                // Wenn Etage gewählt wurde 
                if (_etage.gewaehlt == true)
                {
                    this.gesamtVolumen += _etage.berechneGesamtvolumenDerEtage();
                }
            }
            return this.gesamtVolumen;
        }

        /// <summary>
        /// Counts rooms of exactly this type on all floors, selected or not, closed rooms included;
        /// unlike the two methods below it neither merges uebergangZL into supply nor skips
        /// geschlossen.
        /// </summary>
        public Int32 berechneAnzahlRaeume(Lufttyp typ)
        {
            Int32 value = 0;

            foreach (Etage _etage in etagen)
            {
                foreach (Raum _raum in _etage.raeume)
                {
                    if (_raum.lufttyp == typ)
                    {
                        value += 1;
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// Counts open supply rooms on every floor, selected or not; rooms marked uebergangZL count
        /// as supply.
        /// </summary>
        public Int32 berechneAnzahlRaeume_Zuluft()
        {
            Int32 value = 0;

            // Alle Etagen werden durchlaufen
            foreach (Etage _etage in this.etagen)
            {
                // Alle Räume einer Etage werden durchlaufen
                foreach (Raum _raum in _etage.raeume)
                {
                    if (_raum.lufttyp == Lufttyp.zuluft || _raum.lufttyp == Lufttyp.uebergangZL)
                    {
                        if (_raum.geschlossen == false)
                        {
                            value += 1;
                        }
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// Counts open extract rooms on every floor; only Lufttyp.abluft qualifies.
        /// </summary>
        public Int32 berechneAnzahlRaeume_Abluft()
        {
            Int32 value = 0;

            // Alle Etagen werden durchlaufen
            foreach (Etage _etage in this.etagen)
            {
                // Alle Räume einer Etage werden durchlaufen
                foreach (Raum _raum in _etage.raeume)
                {
                    if (_raum.lufttyp == Lufttyp.abluft)
                    {
                        if (_raum.geschlossen == false)
                        {
                            value += 1;
                        }
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// Sums raw room volumes of zuluft and uebergangZL rooms on all floors, ignoring gewaehlt
        /// and geschlossen. It uses gesamtVolumen as its accumulator, so afterwards that field
        /// holds this supply volume rather than the building volume from
        /// berechneGesamtvolumenDesGebaeudes.
        /// </summary>
        public float berechneGesamtZuluftvolumen()
        {
            this.gesamtVolumen = 0.0f;

            // Alle Etagen werden durchlaufen
            foreach (Etage _etage in this.etagen)
            {
                

                // Alle Räume einer Etage werden durchlaufen
                foreach (Raum _raum in _etage.raeume)
                {
                    if (_raum.lufttyp == Lufttyp.zuluft || _raum.lufttyp == Lufttyp.uebergangZL)
                    {
                        this.gesamtVolumen += _raum.volumen;
                    }
                }
            }
            return this.gesamtVolumen;
        }

        /// <summary>
        /// Same pattern for abluft rooms; this method also overwrites gesamtVolumen.
        /// </summary>
        public float berechneGesamtAbluftvolumen()
        {
            this.gesamtVolumen = 0.0f;

            // Alle Etagen werden durchlaufen
            foreach (Etage _etage in this.etagen)
            {

                // Alle Räume einer Etage werden durchlaufen
                foreach (Raum _raum in _etage.raeume)
                {
                    if (_raum.lufttyp == Lufttyp.abluft)
                    {
                        this.gesamtVolumen += _raum.volumen;
                    }
                }
            }
            return this.gesamtVolumen;
        }

        /// <summary>
        /// Counts rooms of selected floors only, open or closed and of any air type, and caches the
        /// count in gesamtRaeume.
        /// </summary>
        public int berechneGesamtRaeumeDesGebaeudes()
        {
            this.gesamtRaeume = 0;

            foreach (Etage _etage in this.etagen)
            {
                // Wenn Etage gewählt worden ist
                if (_etage.gewaehlt == true)
                {
                    this.gesamtRaeume += _etage.raeume.Count;
                }
            }
            return this.gesamtRaeume;
        }

        /// <summary>
        /// Adds the area of every floor, selected or not, and caches it in gesamtFlaeche.
        /// </summary>
        public float berechneGesamtFlaecheDesGebaeudes()
        {
            this.gesamtFlaeche = 0.0f;
            foreach (Etage _etage in this.etagen)
            {
                this.gesamtFlaeche += _etage.berechneGesamtflaecheDerEtage();
            }
            return this.gesamtFlaeche;
        }

        /// <summary>
        /// Adds each floor's extract air amount over all floors and caches the total in
        /// gesamtAbluft.
        /// </summary>
        public float berechneGesamtAbluftDesGebaeudes()
        {
            this.gesamtAbluft = 0.0f;

            foreach (Etage _etage in this.etagen)
            {
                this.gesamtAbluft += _etage.berechneAbluftmengeDerEtage();
            }
            return this.gesamtAbluft;
        }

        /// <summary>
        /// Sums each floor's supply factor; mitUebergangsRaeumen is handed unchanged to every
        /// floor.
        /// </summary>
        public float berechneGesamtZuluftfaktorDesGebaeudes(bool mitUebergangsRaeumen = false)
        {
            this.gesamtZuluftFaktor = 0.0f;
            foreach (Etage _etage in this.etagen)
            {
                this.gesamtZuluftFaktor += _etage.berechneZuluftfaktorDerEtage(mitUebergangsRaeumen);
            }
            return this.gesamtZuluftFaktor;
        }

        /// <summary>
        /// Passes this instance to the hose components for a calculation over the whole project.
        /// </summary>
        public void berechneSchlauchkomponenten()
        {
            schlauchkomponenten.berechneFuerGesamtProjekt(this);
        }

        /// <summary>
        /// Base ventilation, the input for level 3. With luftwechsel it is the selected-floor
        /// volume times luftwechselfaktor, unrounded (400 m³ × 0.5 = 200). With freie_eingabe it is
        /// aussenluftGebaeude rounded to a whole number. Any other basis, din_1946_6 included,
        /// gives aussenluftGebaeude minus infiltration, rounded to four decimals.
        /// </summary>
        public float berechneVentilatorGrundlueftung()
        {
            float result = 0.0f;
            if (this.berechnungsbasis == Berechnungsbasis.luftwechsel)
            {
                result = this.berechneGesamtvolumenDesGebaeudes() * luftwechselfaktor;
            }
            else if (this.berechnungsbasis == Berechnungsbasis.freie_eingabe)
            {
                // Der Wert wurde bereits bei der Eingabe in AussenLuftGebaeude geschrieben.
                result = (float)Math.Round(this.aussenluftGebaeude, 0);
            }
            else
            {
                // When no outside-air value is set, it is seeded from gesamtZuluftPersonen and
                // stored, so later calls and the DIN formula see that value too.
                if(this.aussenluftGebaeude == 0)
                {
                    aussenluftGebaeude = this.gesamtZuluftPersonen;
                }
                result = (float)Math.Round(this.aussenluftGebaeude - this.infiltration, 4); }
            return result;
        }

        /// <summary>
        /// Depends only on the device model: 30 for the one model tested, 50 for every other; no
        /// building data enters.
        /// </summary>
        public float berechneVentilatorStufe1(Grundgeraet gg)
        {
            if (gg == Grundgeraet.TELLAREX_F_150_Excellent)
            {
                return 30;
            }
            else
            {
                return 50;
            }
        }

        /// <summary>
        /// Level 2 is derived from minimum ventilation. Infiltration is subtracted only on the DIN
        /// path outside the es_ES kernel; the luftwechsel, freie_eingabe and es_ES paths use the
        /// value as it is.
        /// </summary>
        public float berechneVentilatorStufe2()
        {
            float result;
            if ((this.berechnungsbasis == Berechnungsbasis.luftwechsel)
               || (this.berechnungsbasis == Berechnungsbasis.freie_eingabe)
               || this._berechnungskern == Berechnungskern.es_ES)
            {
                // Adding 2.49 before rounding x/5 makes this round up to the next multiple of 5,
                // except for values within about 0.01 above one: 101 → 103.49/5 = 20.698 → 21 →
                // 105, while 100 → 102.49/5 = 20.498 → 20 → 100. Math.Round sends exact halves to
                // the even number.
                result = ((float)Math.Round((this.berechneAussenluftMindestlueftung() + 2.49) / 5)) * 5;
            }
            else
            {
                result = ((float)Math.Round((this.berechneAussenluftMindestlueftung() - this.infiltration + 2.49) / 5)) * 5;
            }
            // Lower bound shared by levels 2 to 4: any result under 50, for example 35, becomes
            // 50.
            if (result < 50)
            {
                result = 50;
            }
            return result;
        }

        /// <summary>
        /// Level 3 is derived from base ventilation, with the same rounding to multiples of 5 and
        /// the same floor of 50. Infiltration is not subtracted here; on the DIN path
        /// berechneVentilatorGrundlueftung has already subtracted it.
        /// </summary>
        public float berechneVentilatorStufe3()
        {
            float result;
            if ((this.berechnungsbasis == Berechnungsbasis.luftwechsel)
               || (this.berechnungsbasis == Berechnungsbasis.freie_eingabe)
               || this._berechnungskern == Berechnungskern.es_ES)
            {
                result = ((float)Math.Round((this.berechneVentilatorGrundlueftung() + 2.49) / 5)) * 5;
            }
            else
            {
                result = ((float)Math.Round((this.berechneVentilatorGrundlueftung() + 2.49) / 5)) * 5;
            }
            if (result < 50)
            {
                result = 50;
            }
            return result;
        }

        /// <summary>
        /// Level 4 is derived from intensive ventilation, with the same infiltration rule as level
        /// 2 and the same rounding and floor.
        /// </summary>
        public float berechneVentilatorStufe4()
        {
            float result;
            if ((this.berechnungsbasis == Berechnungsbasis.luftwechsel)
               || (this.berechnungsbasis == Berechnungsbasis.freie_eingabe)
               || this._berechnungskern == Berechnungskern.es_ES)
            {
                result = ((float)Math.Round((this.berechneAussenluftIntensivlueftung() + 2.49) / 5)) * 5;
            }
            else
            {
                result = ((float)Math.Round((this.berechneAussenluftIntensivlueftung() - this.infiltration + 2.49) / 5)) * 5;
            }
            if (result < 50)
            {
                result = 50;
            }
            return result;
        }

        /// <summary>
        /// Minimum ventilation is 0.7 times the nominal outside air of the chosen basis; for
        /// luftwechsel with 400 m³ and factor 0.5 this gives round(400 × 0.5 × 0.7) = 140.
        /// </summary>
        public float berechneAussenluftMindestlueftung()
        {
            if (berechnungsbasis == Berechnungsbasis.luftwechsel)
            {
                return BerechneLuftwechselFormelMitFaktor(0.7f);
            }
            else if (berechnungsbasis == Berechnungsbasis.freie_eingabe)
            {
                return BerechneAussenluftGebaeudeMitFormel(0.7f);
            }
            else
            {
                return BerechneDinFormelMitFaktor(0.7f);
            }
        }

        /// <summary>
        /// Intensive ventilation uses 1.3 instead; the same example gives round(400 × 0.5 × 1.3) =
        /// 260.
        /// </summary>
        public float berechneAussenluftIntensivlueftung()
        {
            if (berechnungsbasis == Berechnungsbasis.luftwechsel)
            {
                return BerechneLuftwechselFormelMitFaktor(1.3f);
            }
            else if (berechnungsbasis == Berechnungsbasis.freie_eingabe)
            {
                return BerechneAussenluftGebaeudeMitFormel(1.3f);
            }
            else
            {
                return BerechneDinFormelMitFaktor(1.3f);
            }
        }

        /// <summary>
        /// Maps the heat-protection/load class to a factor of 0.4, 0.3 or 0.2 and always applies it
        /// through the DIN formula, whatever berechnungsbasis is. An unlisted enum value leaves the
        /// factor at 0, giving 0 unless the formula yields NaN.
        /// </summary>
        public float berechneWaermeschutz()
        {
            float _faktor = 0.0f;
            switch (waermeschutz)
            {
                case Waermeschutz.WSGering_LastHoch:
                    _faktor = 0.4f;
                    break;
                case Waermeschutz.WSGering_LastGering:
                case Waermeschutz.WSHoch_LastHoch:
                    _faktor = 0.3f;
                    break;
                case Waermeschutz.WSHoch_LastGering:
                    _faktor = 0.2f;
                    break;
                default:
                    break;
            }
            return BerechneDinFormelMitFaktor(_faktor);
        }

        /// <summary>
        /// Algebraically aussenluftGebaeude × faktor, rounded to a whole number: 150 / 120 × (120 ×
        /// 0.7) = 105. When aussenluftGrundlueftung is 0, the expression becomes infinity or 0/0
        /// multiplied by 0, so the result is NaN.
        /// </summary>
        private float BerechneDinFormelMitFaktor(float _faktor)
        {
            return (float)Math.Round(this.aussenluftGebaeude / aussenluftGrundlueftung * (aussenluftGrundlueftung * _faktor));
        }

        /// <summary>
        /// Recomputes the selected-floor volume on each call, which also refreshes gesamtVolumen.
        /// </summary>
        private float BerechneLuftwechselFormelMitFaktor(float _faktor)
        {
            return (float)Math.Round(berechneGesamtvolumenDesGebaeudes() * luftwechselfaktor * _faktor);
        }

        /// <summary>
        /// Free-input path: the stored outside-air value times the factor, rounded.
        /// </summary>
        private float BerechneAussenluftGebaeudeMitFormel(float _faktor)
        {
            return (float)Math.Round(aussenluftGebaeude * _faktor);
        }

        /// <summary>
        /// Adds each room's getDinWertSpanien value for rooms of exactly this air type on every
        /// floor, regardless of gewaehlt or geschlossen.
        /// </summary>
        public float berechneGesamtLuftSpanien(Lufttyp lufttyp)
        {
            float value = 0.0f;

            foreach (Etage _etage in etagen)
            {
                foreach (Raum _raum in _etage.raeume)
                {
                    if (_raum.lufttyp == lufttyp)
                    {
                        value += _raum.getDinWertSpanien();
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// Assigns the given system to every room on all floors, whatever value is passed.
        /// </summary>
        public void setzeAlleIndividuelleSchlauchsystemeAufUndefZurueck(Schlauchsysteme system)
        {
            // Alle Etagen werden durchlaufen
            foreach (Etage _etage in this.etagen)
            {
                // Alle Räume einer Etage werden durchlaufen
                foreach (Raum _raum in _etage.raeume)
                {
                    _raum.individuellesSystemFuerVentil = system;
                }
            }
        }

        /// <summary>
        /// Adds luftmengeDesRaumes plus additiveLuftmenge for zuluft and uebergangZL rooms across
        /// all floors, open or closed; unlike the totals above, nothing is cached in a field.
        /// </summary>
        public float berechneGesamtZuluftDesGebaeudes()
        {
            float value = 0.0f;
            foreach (Etage _etage in etagen)
            {
                foreach (Raum _raum in _etage.raeume)
                {
                    if(_raum.lufttyp == Lufttyp.zuluft || _raum.lufttyp == Lufttyp.uebergangZL)
                    {
                        value += (_raum.luftmengeDesRaumes + _raum.additiveLuftmenge);
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// Linear search by room number. break leaves only the inner loop, so the outer loop keeps
        /// going and a match on a later floor replaces an earlier one; the last match wins. No
        /// match gives null, a null id matches nothing, and a room whose nr is null throws
        /// NullReferenceException.
        /// </summary>
        public Raum sucheRaumMitID(string id)
        {
            Raum raum = null;
            foreach (Etage _etage in etagen)
            {
                foreach (Raum _raum in _etage.raeume)
                {
                    if(_raum.nr.Equals(id)) 
                    {
                        raum = _raum;
                        break;
                    }
                }
            }
            return raum;
        }

    }

    /// <summary>
    /// Location info; ort starts as an empty string, not null.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class gebaeudeLage
    {
        public bool windStark { get; set; }
        public string ort { get; set; }

        public gebaeudeLage()
        {
            initialisieren();
        }

        private void initialisieren()
        {
            windStark = false;
            ort = "";
        }
    }

    /// <summary>
    /// Air-tightness inputs; the parameterless constructor leaves the variant undef with zero
    /// values until a preset or measurement is assigned.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class Luftdichtheit
    {
        public Luftdichtheitsrechnung variante { get; set; }
        public double messwert { get; set; }
        public double druckexponent { get; set; }

        public Luftdichtheit()
        {
            initialisieren();
        }

        private void initialisieren()
        {
            variante = Luftdichtheitsrechnung.undef;
            messwert = 0.0;
            druckexponent = 0.0;
        }

        /// <summary>
        /// Applies the category A preset, replacing any measured value and exponent already stored.
        /// </summary>
        public void setzeVorgabe_KategorieA()
        {
            this.variante = Luftdichtheitsrechnung.mitVorgabe;
            this.messwert = 1.0;
            this.druckexponent = 0.6666;
        }
    }

    /// <summary>
    /// Flat record of an older project format: contact fields, flags and five floor slots. The
    /// constructor sets the strings to empty text and the flags to defaults, but Ausführungstermin
    /// and Datum stay null, and all five etagen slots stay null until a deserializer fills them.
    /// </summary>
    [CLSCompliant(true)]
    [Serializable]
    public class import_v375x
    {
        // Projektdaten
        public string Projektname { get; set; }
        public string Projektnummer { get; set; }
        public string Anrede { get; set; }
        public string Name { get; set; }
        public string Vorname { get; set; }
        public string Straße { get; set; }
        public string PLZ { get; set; }
        public string Ort { get; set; }
        public string Telefon { get; set; }
        public string Fax { get; set; }
        public string Mobil { get; set; }
        public string Email { get; set; }
        public string Ausführungstermin { get; set; }
        public String Bearbeiter { get; set; }
        public string[] projektbeschreibung { get; set; }

        // Firmendaten

        public string Kundennummer { get; set; }
        public string Firma { get; set; }
        public string Firma_Straße { get; set; }
        public string Firma_PLZ { get; set; }
        public string Firma_Ort { get; set; }
        public string Firma_Telefon { get; set; }
        public string Firma_Fax { get; set; }
        public string Firma_Mobil { get; set; }
        public string Firma_Email { get; set; }
        public string Datum { get; set; }
        public string Termin { get; set; }

        // Gebäudedaten Gebäudetyp
        public bool Einfamilienhaus { get; set; }

        // Gebäudedaten Luftdichtheit
        public bool Vorgabe { get; set; }
        public bool KategorieA { get; set; }
        public bool KategorieB { get; set; }
        public bool KategorieC { get; set; }
        public bool Windschwach { get; set; }
        public bool Feuerstäte { get; set; }
        public bool Luftdichtheit_hoch { get; set; }
        public bool Luftdichtheit_niedrig { get; set; }
        public bool Messwert { get; set; }
        public String Windstark { get; set; }
        public float Luftwechsel { get; set; }
        public float Druckexponent { get; set; }

        // Etagenanzeige
        public bool Keller { get; set; }
        public bool Erdgeschoß { get; set; }
        public bool EinsObergeschoß { get; set; }
        public bool ZweiObergeschoß { get; set; }
        public bool Dachgeschoß { get; set; }

        /// <summary>
        /// Fixed five slots, matched by position to the new project's floors in
        /// schreibeInOriginalProjektUm.
        /// </summary>
        public import_v375x_Etage[] etagen = new import_v375x_Etage[5];

        public import_v375x()
        {
            Projektname = "";
            Projektnummer = "";
            Anrede = "";
            Name = "";
            Vorname = "";
            Straße = "";
            PLZ = "";
            Ort = "";
            Telefon = "";
            Fax = "";
            Mobil = "";
            Email = "";
            Bearbeiter = "";
            // Holds one null entry by default, which the import copies as-is into the new
            // description list.
            projektbeschreibung = new string[1];
            Kundennummer = "";
            Firma = "";
            Firma_Straße = "";
            Firma_PLZ = "";
            Firma_Ort = "";
            Firma_Telefon = "";
            Firma_Fax = "";
            Firma_Mobil = "";
            Firma_Email = "";
            Termin = "";
            Vorgabe = true;
            KategorieA = true;
            KategorieB = false;
            KategorieC = false;
            Windschwach = true;
            Feuerstäte = false;
            Messwert = false;
            Windstark = "";
            Luftwechsel = 0.0f;
            Druckexponent = 0.0f;
            Keller = true;
            Erdgeschoß = false;
            EinsObergeschoß = false;
            ZweiObergeschoß = false;
            Dachgeschoß = false;
        }


        /// <summary>
        /// Builds a fresh Projekt and copies contact data, firm data, air-tightness, location,
        /// device placement and rooms into it; the execution date comes from Termin. Floors are not
        /// created here: import slot i is written into the new project's etagen[i], so that list
        /// must already hold an entry for each non-null slot, or the indexer throws.
        /// </summary>
        public Projekt schreibeInOriginalProjektUm()
        {
            Projekt _neuProjekt = new Projekt();

            // Projektdaten
            _neuProjekt.projektdaten.projektName = this.Projektname;
            _neuProjekt.projektdaten.projektNummer = this.Projektnummer;

            for(int i = 0; i < projektbeschreibung.Length; i ++ )
            {
                _neuProjekt.projektdaten.projektbeschreibung.Add(projektbeschreibung[i]);
            }
                
            _neuProjekt.projektdaten.anrede = this.Anrede;
            _neuProjekt.projektdaten.name = this.Name;
            _neuProjekt.projektdaten.vorname = this.Vorname;
            _neuProjekt.projektdaten.straße = this.Straße;
            _neuProjekt.projektdaten.plz = this.PLZ;
            _neuProjekt.projektdaten.ort = this.Ort;
            _neuProjekt.projektdaten.telefon = this.Telefon;
            _neuProjekt.projektdaten.fax = this.Fax;
            _neuProjekt.projektdaten.mobil = this.Mobil;
            _neuProjekt.projektdaten.email = this.Email;
            _neuProjekt.projektdaten.ausfuehrungstermin = this.Termin;
            _neuProjekt.projektdaten.bearbeiter = this.Bearbeiter;


            _neuProjekt.firmendaten.kundennummer = this.Kundennummer;
            _neuProjekt.firmendaten.firma = this.Firma;
            _neuProjekt.firmendaten.straße = this.Firma_Straße;
            _neuProjekt.firmendaten.plz = this.Firma_PLZ;
            _neuProjekt.firmendaten.ort = this.Firma_Ort;
            _neuProjekt.firmendaten.telefon = this.Firma_Telefon;
            _neuProjekt.firmendaten.mobil = this.Firma_Mobil;
            _neuProjekt.firmendaten.email = this.Firma_Email;
            _neuProjekt.firmendaten.fax = this.Firma_Fax;

            {
                // The measured air tightness is written first; if Vorgabe is set, the next block
                // replaces it with the category A preset.
                _neuProjekt.gebaeudedaten.luftdichtheit.variante = Luftdichtheitsrechnung.mitMesswert;
                _neuProjekt.gebaeudedaten.luftdichtheit.messwert = this.Luftwechsel;
                _neuProjekt.gebaeudedaten.luftdichtheit.druckexponent = this.Druckexponent;
            }

            if(this.Vorgabe == true)
            {
                _neuProjekt.gebaeudedaten.luftdichtheit.variante = Luftdichtheitsrechnung.mitVorgabe;
                _neuProjekt.gebaeudedaten.luftdichtheit.setzeVorgabe_KategorieA();
            }

            _neuProjekt.gebaeudedaten.feuerstaette = this.Feuerstäte;
            // Wind exposure is the inverse of Windschwach; the Windstark string goes into the
            // location name ort.
            _neuProjekt.gebaeudedaten.gebaeudeLage.windStark = !this.Windschwach;
            _neuProjekt.gebaeudedaten.gebaeudeLage.ort = this.Windstark;


            // The first set flag wins, in the order basement, ground, first, second, attic; with
            // no flag set the placement is undef. Under the constructor defaults Keller is true.
            if (Keller == true)
            {
                _neuProjekt.geraetedaten.aufstellung = Stockwerke.Keller;
            }
            else if (Erdgeschoß == true)
            {
                _neuProjekt.geraetedaten.aufstellung = Stockwerke.Erdgeschoss;
            }
            else if (EinsObergeschoß == true)
            {
                _neuProjekt.geraetedaten.aufstellung = Stockwerke.Erstes_Obergeschoss;
            }
            else if (ZweiObergeschoß == true)
            {
                _neuProjekt.geraetedaten.aufstellung = Stockwerke.Zweites_Obergeschoss;
            }
            else if (Dachgeschoß == true)
            {
                _neuProjekt.geraetedaten.aufstellung = Stockwerke.Dachgeschoss;
            }
            else
            {
                _neuProjekt.geraetedaten.aufstellung = Stockwerke.undef;
            }

            if (etagen.Length > 0)
            {
                import_v375x_Etage etage;
                for (int i = 0; i < etagen.Length; i++)
                {
                    etage = etagen[i];
                    if (etage != null)
                    {
                        // Positional mapping; the floor's selection state comes from Checked.
                        Etage _etage = _neuProjekt.gebaeudedaten.etagen[i];
                        _etage.gewaehlt = etage.Checked;

                        if (etage.raeume.Count > 0)
                        {
                            for (int j = 0; j < etage.raeume.Count; j++)
                            {
                                // getRaum casts the ArrayList entry, so a non-room element throws
                                // InvalidCastException; a null entry is skipped below.
                                import_v375x_Raum raum = etage.getRaum(j);
                                if (raum != null)
                                {
                                    Raum _raum = new Raum(_etage);
                                    _raum.laenge = raum.Länge;
                                    _raum.breite = raum.Breite;
                                    _raum.hoehe = raum.Hoehe;
                                    _raum.laengerAlsBreit = raum.bool_LaengeGroesserBreite;
                                    _raum.nr = raum.Nr;
                                    _raum.raumbezeichnung = raum.Raumbezeichnung;
                                    _raum.volumen = raum.Volumen;
                                    _raum.flaeche = raum.Fläche;
                                    _raum.GeteilterRaumGruppeId = raum.GeteilterRaumGruppeId;
                                    // Raumart is cast straight to the Raumtyp enum, and a C# enum
                                    // cast does no range check; a null Raumtyp throws. The
                                    // resulting type is then passed to
                                    // setzeRaumtypMitDazugehoerigemLufttyp.
                                    _raum.raumtyp = (Raumtyp)raum.Raumtyp.Raumart;
                                    _raum.setzeRaumtypMitDazugehoerigemLufttyp(_raum.raumtyp);

                                    _etage.raeume.Add(_raum);
                                }
                            }
                        }
                    }
                }
            }
            return _neuProjekt;
        }
    }

    /// <summary>
    /// XmlArray names the room list Räume; including import_v375x_Raum lets XmlSerializer read the
    /// untyped ArrayList entries back as rooms.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(import_v375x_Raum))]
    [XmlInclude(typeof(Projekt))]
    public class import_v375x_Etage
    {
        [XmlArray("Räume")]
        public System.Collections.ArrayList raeume { get; set; }
        public bool Checked { get; set; }
        public int Etagenummer { get; set; }
        public import_v375x_Etage()
        {
            raeume = new System.Collections.ArrayList(1);
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException for an index outside the list.
        /// </summary>
        public import_v375x_Raum getRaum(int index)
        {
            return (import_v375x_Raum)raeume[index];
        }
    }

    /// <summary>
    /// XmlInclude registers the three room-type subclasses, so the abstract Raumtyp property can be
    /// read back through xsi:type.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(import_v375x_RTZuluft))]
    [XmlInclude(typeof(import_v375x_RTAbluft))]
    [XmlInclude(typeof(import_v375x_RTUebergang))]
    public class import_v375x_Raum
    {
        public string Raumbezeichnung { get; set; }
        public string Nr { get; set; }
        public float Länge { get; set; }
        public float Breite { get; set; }
        public float Hoehe { get; set; }
        public float Fläche { get; set; }
        public float Volumen { get; set; }
        public int GeteilterRaumGruppeId { get; set; }
        public import_v375x_Raumtyp Raumtyp { get; set; }
        public bool bool_LaengeGroesserBreite { get; set; }
    }

    /// <summary>
    /// Only Raumart carries data; the importer casts it to Raumtyp.
    /// </summary>
    [Serializable]
    public abstract class import_v375x_Raumtyp
    {
        public int Raumart { get; set; }
    }

    /// <summary>
    /// Subclass with no extra members; the importer reads only the inherited Raumart, whichever
    /// subclass holds it.
    /// </summary>
    [Serializable]
    public class import_v375x_RTZuluft : import_v375x_Raumtyp
    {
        //Nichts zusätzlich
    }

    [Serializable]
    public class import_v375x_RTAbluft : import_v375x_Raumtyp
    {
    //Nichts zusätzlich
    }

    [Serializable]
    public class import_v375x_RTUebergang : import_v375x_Raumtyp
    {
        //Nichts zusätzlich
    }
}
