/*
 * Enums for ventilation planning choices: house type, calculation basis and locale core, browser,
 * colour mode, commissioning level, base unit, connection variants and angles, air types,
 * tightness input, per-person and per-valve air amounts, VAT rates, roof or wall penetration,
 * distributors and adapters, materials, colours and filter sets. Most members carry an XmlEnum
 * name used by XmlSerializer, a System.ComponentModel.Description text, and one or more TextId
 * attributes. The using directive supplies CLSCompliant, which is applied to LuftverteilAdapter.
 * Values are fixed explicitly in most enums, so serialized files and casts depend on them not
 * changing.
 */
using System;

namespace TELLAREX.Lüftungsgerät
{
    /// <summary>
    /// undef has no TextId, unlike einfamilienhaus. Code that looks up a TextId must handle its
    /// absence on undef.
    /// </summary>
    public enum Haustypen
    {
        [System.Xml.Serialization.XmlEnum("undefiniert")]
        undef,
        [System.Xml.Serialization.XmlEnum("Einfamilienhaus / Etagenwohnung"), TextId(414)]
        einfamilienhaus,
    }

    /// <summary>
    /// No member has the value 0, yet 0 is the default of an unassigned field. XmlSerializer
    /// refuses to write an enum value that has no named member, so a field of this type must be set
    /// before it is serialized.
    /// </summary>
    public enum Berechnungsbasis
    {
        [System.Xml.Serialization.XmlEnum("DIN 1946-6:2009-5")]
        din_1946_6 = 1,
        /// <summary>
        /// luftwechsel carries TextId twice. This compiles only because TextId permits multiple
        /// use, and any reader of the attribute has to expect more than one.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("Luftwechsel"), TextId(763), TextId(764)]
        luftwechsel = 2,
        [System.Xml.Serialization.XmlEnum("Freie Eingabe"), TextId(766)]
        freie_eingabe = 3,
    }

    /// <summary>
    /// Without XmlEnum attributes, XmlSerializer writes the member names themselves, so renaming a
    /// member changes stored files. The implicit values are 0 and 1.
    /// </summary>
    public enum Berechnungsgrundlage
    {
        [System.ComponentModel.Description("DIN 1946-6:2009-5")]
        de___din_1946_6__Stand_2009_5,
        [System.ComponentModel.Description("CET DB HS 3-2017")]
        es___cte_db_hs__Stand_2017_3,
    }
    /// <summary>
    /// The XmlEnum and Description texts use hyphenated culture-style names such as "de-DE". The
    /// member names swap the hyphen for an underscore because C# identifiers cannot contain one.
    /// </summary>
    public enum Berechnungskern
    {
        [System.Xml.Serialization.XmlEnum("undefiniert"), System.ComponentModel.Description("undefiniert")]
        undef = 0,
        [System.Xml.Serialization.XmlEnum("de-DE"), System.ComponentModel.Description("de-DE")]
        de_DE = 1,
        [System.Xml.Serialization.XmlEnum("de-AT"), System.ComponentModel.Description("de-AT")]
        de_AT = 2,
        [System.Xml.Serialization.XmlEnum("es-ES"), System.ComponentModel.Description("es-ES")]
        es_ES = 3,
        [System.Xml.Serialization.XmlEnum("ru-RU"), System.ComponentModel.Description("ru-RU")]
        ru_RU = 4,
        [System.Xml.Serialization.XmlEnum("it-IT"), System.ComponentModel.Description("it-IT")]
        it_IT = 5,
        [System.Xml.Serialization.XmlEnum("el-GR"), System.ComponentModel.Description("el-GR")]
        el_GR = 6,
    }
    /// <summary>
    /// The Description text differs from the member name for iexplorer ("iexplore") and edge
    /// ("msedge"). Code that reads the Description therefore gets a different string than
    /// ToString() returns.
    /// </summary>
    public enum Browser
    {
        [System.ComponentModel.Description("chrome")]
        chrome = 0,
        [System.ComponentModel.Description("firefox")]
        firefox = 1,
        [System.ComponentModel.Description("iexplore")]
        iexplorer = 2,
        [System.ComponentModel.Description("msedge")]
        edge = 3,
    }
    /// <summary>
    /// light is 0, so a fresh field of this type starts in light mode.
    /// </summary>
    public enum DarstellungsFarbModus { light, dark }
    public enum DarstellungsFarbModus_Abschnitt { window_background, button_background_normal, button_background_gewaehlt }
    /// <summary>
    /// Each numeric value equals its Description read as a number. For example, "0099746" parses to
    /// 99746, which is ohneEinregulierung, and "0000000" parses to 0, which is keine. The attribute
    /// is split over two lists, which C# treats the same as one.
    /// </summary>
    public enum Inbetriebnahme
    {
        [System.Xml.Serialization.XmlEnum("Keine Inbetriebnahme")]
        [System.ComponentModel.Description("0000000"), TextId(749)]
        keine = 0,

        [System.Xml.Serialization.XmlEnum("Inbetriebnahme, ohne Einregulierung")]
        [System.ComponentModel.Description("0099746"), TextId(747)]
        ohneEinregulierung = 99746,

        [System.Xml.Serialization.XmlEnum("Inbetriebnahme, mit Einregulierung")]
        [System.ComponentModel.Description("0099748"), TextId(748)]
        mitEinregulierung = 99748,
    }
    /// <summary>
    /// The values run without gaps from 0 (undef) to 16. Each XmlEnum name matches its Description,
    /// so serialized and displayed texts agree.
    /// </summary>
    public enum Grundgeraet
    {
        [System.Xml.Serialization.XmlEnum("undefiniert"), System.ComponentModel.Description("undefiniert"), TextId(423)]
        undef = 0,
        [System.Xml.Serialization.XmlEnum("TELLAREX 180 Excellent"), System.ComponentModel.Description("TELLAREX 180 Excellent"), TextId(13)]
        TELLAREX_180_Excellent = 1,
        [System.Xml.Serialization.XmlEnum("TELLAREX 300 Excellent"), System.ComponentModel.Description("TELLAREX 300 Excellent"), TextId(584)]
        TELLAREX_300_Excellent = 2,
        [System.Xml.Serialization.XmlEnum("TELLAREX 400 Excellent"), System.ComponentModel.Description("TELLAREX 400 Excellent"), TextId(585)]
        TELLAREX_400_Excellent = 3,
        [System.Xml.Serialization.XmlEnum("TELLAREX 400 Excellent Enthalpie"), System.ComponentModel.Description("TELLAREX 400 Excellent Enthalpie"), TextId(586)]
        TELLAREX_400_Excellent_Enthalpie = 4,
        [System.Xml.Serialization.XmlEnum("TELLAREX F 150 Excellent"), System.ComponentModel.Description("TELLAREX F 150 Excellent"), TextId(17)]
        TELLAREX_F_150_Excellent = 5,
        [System.Xml.Serialization.XmlEnum("TELLAREX F 300 Excellent"), System.ComponentModel.Description("TELLAREX F 300 Excellent"), TextId(18)]
        TELLAREX_F_300_Excellent = 6,
        [System.Xml.Serialization.XmlEnum("TELLAREX T 300 Excellent"), System.ComponentModel.Description("TELLAREX T 300 Excellent"), TextId(74)]
        TELLAREX_T_300_Excellent = 7,
        [System.Xml.Serialization.XmlEnum("TELLAREX D 70"), System.ComponentModel.Description("TELLAREX D 70"), TextId(587)]
        TELLAREX_D_70 = 8,
        [System.Xml.Serialization.XmlEnum("TELLAREX-2 225"), System.ComponentModel.Description("TELLAREX-2 225"), TextId(951)]
        TELLAREX_2_225 = 9,
        [System.Xml.Serialization.XmlEnum("TELLAREX-2 325"), System.ComponentModel.Description("TELLAREX-2 325"), TextId(866)]
        TELLAREX_2_325 = 10,
        [System.Xml.Serialization.XmlEnum("TELLAREX-2 400"), System.ComponentModel.Description("TELLAREX-2 400"), TextId(867)]
        TELLAREX_2_400 = 11,
        [System.Xml.Serialization.XmlEnum("TELLAREX F 200 Excellent"), System.ComponentModel.Description("TELLAREX F 200 Excellent"), TextId(894)]
        TELLAREX_F_200_Excellent = 12,
        [System.Xml.Serialization.XmlEnum("TELLAREX-2 325 Enthalpie"), System.ComponentModel.Description("TELLAREX-2 325 Enthalpie"), TextId(948)]
        TELLAREX_2_325_Enthalpie = 13,
        [System.Xml.Serialization.XmlEnum("Push-Pull-System"), System.ComponentModel.Description("Push-Pull-System"), TextId(1013)]
        PushPull = 14,
        [System.Xml.Serialization.XmlEnum("TELLAREX-2 450"), System.ComponentModel.Description("TELLAREX-2 450"), TextId(1055)]
        TELLAREX_2_450 = 15,
        [System.Xml.Serialization.XmlEnum("TELLAREX-2 600"), System.ComponentModel.Description("TELLAREX-2 600"), TextId(1056)]
        TELLAREX_2_600 = 16,
    }
    /// <summary>
    /// S, F, T and D carry no attributes, so XmlSerializer writes their member names and the values
    /// 1 to 4 follow the declared order.
    /// </summary>
    public enum GeraeteTyp
    {
        [System.Xml.Serialization.XmlEnum("undefiniert"), System.ComponentModel.Description("")]
        undef = 0,
        S = 1,
        F = 2,
        T = 3,
        D = 4,
    }
    /// <summary>
    /// The values 1 to 18 are consecutive and grouped as R/L pairs, heater options, hood finishes,
    /// push-pull variants and ohne. ppD70 uses the same XmlEnum text as Grundgeraet.TELLAREX_D_70.
    /// This is allowed because XmlSerializer resolves names per enum type.
    /// </summary>
    public enum Anschlussvariante
    {
        [System.Xml.Serialization.XmlEnum("undefiniert"), System.ComponentModel.Description("undefiniert"), TextId(423)]
        undef = 0,

        [System.Xml.Serialization.XmlEnum("4/0 R"), System.ComponentModel.Description("4/0 R"), TextId(579)]
        R_40 = 1,
        [System.Xml.Serialization.XmlEnum("4/0 L"), System.ComponentModel.Description("4/0 L"), TextId(578)]
        L_40 = 2,

        [System.Xml.Serialization.XmlEnum("3/1 R"), System.ComponentModel.Description("3/1 R"), TextId(577)]
        R_31 = 3,
        [System.Xml.Serialization.XmlEnum("3/1 L"), System.ComponentModel.Description("3/1 L"), TextId(576)]
        L_31 = 4,

        [System.Xml.Serialization.XmlEnum("2/2 R"), System.ComponentModel.Description("2/2 R"), TextId(575)]
        R_22 = 5,
        [System.Xml.Serialization.XmlEnum("2/2 L"), System.ComponentModel.Description("2/2 L"), TextId(574)]
        L_22 = 6,

        [System.Xml.Serialization.XmlEnum("mit Vorheizregister"), System.ComponentModel.Description("mit Vorheizregister"), TextId(580)]
        mit_Vorheizregister = 7,
        [System.Xml.Serialization.XmlEnum("ohne Vorheizregister"), System.ComponentModel.Description("ohne Vorheizregister"), TextId(581)]
        ohne_Vorheizregister = 8,

        [System.Xml.Serialization.XmlEnum("Außenwandhaube Weiß"), System.ComponentModel.Description("Außenwandhaube Weiß"), TextId(583)]
        Awh_W = 9,
        [System.Xml.Serialization.XmlEnum("Außenwandhaube Edelstahl"), System.ComponentModel.Description("Außenwandhaube Edelstahl"), TextId(582)]
        Awh_E = 10,

        [System.Xml.Serialization.XmlEnum("PushPull-45"), System.ComponentModel.Description("PushPull-45"), TextId(1020)]
        pp45 = 11,
        [System.Xml.Serialization.XmlEnum("PushPull-45-RC"), System.ComponentModel.Description("PushPull-45-RC"), TextId(1021)]
        pp45rc = 12,

        [System.Xml.Serialization.XmlEnum("PushPull-30"), System.ComponentModel.Description("PushPull-30"), TextId(1022)]
        pp30 = 13,
        /// <summary>
        /// pp30rc uses its own XmlEnum name "PushPull-30-RC", distinct from pp45rc. XmlSerializer cannot map
        /// one name to two members, so the names must stay unique.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("PushPull-30-RC"), System.ComponentModel.Description("PushPull-30-RC"), TextId(1023)]
        pp30rc = 14,

        [System.Xml.Serialization.XmlEnum("GARDEDEX-PP-ABLV"), System.ComponentModel.Description("GARDEDEX-PP-ABLV"), TextId(1026)]
        ppAbLv = 15,
        /// <summary>
        /// The XmlEnum name "TELLAREX D 70" is not the same text as the Description "TELLAREX-D 70". Files
        /// store the XmlEnum form.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("TELLAREX D 70"), System.ComponentModel.Description("TELLAREX-D 70"), TextId(1027)]
        ppD70 = 16,
        [System.Xml.Serialization.XmlEnum("EasyAir MixFan"), System.ComponentModel.Description("EasyAir MixFan"), TextId(1028)]
        ppEaMf = 17,

        [System.Xml.Serialization.XmlEnum("Ohne"), System.ComponentModel.Description("Ohne"), TextId(681)]
        ohne = 18,
    }

    /// <summary>
    /// The member names start with an underscore because a C# identifier cannot begin with a digit.
    /// The XmlEnum texts keep the degree sign.
    /// </summary>
    public enum Anschlusswinkel
    {
        [System.Xml.Serialization.XmlEnum("undefiniert"), System.ComponentModel.Description("undefiniert"), TextId(423)]
        undef = 0,
        [System.Xml.Serialization.XmlEnum("90°"), System.ComponentModel.Description("90°"), TextId(882)]
        _90G = 1,
        [System.Xml.Serialization.XmlEnum("180°"), System.ComponentModel.Description("180°"), TextId(883)]
        _180G = 2,
    }

    /// <summary>
    /// undef is 0, so an unset air type serializes as "undefiniert". uebergangZL is a separate
    /// member from uebergang, with its own XML name.
    /// </summary>
    public enum Lufttyp
    {
        [System.Xml.Serialization.XmlEnum("undefiniert"),           System.ComponentModel.Description("undefiniert"),           TextId(423)]
        undef = 0,
        [System.Xml.Serialization.XmlEnum("Zuluft"),                System.ComponentModel.Description("Zuluft"),                TextId(567)]
        zuluft = 1,
        [System.Xml.Serialization.XmlEnum("Abluft"),                System.ComponentModel.Description("Abluft"),                TextId(568)]
        abluft = 2,
        [System.Xml.Serialization.XmlEnum("Übergang"),              System.ComponentModel.Description("Übergang"),              TextId(569)]
        uebergang = 3,
        [System.Xml.Serialization.XmlEnum("Übergang (Zuluft)"),     System.ComponentModel.Description("Übergang (Zuluft)"),     TextId(570)]
        uebergangZL = 4,
    }
    /// <summary>
    /// Only XmlEnum is set, with no Description or TextId, so reflection-based display code finds
    /// no text on these members.
    /// </summary>
    public enum Luftdichtheitsrechnung
    {
        [System.Xml.Serialization.XmlEnum("undefiniert")]
        undef = 0,
        [System.Xml.Serialization.XmlEnum("Messwert")]
        mitMesswert = 1,
        [System.Xml.Serialization.XmlEnum("Vorgabe")]
        mitVorgabe = 2,
    }
    /// <summary>
    /// Each value equals the m³/h figure in its XML name, so a cast gives the amount directly:
    /// (int)_30 is 30. There is no 0 member, so an unset field cannot be serialized.
    /// </summary>
    public enum LuftmengeProPerson
    {
        [System.Xml.Serialization.XmlEnum("20 m³/h")]
        _20 = 20,
        [System.Xml.Serialization.XmlEnum("30 m³/h")]
        _30 = 30,
        [System.Xml.Serialization.XmlEnum("40 m³/h")]
        _40 = 40,
    }
    /// <summary>
    /// As with LuftmengeProPerson, the value is the m³/h amount, for example (int)_50 is 50, and
    /// the default 0 has no name.
    /// </summary>
    public enum MaxVolumenstromVentil
    {
        [System.Xml.Serialization.XmlEnum("40 m³/h")]
        _40 = 40,
        [System.Xml.Serialization.XmlEnum("50 m³/h")]
        _50 = 50,
        [System.Xml.Serialization.XmlEnum("60 m³/h")]
        _60 = 60,
    }
    /// <summary>
    /// Each value is the percentage shown in its Description, for example _gr is 24 and reads
    /// "24%". Without XmlEnum, XmlSerializer would write names such as "_de".
    /// </summary>
    public enum MwStFuerLaender
    {
        [System.ComponentModel.Description("19%")]
        _de = 19,
        [System.ComponentModel.Description("20%")]
        _ru = 20,
        [System.ComponentModel.Description("21%")]
        _es = 21,
        [System.ComponentModel.Description("22%")]
        _it = 22,
        [System.ComponentModel.Description("24%")]
        _gr = 24,
    }
    /// <summary>
    /// undef is -1 and Spitzdach is 0, so an unassigned field reads as Spitzdach, not undef. Code
    /// that needs "not chosen" must set undef explicitly.
    /// </summary>
    public enum Durchbruch
    {
        [System.Xml.Serialization.XmlEnum("undefiniert"), System.ComponentModel.Description("undefiniert"), TextId(423)]
        undef = -1,
        [System.Xml.Serialization.XmlEnum("durch Spitzdach"),       System.ComponentModel.Description("durch Spitzdach"),     TextId(544)]
        Spitzdach = 0,
        [System.Xml.Serialization.XmlEnum("durch Flachdach"),       System.ComponentModel.Description("durch Flachdach"),     TextId(545)]
        Flachdach = 1,
        [System.Xml.Serialization.XmlEnum("durch Wand"),            System.ComponentModel.Description("durch Wand"),    TextId(546)]
        Wand = 2,
        [System.Xml.Serialization.XmlEnum("durch Außenluftturm"),   System.ComponentModel.Description("durch Außenluftturm"),    TextId(1004)]
        Aussenluftturm = 3,
    }
    /// <summary>
    /// standardLV is 0 and is therefore also the value of an unset field.
    /// </summary>
    public enum Luftverteiler
    {
        [System.Xml.Serialization.XmlEnum("Standard"), System.ComponentModel.Description("Standard"), TextId(785)]
        standardLV = 0,
        [System.Xml.Serialization.XmlEnum("Mini"), System.ComponentModel.Description("Mini"), TextId(786)]
        miniLV = 1,
        [System.Xml.Serialization.XmlEnum("UniAir basic"), System.ComponentModel.Description("UniAir basic"), TextId(968)]
        uniairLV_basic = 2,
        [System.Xml.Serialization.XmlEnum("UniAir premium"), System.ComponentModel.Description("UniAir premium"), TextId(969)]
        uniairLV_premium = 3,
    }
    /// <summary>
    /// CLSCompliant(false) comes from the System namespace imported at the top of the file.
    /// </summary>
    [CLSCompliant(false)]
    public enum LuftverteilAdapter
    {
        [System.Xml.Serialization.XmlEnum("undefiniert"), System.ComponentModel.Description("undefiniert"),   TextId(423)]
        undef = 0,

        [System.Xml.Serialization.XmlEnum("Adapter DN63"), System.ComponentModel.Description("Adapter DN63"),     TextId(689)]
        _dn63 = 1,
        [System.Xml.Serialization.XmlEnum("Adapter 50x100"), System.ComponentModel.Description("Adapter 50x100"), TextId(690)]
        _50x100 = 2,
        [System.Xml.Serialization.XmlEnum("Adapter 50x140"), System.ComponentModel.Description("Adapter 50x140"),   TextId(691)]
        _50x140 = 3,
    }
    /// <summary>
    /// Metals, a colour and two shapes share one enum, so a single value picks exactly one of them.
    /// The identifier weiß is valid because C# allows non-ASCII letters in names.
    /// </summary>
    public enum EinAuslassMaterial
    {
        [System.Xml.Serialization.XmlEnum("undefiniert"), System.ComponentModel.Description("undefiniert"), TextId(423)]
        undef = 0,

        [System.Xml.Serialization.XmlEnum("Metall"), System.ComponentModel.Description("Metall"), TextId(589)]
        metall = 1,
        [System.Xml.Serialization.XmlEnum("Kunststoff"), System.ComponentModel.Description("Kunststoff"), TextId(590)]
        kunststoff = 2,
        [System.Xml.Serialization.XmlEnum("Edelstahl"), System.ComponentModel.Description("Edelstahl"), TextId(592)]
        edelstahl = 3,
        [System.Xml.Serialization.XmlEnum("Weiß"), System.ComponentModel.Description("Weiß"), TextId(573)]
        weiß = 4,
        [System.Xml.Serialization.XmlEnum("eckig"), System.ComponentModel.Description("eckig"), TextId(591)]
        eckig = 5,
        [System.Xml.Serialization.XmlEnum("rund"), System.ComponentModel.Description("rund"), TextId(588)]
        rund = 6,
    }
    /// <summary>
    /// undef is 99 while Schwarz is 0, so the default of an unset field is Schwarz. No member has
    /// the value 1, so casting 1 gives an unnamed value.
    /// </summary>
    public enum Farbe
    {
        [System.Xml.Serialization.XmlEnum("undefiniert"), System.ComponentModel.Description("undefiniert"), TextId(423)]
        undef = 99,
        [System.Xml.Serialization.XmlEnum("Schwarz"), System.ComponentModel.Description("Schwarz"), TextId(571)]
        Schwarz = 0,
        [System.Xml.Serialization.XmlEnum("Rot"), System.ComponentModel.Description("Rot"), TextId(572)]
        Rot = 2,
        [System.Xml.Serialization.XmlEnum("Weiß"), System.ComponentModel.Description("Weiß"), TextId(573)]
        Weiß = 3,
    }
    /// <summary>
    /// Only ohne and g4 carry a TextId. undef has no TextId.
    /// </summary>
    public enum Filtersets_TellarexD
    {
        [System.Xml.Serialization.XmlEnum(""), System.ComponentModel.Description("")]
        undef = 0,
        [System.Xml.Serialization.XmlEnum("Ohne"), System.ComponentModel.Description("Ohne"), TextId(681)]
        ohne = 1,
        [System.Xml.Serialization.XmlEnum("G4 Filter-Set"), System.ComponentModel.Description("G4 Filter-Set"), TextId(684)]
        g4 = 2,
    }
}
