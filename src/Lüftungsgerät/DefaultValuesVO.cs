/*
 * Enums for throttle-disc stages, grid column orders, device stages, an add-on control choice,
 * cover finishes and exhaust fan variants. The types hold no logic. They carry display text
 * through System.ComponentModel.Description, serialized names through XmlSerializer's XmlEnum, and
 * TextId and DSKey attributes whose handling is not shown here. Code that reads these attributes
 * by reflection or writes the enums to XML relies on the attribute texts and numeric values
 * staying as they are, so edits change stored data and displayed text.
 */
namespace TELLAREX.Lüftungsgerät
{
    /// <summary>
    /// Gibt die Stufen der Drosselscheiben für die PushPull-Geräte an.
    /// </summary>
    public enum Drosselscheibe
    {
        /// <summary>
        /// keineDS is -1 and every other member is positive, so it can never collide with a real
        /// stage value.
        /// </summary>
        [System.ComponentModel.Description("keine Drosselscheibe"), TextId(608), DSKey("X")]
        keineDS = -1,
        /// <summary>
        /// The r75 series runs from 0 to 12 removed parts, and its values fall strictly as more
        /// parts are removed: 2001, then 1598, down to 18. No value in either series is repeated,
        /// so a cast from int always yields exactly one member name.
        /// </summary>
        [System.ComponentModel.Description("0 Teile entfernen"), TextId(621), DSKey("0")]
        entf00_r75 = 2001,
        [System.ComponentModel.Description("1 Teil entfernen"), TextId(609), DSKey("-1")]
        entf01_r75 = 1598,
        [System.ComponentModel.Description("2 Teile entfernen"), TextId(610), DSKey("-2")]
        entf02_r75 = 1245,
        [System.ComponentModel.Description("3 Teile entfernen"), TextId(611), DSKey("-3")]
        entf03_r75 = 941,
        [System.ComponentModel.Description("4 Teile entfernen"), TextId(612), DSKey("-4")]
        entf04_r75 = 732,
        [System.ComponentModel.Description("5 Teile entfernen"), TextId(613), DSKey("-5")]
        entf05_r75 = 530,
        [System.ComponentModel.Description("6 Teile entfernen"), TextId(614), DSKey("-6")]
        entf06_r75 = 363,
        [System.ComponentModel.Description("7 Teile entfernen"), TextId(615), DSKey("-7")]
        entf07_r75 = 262,
        [System.ComponentModel.Description("8 Teile entfernen"), TextId(616), DSKey("-8")]
        entf08_r75 = 182,
        [System.ComponentModel.Description("9 Teile entfernen"), TextId(617), DSKey("-9")]
        entf09_r75 = 124,
        [System.ComponentModel.Description("10 Teile entfernen"), TextId(618), DSKey("-10")]
        entf10_r75 = 77,
        [System.ComponentModel.Description("11 Teile entfernen"), TextId(619), DSKey("-11")]
        entf11_r75 = 41,
        [System.ComponentModel.Description("12 Teile entfernen"), TextId(620), DSKey("-12")]
        entf12_r75 = 18,
        /// <summary>
        /// entf00_f100 shares Description and TextId 621 with entf00_r75. Only its DSKey, "-0"
        /// instead of "0", separates the two zero-removal stages.
        /// </summary>
        [System.ComponentModel.Description("0 Teile entfernen"), TextId(621), DSKey("-0")]
        entf00_f100 = 1932,
        /// <summary>
        /// From here on, DSKeys "-1" to "-4" and their TextIds repeat those of the r75 series. A
        /// DSKey therefore names a stage only together with the series it belongs to.
        /// </summary>
        [System.ComponentModel.Description("1 Teil entfernen"), TextId(609), DSKey("-1")]
        entf01_f100 = 518,
        [System.ComponentModel.Description("2 Teile entfernen"), TextId(610), DSKey("-2")]
        entf02_f100 = 152,
        [System.ComponentModel.Description("3 Teile entfernen"), TextId(611), DSKey("-3")]
        entf03_f100 = 45,
        [System.ComponentModel.Description("4 Teile entfernen"), TextId(612), DSKey("-4")]
        entf04_f100 = 23,
    }
    /// <summary>
    /// Die Spalten im /_main/MaschineningeneurWindow -> Drosselscheiben-Grid
    /// </summary>
    public enum DrosselscheibenGrid { nr, luftart, raumBezeichnung, ventilNr, luftmenge, trenner_1, primaer_AnzSchlaeuche, primaer_Schlauchsystem, primaer_SchlauchLaenge, primaer_bogenWaage, primaer_bogenSenk, trenner_2, winkeladapterx100, winkeladapterx140, trenner_3, sekundaer_AnzSchlaeuche, sekundaer_Schlauchsystem, sekundaer_SchlauchLaenge, sekundaer_bogenWaage, sekundaer_bogenSenk, trenner_4, anschluss, deltaP, drosselscheibe, veasy, etage }

    /// <summary>
    /// The members get the implicit values 0 to 7 in declared order, so inserting or moving one
    /// shifts the integer of every member after it.
    /// </summary>
    public enum LuftmengenGrid { nr, luftart, raumTyp, raumBez, etage, dinLuftmenge, manFaktor, berLuftmenge }

    /// <summary>
    /// Within each series the values rise stage by stage, for example pp30 runs 5, 12, 18, 22, 26.
    /// Across both series all ten values are distinct, so no two names alias one number.
    /// </summary>
    public enum PPGeraeteStufen
    {
        pp45_1 = 15,
        pp45_2 = 20,
        pp45_3 = 30,
        pp45_4 = 36,
        pp45_5 = 42,
        pp30_1 = 5,
        pp30_2 = 12,
        pp30_3 = 18,
        pp30_4 = 22,
        pp30_5 = 26,
    }

    /// <summary>
    /// With no explicit values, steuerung is 0 and is also the default of an unassigned field.
    /// </summary>
    public enum PPZusatzSteuerung { steuerung, leistungsteil }

    /// <summary>
    /// undef is 0, so an unset field of this type serializes as "undefiniert" rather than as a real
    /// finish.
    /// </summary>
    public enum PP_Abdeckung
    {
        [System.Xml.Serialization.XmlEnum("undefiniert"), System.ComponentModel.Description("undefiniert"), TextId(423)]
        undef = 0,
        [System.Xml.Serialization.XmlEnum("Ohne"), System.ComponentModel.Description("Ohne"), TextId(681)]
        ohne = 1,
        [System.Xml.Serialization.XmlEnum("Kunststoff"), System.ComponentModel.Description("Kunststoff"), TextId(590)]
        kunststoff = 2,
        [System.Xml.Serialization.XmlEnum("Edelstahl"), System.ComponentModel.Description("Edelstahl"), TextId(592)]
        edelstahl = 3,
        [System.Xml.Serialization.XmlEnum("Alu-Schwarz"), System.ComponentModel.Description("Alu-Schwarz"), TextId(1015)]
        alu_S = 4,
        [System.Xml.Serialization.XmlEnum("Alu-Weiß"), System.ComponentModel.Description("Alu-Weiß"), TextId(1016)]
        alu_W = 5,
    }

    public enum PP_Abluftventi
    {
        [System.Xml.Serialization.XmlEnum("undefiniert"), System.ComponentModel.Description("undefiniert"), TextId(423)]
        undef = 0,
        [System.Xml.Serialization.XmlEnum("Ohne"), System.ComponentModel.Description("Ohne"), TextId(681)]
        ohne = 1,
        [System.Xml.Serialization.XmlEnum("Ventilator, Aufputzgehäuse, Innenblende"), System.ComponentModel.Description("Ventilator, Aufputzgehäuse, Innenblende"), TextId(999999)]
        v_ap_ib = 2,
        [System.Xml.Serialization.XmlEnum("Ventilator, Aufputzgehäuse, Innenblende (Feuchtesensor)"), System.ComponentModel.Description("Ventilator, Aufputzgehäuse, Innenblende (Feuchtesensor)"), TextId(999999)]
        v_ap_ibf = 3,
        [System.Xml.Serialization.XmlEnum("Ventilator, Unterputzgehäuse, Innenblende"), System.ComponentModel.Description("Ventilator, Unterputzgehäuse, Innenblende"), TextId(999999)]
        v_up_ib = 4,
        [System.Xml.Serialization.XmlEnum("Ventilator, Unterputzgehäuse, Innenblende (Feuchtesensor)"), System.ComponentModel.Description("Ventilator, Unterputzgehäuse, Innenblende (Feuchtesensor)"), TextId(999999)]
        v_up_ibf = 5,
    }
}
