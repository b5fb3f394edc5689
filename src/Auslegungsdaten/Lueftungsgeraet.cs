/*
 * Holds the design data for one ventilation unit: the chosen base model, its derived family, the
 * connection variant, the installation floor, the accessory list and silencer counts. The setters
 * assign a value only when it differs from the stored one. SetzeGrundgeraet derives variante from
 * the model, and SetzeAnschluss reads variante to set the outlet material in vorgabenTellarexD, so
 * the model must be set before the connection for that material to follow. The query methods
 * compare stored enum values and group models by product line and duct size class.
 * ErmittleAnzahlSchalldaempfer combines the selected accessories with that size class to recount
 * silencers.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELLAREX.Lüftungsgerät;

namespace TELLAREX.Auslegungsdaten
{
    [Serializable]
    public class Lueftungsgeraet
    {
        /// <summary>
        /// Scans zubehoerList in order and stops at the first entry whose sNr equals artikelnummer
        /// by case-sensitive ordinal string comparison. Selection state (gewaehlt) is ignored. An
        /// empty list gives false, and a null list throws because there is no null check.
        /// </summary>
        public bool HatZubehoerListEinenEintragVon(string artikelnummer)
        {
            bool back = false;

            foreach (ZubehoerEintrag z in zubehoerList)
            {
                if (z.sNr == artikelnummer)
                {
                    back = true;
                    break;
                }
            }
            return back;
        }

        public void SetzeAufstellungsort(Stockwerke stockwerk)
        {
            // The guard changes nothing observable, because this setter has no side effects beyond
            // the assignment.
            if (aufstellung != stockwerk)
                aufstellung = stockwerk;
            
        }

        public bool IstAufstellungsort(Stockwerke stockwerk)
        {
            bool back = false;
            if (aufstellung.Equals(stockwerk)) back = true;
            return back;
        }

        public void SetzeAnschluss(Anschlussvariante anschluss)
        {
            // Because of this guard, the material is recomputed only when the connection actually
            // changes. Setting a family D model after the connection, then calling this again with
            // the same connection, leaves the material as it was.
            if (this.anschluss != anschluss)
            {
                this.anschluss = anschluss;

                // Outlet material follows the connection only for family D units. For other
                // families vorgabenTellarexD keeps whatever material it had.
                if (variante == GeraeteTyp.D)
                {
                    // Awh_W maps to weiß and Awh_E to edelstahl. Every other connection, including
                    // the R_ and L_ variants and undef, resets the material to undef.
                    switch (this.anschluss)
                    {
                        case Anschlussvariante.Awh_W:
                            vorgabenTellarexD.material = EinAuslassMaterial.weiß;
                            break;
                        case Anschlussvariante.Awh_E:
                            vorgabenTellarexD.material = EinAuslassMaterial.edelstahl;
                            break;
                        default:
                            vorgabenTellarexD.material = EinAuslassMaterial.undef;
                            break;
                    }
                }
            }
        }

        public bool IstAnschluss(Anschlussvariante anschluss)
        {
            bool back = false;
            if (this.anschluss.Equals(anschluss)) back = true;
            return back;
        }

        public bool IstAnschlussRechts()
        {
            bool back = false;
            // Only the three R_ sizes count as right. undef and the Awh variants are neither right
            // nor left, so both this method and IstAnschlussLinks return false for them.
            if (anschluss.Equals(Anschlussvariante.R_22) || anschluss.Equals(Anschlussvariante.R_31) || anschluss.Equals(Anschlussvariante.R_40)) back = true;
            return back;
        }

        public bool IstAnschlussLinks()
        {
            bool back = false;
            if (anschluss.Equals(Anschlussvariante.L_22) || anschluss.Equals(Anschlussvariante.L_31) || anschluss.Equals(Anschlussvariante.L_40)) back = true;
            return back;
        }

        public void SetzeGrundgeraet(Grundgeraet grundgeraet)
        {
            if (this.grundgeraet != grundgeraet)
                this.grundgeraet = grundgeraet;

            // The family is derived on every call, even when the model is unchanged.
            // TELLAREX_F_200_Excellent, TELLAREX_2_450, TELLAREX_2_600 and undef leave variante as
            // it was, so it can still hold the family of a previously set model.
            switch (this.grundgeraet)
            {
                case Grundgeraet.TELLAREX_180_Excellent:
                case Grundgeraet.TELLAREX_300_Excellent:
                case Grundgeraet.TELLAREX_400_Excellent:
                case Grundgeraet.TELLAREX_400_Excellent_Enthalpie:
                case Grundgeraet.TELLAREX_2_225:
                case Grundgeraet.TELLAREX_2_325:
                case Grundgeraet.TELLAREX_2_400:
                case Grundgeraet.TELLAREX_2_325_Enthalpie:
                    variante = GeraeteTyp.S;
                    break;
                case Grundgeraet.TELLAREX_F_150_Excellent:
                case Grundgeraet.TELLAREX_F_300_Excellent:
                    variante = GeraeteTyp.F;
                    break;
                case Grundgeraet.TELLAREX_T_300_Excellent:
                    variante = GeraeteTyp.T;
                    break;
                case Grundgeraet.TELLAREX_D_70:
                case Grundgeraet.PushPull:
                    variante = GeraeteTyp.D;
                    break;
                case Grundgeraet.TELLAREX_F_200_Excellent:
                    break;

            }
        }

        public bool IstGrundgeraet(Grundgeraet grundgeraet)
        {
            bool back = false;
            if (this.grundgeraet.Equals(grundgeraet)) back = true;
            return back;
        }

        /// <summary>
        /// The Excellent group leaves out TELLAREX_F_200_Excellent even though its name contains
        /// Excellent.
        /// </summary>
        public bool IstGrundgeraetExcellent()
        {
            bool back = false;
            if (grundgeraet.Equals(Grundgeraet.TELLAREX_180_Excellent) || grundgeraet.Equals(Grundgeraet.TELLAREX_300_Excellent) || grundgeraet.Equals(Grundgeraet.TELLAREX_400_Excellent) || grundgeraet.Equals(Grundgeraet.TELLAREX_400_Excellent_Enthalpie) || grundgeraet.Equals(Grundgeraet.TELLAREX_F_150_Excellent) || grundgeraet.Equals(Grundgeraet.TELLAREX_F_300_Excellent) || grundgeraet.Equals(Grundgeraet.TELLAREX_T_300_Excellent)) back = true;
            return back;
        }

        /// <summary>
        /// This group also covers TELLAREX_2_450 and TELLAREX_2_600, which SetzeGrundgeraet assigns
        /// to no family.
        /// </summary>
        public bool IstGrundgeraetTELLAREX2()
        {
            bool back = false;
            if (grundgeraet.Equals(Grundgeraet.TELLAREX_2_225) || grundgeraet.Equals(Grundgeraet.TELLAREX_2_325) || grundgeraet.Equals(Grundgeraet.TELLAREX_2_325_Enthalpie) || grundgeraet.Equals(Grundgeraet.TELLAREX_2_400) || grundgeraet.Equals(Grundgeraet.TELLAREX_2_450) || grundgeraet.Equals(Grundgeraet.TELLAREX_2_600)) back = true;
            return back;
        }

        /// <summary>
        /// Matches exactly the models that SetzeGrundgeraet maps to family F. It can still disagree
        /// with variante == F when variante holds the family of an earlier model.
        /// </summary>
        public bool IstGrundgeraetFGeraet()
        {
            bool back = false;
            if (grundgeraet.Equals(Grundgeraet.TELLAREX_F_150_Excellent) || grundgeraet.Equals(Grundgeraet.TELLAREX_F_300_Excellent)) back = true;
            return back;
        }

        /// <summary>
        /// The DN classes are disjoint, and each model belongs to at most one.
        /// TELLAREX_F_200_Excellent is DN160 here but gets no family in SetzeGrundgeraet.
        /// </summary>
        public bool IstGrundgeraetDN125()
        {
            bool back = false;
            if (grundgeraet.Equals(Grundgeraet.TELLAREX_180_Excellent) || grundgeraet.Equals(Grundgeraet.TELLAREX_2_225) || grundgeraet.Equals(Grundgeraet.TELLAREX_F_150_Excellent)) back = true;
            return back;
        }

        /// <summary>
        /// TELLAREX_D_70, PushPull and undef fall into no DN class. ErmittleAnzahlSchalldaempfer
        /// therefore leaves all its counts at 0 for them.
        /// </summary>
        public bool IstGrundgeraetDN160()
        {
            bool back = false;
            if (grundgeraet.Equals(Grundgeraet.TELLAREX_300_Excellent) || grundgeraet.Equals(Grundgeraet.TELLAREX_F_300_Excellent) || grundgeraet.Equals(Grundgeraet.TELLAREX_T_300_Excellent) || grundgeraet.Equals(Grundgeraet.TELLAREX_2_325) || grundgeraet.Equals(Grundgeraet.TELLAREX_2_325_Enthalpie) || grundgeraet.Equals(Grundgeraet.TELLAREX_F_200_Excellent)) back = true;
            return back;
        }

        public bool IstGrundgeraetDN180()
        {
            bool back = false;
            if (grundgeraet.Equals(Grundgeraet.TELLAREX_400_Excellent) || grundgeraet.Equals(Grundgeraet.TELLAREX_400_Excellent_Enthalpie) || grundgeraet.Equals(Grundgeraet.TELLAREX_2_400)) back = true;
            return back;
        }

        /// <summary>
        /// ErmittleAnzahlSchalldaempfer has no DN200 branch, so the two models in this class always
        /// end with zero counted silencers.
        /// </summary>
        public bool IstGrundgeraetDN200()
        {
            bool back = false;
            if (grundgeraet.Equals(Grundgeraet.TELLAREX_2_450) || grundgeraet.Equals(Grundgeraet.TELLAREX_2_600)) back = true;
            return back;
        }

        /// <summary>
        /// Recomputes the silencer counts from scratch on each call, so repeated calls give the
        /// same result. Each selected accessory whose first seven characters match one of the three
        /// silencer article numbers for the unit's DN class adds 2 to the matching counter.
        /// Example: a DN160 model with two selected entries matching schalld_DN160_1000 ends with
        /// AnzahlSchalldaempfer_1000 = 4.
        /// </summary>
        public void ErmittleAnzahlSchalldaempfer()
        {
            AnzahlSchalldaempfer_1000 = 0;
            AnzahlSchalldaempfer_500 = 0;
            AnzahlSchalldaempfer_1000_flex = 0;
            // AnzahlSchalldaempfer_650_UniAir is reset here but not incremented anywhere in this
            // method.
            AnzahlSchalldaempfer_650_UniAir = 0;

            if (zubehoerList.Count > 0)
            {
                foreach (ZubehoerEintrag e in zubehoerList)
                {
                    // Entries that are not selected are skipped, even when their article number is
                    // a silencer.
                    if (e.gewaehlt == true)
                    {
                        //DN125
                        if (IstGrundgeraetDN125())
                        {
                            // Substring(0, 7) throws ArgumentOutOfRangeException for any selected
                            // sNr shorter than seven characters, and a null sNr throws as well.
                            // Each comparison uses the string form of the value that
                            // EnumHelper.GetWertVonEnum returns.
                            if (e.sNr.Substring(0, 7) == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.schalld_DN125_1000).ToString()) AnzahlSchalldaempfer_1000 += 2;
                            if (e.sNr.Substring(0, 7) == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.schalld_DN125_500).ToString()) AnzahlSchalldaempfer_500 += 2;
                            if (e.sNr.Substring(0, 7) == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.schalld_DN125_1000_flex).ToString()) AnzahlSchalldaempfer_1000_flex += 2;
                        }

                        //DN160
                        if (IstGrundgeraetDN160())
                        {
                            if (e.sNr.Substring(0, 7) == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.schalld_DN160_1000).ToString()) AnzahlSchalldaempfer_1000 += 2;
                            if (e.sNr.Substring(0, 7) == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.schalld_DN160_500).ToString()) AnzahlSchalldaempfer_500 += 2;
                            if (e.sNr.Substring(0, 7) == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.schalld_DN160_1000_flex).ToString()) AnzahlSchalldaempfer_1000_flex += 2;
                        }

                        //DN180
                        if (IstGrundgeraetDN180())
                        {
                            if (e.sNr.Substring(0, 7) == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.schalld_DN180_1000).ToString()) AnzahlSchalldaempfer_1000 += 2;
                            if (e.sNr.Substring(0, 7) == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.schalld_DN180_500).ToString()) AnzahlSchalldaempfer_500 += 2;
                            if (e.sNr.Substring(0, 7) == EnumHelper.GetWertVonEnum(VorgabenLueftungsgeraet.schalld_DN180_1000_flex).ToString()) AnzahlSchalldaempfer_1000_flex += 2;

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Assigning this property directly bypasses SetzeGrundgeraet, so variante is not updated.
        /// </summary>
        public Grundgeraet grundgeraet { get; set; }

        public Luftanschluss außenluft;

        public Luftanschluss fortluft;

        public GeraeteTyp variante { get; set; }

        /// <summary>
        /// Assigning this property directly bypasses SetzeAnschluss, so the family D outlet
        /// material is not updated.
        /// </summary>
        public Anschlussvariante anschluss { get; set; }

        public bool bypass { get; set; }

        public Stockwerke aufstellung { get; set; }

        /// <summary>
        /// XmlSerializer skips this field. After XML deserialization it holds the fresh
        /// DezentralProjekt created by the constructor, and its material is not restored.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public DezentralProjekt vorgabenTellarexD;

        /// <summary>
        /// The public setter can replace or null the list. HatZubehoerListEinenEintragVon and
        /// ErmittleAnzahlSchalldaempfer iterate it without a null check.
        /// </summary>
        public List<ZubehoerEintrag> zubehoerList { get; set; }

        public bool doppelgitterVerwenden { get; set; }

        public bool f150ExcLV { get; set; }

        public Inbetriebnahme inbetriebnahme { get; set; }

        public bool miniLVs { get; set; }

        /// <summary>
        /// Starts at 2 while the other silencer counters start at 0. The first call to
        /// ErmittleAnzahlSchalldaempfer overwrites it with a count taken from the accessories.
        /// </summary>
        public int AnzahlSchalldaempfer_1000 = 2;

        public int AnzahlSchalldaempfer_500;
        public int AnzahlSchalldaempfer_1000_flex;
        public int AnzahlSchalldaempfer_650_UniAir;

        public Luftverteiler luftverteilerVariante { get; set; }

        public bool mitFiltertuete { get; set; }

        public bool mitVeasy { get; set; }

        public MaxVolumenstromVentil maximalerVentilVolumenstrom;

        /// <summary>
        /// Every enum-valued property starts at undef or a fixed default. mitVeasy and miniLVs stay
        /// at the bool default of false, and the silencer counters keep their field initializers.
        /// </summary>
        public Lueftungsgeraet()
        {
            grundgeraet = Grundgeraet.undef;
            anschluss = Anschlussvariante.undef;
            variante = TELLAREX.Lüftungsgerät.GeraeteTyp.undef;
            bypass = false;
            aufstellung = Stockwerke.undef;
            außenluft = new Luftanschluss();
            fortluft = new Luftanschluss();
            // Each instance gets its own list, so accessory changes never affect another unit
            // object.
            zubehoerList = new List<ZubehoerEintrag>();
            doppelgitterVerwenden = false;
            f150ExcLV = false;
            mitFiltertuete = false;
            inbetriebnahme = Inbetriebnahme.keine;
            luftverteilerVariante = Luftverteiler.standardLV;
            // Created here so that SetzeAnschluss can write the material without a null check.
            // Replacing it with null would make SetzeAnschluss throw for family D units.
            vorgabenTellarexD = new DezentralProjekt();
            maximalerVentilVolumenstrom = MaxVolumenstromVentil._50;
        }
    }
}
