/*
 * Defines the enumerations the ventilation planning code uses for room types, duct systems,
 * sensors, floors, towers, valve options, extensions and fixed part lists. Most members carry an
 * XmlEnum name, which XmlSerializer writes and reads in place of the member name, plus a
 * Description string and one or more TextId numbers, so a single value can be stored, shown and
 * looked up by id. SortNr and DSKey appear only on some enums. The types hold no state and contain
 * no logic, so their attributes can only be read through reflection. Many numeric values are
 * explicit and differ from declaration order, so stored integers and casts depend on those values,
 * not on position.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace TELLAREX.Lüftungsgerät
{

/// <summary>
/// Members are declared in three groups, each led by an undefAlg entry (101 Zuluft, 104 Abluft, 107
/// Übergang) and followed by room kinds. Numeric values do not follow declaration order:
/// schlafzimmer is 3 although it is declared after allgZuluftraum = 7. default(Raumtyp) is undef,
/// since undef is 0.
/// </summary>
public enum Raumtyp
{
    /// <summary>
    /// XmlSerializer stores the XmlEnum text, here "undefiniert", so changing any XmlEnum string in
    /// this enum stops files written with the old text from reading back. The empty Description
    /// makes undef show as a blank wherever Description is used for display.
    /// </summary>
    [XmlEnum("undefiniert")]
    [Description("")]
    [TextId(423)]
    undef = 0,
    /// <summary>
    /// The undefAlg values 101, 104 and 107 lie outside the 0 to 22 range used by the room members,
    /// so they never share a number with a room.
    /// </summary>
    [XmlEnum("Zuluft")]
    [Description("Zuluft")]
    [TextId(567)]
    undefAlgZul = 101,
    [XmlEnum("allg. Zuluftraum")]
    [Description("allg. Zuluftraum")]
    [TextId(565)]
    allgZuluftraum = 7,
    [XmlEnum("Schlafzimmer")]
    [Description("Schlafzimmer")]
    [TextId(549)]
    schlafzimmer = 3,
    [XmlEnum("Gästezimmer")]
    [Description("Gästezimmer")]
    [TextId(552)]
    gaestezimmer = 6,
    [XmlEnum("Kinderzimmer")]
    [Description("Kinderzimmer")]
    [TextId(548)]
    kinderzimmer = 2,
    [XmlEnum("Wohnzimmer")]
    [Description("Wohnzimmer")]
    [TextId(547)]
    wohnzimmer = 1,
    [XmlEnum("Esszimmer")]
    [Description("Esszimmer")]
    [TextId(550)]
    esszimmer = 4,
    [XmlEnum("Arbeitszimmer")]
    [Description("Arbeitszimmer")]
    [TextId(551)]
    arbeitszimmer = 5,
    [XmlEnum("Abluft")]
    [Description("Abluft")]
    [TextId(568)]
    undefAlgAbl = 104,
    [XmlEnum("allg. Abluftraum")]
    [Description("allg. Abluftraum")]
    [TextId(566)]
    allgAbluftraum = 11,
    [XmlEnum("Küche / Kochnische")]
    [Description("Küche / Kochnische")]
    [TextId(556)]
    kueche = 13,
    [XmlEnum("Küche / Kochnische mit Gasherd")]
    [Description("Küche / Kochnische mit Gasherd")]
    [TextId(923)]
    kueche_mit_gasherd = 21,
    [XmlEnum("Bad / Dusche")]
    [Description("Bad / Dusche")]
    [TextId(557)]
    bad_dusche = 14,
    [XmlEnum("WC")]
    [Description("WC")]
    [TextId(554)]
    wc = 9,
    [XmlEnum("Hauswirtschaftsraum")]
    [Description("Hauswirtschaftsraum")]
    [TextId(555)]
    hauswirtschaftsraum = 10,
    [XmlEnum("Raum mit Wäschetrocknung")]
    [Description("Raum mit Wäschetrocknung")]
    [TextId(935)]
    waeschetrocknung = 22,
    [XmlEnum("Abstellraum")]
    [Description("Abstellraum")]
    [TextId(559)]
    abstellraum = 16,
    [XmlEnum("Ankleideraum")]
    [Description("Ankleideraum")]
    [TextId(560)]
    ankleideraum = 17,
    [XmlEnum("Sauna")]
    [Description("Sauna")]
    [TextId(558)]
    sauna = 15,
    [XmlEnum("Kellerraum")]
    [Description("Kellerraum")]
    [TextId(553)]
    kellerraum = 8,
    [XmlEnum("Flur Abluft")]
    [Description("Flur Abluft")]
    [TextId(564)]
    flurAbluft = 12,
    /// <summary>
    /// undefAlgUeb = 107 leads the transfer group, and flurUebergang, windfang and diele (20, 18,
    /// 19) follow it.
    /// </summary>
    [XmlEnum("Übergang")]
    [Description("Übergang")]
    [TextId(569)]
    undefAlgUeb = 107,
    [XmlEnum("Flur Übergang")]
    [Description("Flur Übergang")]
    [TextId(563)]
    flurUebergang = 20,
    [XmlEnum("Windfang Übergang")]
    [Description("Windfang Übergang")]
    [TextId(561)]
    windfang = 18,
    [XmlEnum("Diele Übergang")]
    [Description("Diele Übergang")]
    [TextId(562)]
    diele = 19
}

/// <summary>
/// Only undef has an explicit value, -1, and the rest count on from it: rund_63 = 0, rund_75 = 1,
/// flach_100 = 2, flach_140 = 3, rund_90 = 4. This makes default(Schlauchsysteme) rund_63 rather
/// than undef, and inserting a member in the middle renumbers every member after it.
/// </summary>
public enum Schlauchsysteme
{
    [XmlEnum("undefiniert")]
    [Description("undefiniert")]
    [TextId(423)]
    [SortNr(0)]
    undef = -1,
    [XmlEnum("Rundkanalsystem (DN63)")]
    [Description("Rundkanalsystem (DN63)")]
    [TextId(464)]
    [SortNr(1)]
    rund_63,
    [XmlEnum("Rundkanalsystem (DN75)")]
    [Description("Rundkanalsystem (DN75)")]
    [TextId(465)]
    [SortNr(2)]
    rund_75,
    [XmlEnum("Flachkanalsystem (50x100 mm)")]
    [Description("Flachkanalsystem (50x100 mm)")]
    [TextId(462)]
    [SortNr(4)]
    flach_100,
    [XmlEnum("Flachkanalsystem (50x140 mm)")]
    [Description("Flachkanalsystem (50x140 mm)")]
    [TextId(463)]
    [SortNr(5)]
    flach_140,
    /// <summary>
    /// SortNr orders members separately from their values. Sorting by SortNr gives rund_63 (1),
    /// rund_75 (2), rund_90 (3), flach_100 (4), flach_140 (5), while sorting by numeric value puts
    /// rund_90 last.
    /// </summary>
    [XmlEnum("Rundkanalsystem (DN90)")]
    [Description("Rundkanalsystem (DN90)")]
    [TextId(903)]
    [SortNr(3)]
    rund_90,
}

/// <summary>
/// undef is 0 and the others count on from it, ohne = 1 up to komplett = 4. undef has an empty
/// XmlEnum name and no TextId, so empty element text maps to undef on reading.
/// </summary>
public enum Sensorik_TellarexD
{
    [XmlEnum("")]
    [Description("")]
    undef = 0,
    [XmlEnum("Ohne")]
    [Description("Ohne")]
    [TextId(681)]
    ohne,
    [XmlEnum("CO² Sensor")]
    [Description("CO² Sensor")]
    [TextId(82)]
    co2,
    [XmlEnum("Feuchtesensor")]
    [Description("Feuchtesensor")]
    [TextId(682)]
    feucht,
    [XmlEnum("Komplett")]
    [Description("Komplett")]
    [TextId(683)]
    komplett,
}

/// <summary>
/// Values rise in declared order from Keller = 0 to Dachgeschoss = 4, so comparing two values
/// orders floors as listed. undef = -1 sorts below all of them, and default(Stockwerke) is Keller,
/// not undef.
/// </summary>
public enum Stockwerke
{
    [XmlEnum("")]
    [Description("")]
    [TextId(423)]
    undef = -1,
    [XmlEnum("Keller")]
    [Description("Keller")]
    [TextId(417)]
    Keller = 0,
    [XmlEnum("Erdgeschoss")]
    [Description("Erdgeschoss")]
    [TextId(418)]
    Erdgeschoss = 1,
    [XmlEnum("1. Obergeschoss")]
    [Description("1. Obergeschoss")]
    [TextId(419)]
    Erstes_Obergeschoss = 2,
    [XmlEnum("2. Obergeschoss")]
    [Description("2. Obergeschoss")]
    [TextId(420)]
    Zweites_Obergeschoss = 3,
    [XmlEnum("Dachgeschoss")]
    [Description("Dachgeschoss")]
    [TextId(421)]
    Dachgeschoss = 4,
}

/// <summary>
/// Carries no attributes, so XmlSerializer writes member names, and the values are the implicit 0
/// to 8 in declared order. An int such as 2 casts to luftmenge, and reordering members changes that
/// mapping.
/// </summary>
public enum Tuergrid
{
    nr,
    raumTyp,
    luftmenge,
    querschnittMitDichtung,
    querschnittOhneDichtung,
    tuerbreite,
    tuerhoehe_MD,
    tuerhoehe_OD,
    etage
}

/// <summary>
/// undef is 99 while Lamellenhaube is 0, so default(TurmVariante) and an unassigned field mean
/// Lamellenhaube, not undef. Only an explicit assignment or the XmlEnum text "undefiniert" yields
/// undef.
/// </summary>
public enum TurmVariante
{
    [XmlEnum("undefiniert")]
    [Description("undefiniert")]
    [TextId(423)]
    undef = 99,
    [XmlEnum("mit Lamellenhaube")]
    [Description("mit Lamellenhaube")]
    [TextId(1005)]
    Lamellenhaube = 0,
    [XmlEnum("mit 90°-Bogen")]
    [Description("mit 90°-Bogen")]
    [TextId(1006)]
    Bogen90 = 1
}

/// <summary>
/// Values are explicit and are not position numbers: casting the index 3 does not give pos3, whose
/// value is 2840. Map through the member itself or its DSKey text, such as "P.3". No member has the
/// value 0, so default(VEasy) is an unnamed value.
/// </summary>
public enum VEasy
{
    /// <summary>
    /// keinVEasy, with value -1 and DSKey "X", is the only member with a TextId. No member has
    /// XmlEnum, so XML output carries member names such as pos3.
    /// </summary>
    [Description("kein VEasy")]
    [TextId(855)]
    [DSKey("X")]
    keinVEasy = -1,
    [Description("Pos 0")]
    [DSKey("P.0")]
    pos0 = 9560,
    [Description("Pos 1")]
    [DSKey("P.1")]
    pos1 = 8460,
    [Description("Pos 2")]
    [DSKey("P.2")]
    pos2 = 5430,
    [Description("Pos 3")]
    [DSKey("P.3")]
    pos3 = 2840,
    [Description("Pos 4")]
    [DSKey("P.4")]
    pos4 = 1320,
    [Description("Pos 5")]
    [DSKey("P.5")]
    pos5 = 610,
    [Description("Pos 6")]
    [DSKey("P.6")]
    pos6 = 250,
    [Description("Pos 7")]
    [DSKey("P.7")]
    pos7 = 270,
    [Description("Pos 8")]
    [DSKey("P.8")]
    pos8 = 230,
    [Description("Pos 9")]
    [DSKey("P.9")]
    pos9 = 130,
    [Description("Pos 10")]
    [DSKey("P.10")]
    pos10 = 80,
    [Description("Pos 11")]
    [DSKey("P.11")]
    pos11 = 40,
    [Description("Pos 12")]
    [DSKey("P.12")]
    pos12 = 20,
}

/// <summary>
/// The four basic valve kinds carry two TextId attributes each, so the TextId attribute type must
/// allow multiple uses. A reader has to fetch all instances, because Attribute.GetCustomAttribute
/// for a single instance throws AmbiguousMatchException on these members.
/// </summary>
public enum Ventilausfuehrung
{
    [XmlEnum("undefiniert")]
    [Description("undefiniert")]
    [TextId(423)]
    undef = 0,
    [XmlEnum("rund Metall")]
    [Description("rund Metall")]
    [TextId(588)]
    [TextId(589)]
    rundMetall,
    /// <summary>
    /// rundKunststoff shares its first TextId, 588, with rundMetall and differs only in the second.
    /// A lookup by the first id alone cannot tell the two apart, and the same holds for 591 on the
    /// eckig pair.
    /// </summary>
    [XmlEnum("rund Kunststoff")]
    [Description("rund Kunststoff")]
    [TextId(588)]
    [TextId(590)]
    rundKunststoff,
    [XmlEnum("eckig Weiß")]
    [Description("eckig Weiß")]
    [TextId(591)]
    [TextId(573)]
    eckigWeiss,
    [XmlEnum("eckig Edelstahl")]
    [Description("eckig Edelstahl")]
    [TextId(591)]
    [TextId(592)]
    eckigEdelstahl,
    /// <summary>
    /// From uniair_rund onward each member has a single TextId. Values keep counting from undef =
    /// 0, so uniair_rund is 5 and kuechenabluft is 9.
    /// </summary>
    [XmlEnum("Designventil Uniair 125R")]
    [Description("Designventil Uniair 125R")]
    [TextId(863)]
    uniair_rund,
    [XmlEnum("Designventil Uniair 125Q")]
    [Description("Designventil Uniair 125Q")]
    [TextId(864)]
    uniair_eckig,
    [XmlEnum("Bodengitter, Metall, weiß")]
    [Description("Bodengitter, Metall, weiß")]
    [TextId(203)]
    bodengitter_weiß,
    [XmlEnum("Bodengitter, Metall, Edelstahl")]
    [Description("Bodengitter, Metall, Edelstahl")]
    [TextId(204)]
    bodengitter_edelstahl,
    [XmlEnum("Küchen-Abluftventil mit Filter")]
    [Description("Küchen-Abluftventil mit Filter")]
    [TextId(884)]
    kuechenabluft
}

/// <summary>
/// Values are implicit, from undef = 0 through decke_wand = 4.
/// </summary>
public enum Ventilposition
{
    [XmlEnum("undefiniert")]
    [Description("undefiniert")]
    [TextId(423)]
    undef,
    [XmlEnum("Decke")]
    [Description("Decke")]
    [TextId(879)]
    decke,
    [XmlEnum("Boden")]
    [Description("Boden")]
    [TextId(880)]
    boden,
    [XmlEnum("Wand")]
    [Description("Wand")]
    [TextId(881)]
    wand,
    /// <summary>
    /// decke_wand reuses the TextIds of decke (879) and wand (881) instead of having its own. It is
    /// a separate value, 4, not a flag combination: the enum has no Flags attribute, and decke |
    /// wand gives 1 | 3 = 3, which is wand.
    /// </summary>
    [XmlEnum("Decke Wand")]
    [Description("Decke Wand")]
    [TextId(879)]
    [TextId(881)]
    decke_wand
}

/// <summary>
/// No member has a TextId, so only the Description texts "1/1" and "2/2" are available for display.
/// undef shows an empty Description, while its XmlEnum text is "undefiniert".
/// </summary>
public enum Ventilstellung
{
    [XmlEnum("undefiniert")]
    [Description("")]
    undef = 0,
    [XmlEnum("1/1")]
    [Description("1/1")]
    ventil_1zu1,
    [XmlEnum("2/2")]
    [Description("2/2")]
    ventil_2zu2
}

/// <summary>
/// Member names start with an underscore because a C# identifier cannot begin with a digit, while
/// the XmlEnum and Description texts keep the readable "50 mm" form. Values run from undef = 0 to
/// _200mm = 5, and ohne shares TextId 681 with Sensorik_TellarexD.ohne.
/// </summary>
public enum Verlaengerung_TellarexD
{
    [XmlEnum("")]
    [Description("")]
    undef = 0,
    [XmlEnum("Ohne")]
    [Description("Ohne")]
    [TextId(681)]
    ohne,
    [XmlEnum("50 mm")]
    [Description("50 mm")]
    [TextId(685)]
    _50mm,
    [XmlEnum("100 mm")]
    [Description("100 mm")]
    [TextId(686)]
    _100mm,
    [XmlEnum("150 mm")]
    [Description("150 mm")]
    [TextId(687)]
    _150mm,
    [XmlEnum("200 mm")]
    [Description("200 mm")]
    [TextId(688)]
    _200mm,
}

/// <summary>
/// Every member has an explicit value and the Description "0", and none has XmlEnum, so XML stores
/// member names.
/// </summary>
public enum VorgabenAnschluss
{
    [Description("0")]
    dichtmanschette_Dach =  2577006,
    [Description("0")]
    DN125_DN160_Universaldachpfanne_rot = 2577003,
    [Description("0")]
    DN125_DN160_Universaldachpfanne_schwarz = 2577001,
    [Description("0")]
    DN125_Dachdurchfuehrung_rot = 2576999,
    [Description("0")]
    DN125_Dachdurchfuehrung_schwarz = 2575801,
    [Description("0")]
    DN125_Wandhaube_weiss = 2575809,
    [Description("0")]
    DN125_Wandhaube_schwarz = 2575806,
    [Description("0")]
    DN160_Dachdurchfuehrung_rot = 2577000,
    [Description("0")]
    DN160_Dachdurchfuehrung_schwarz = 2575802,
    [Description("0")]
    DN160_Wandhaube_weiss = 2575810,
    [Description("0")]
    DN160_Wandhaube_schwarz = 2575807,
    [Description("0")]
    DN160_Flachdachdurchfuehrung = 2577004,
    [Description("0")]
    DN160_Dachdurchfuehrung_Set_schraeg = 2578070,
    [Description("0")]
    DN160_Dachdurchfuehrung_Set_flach = 2578068,
    [Description("0")]
    DN180_Dachdurchfuehrung_schwarz = 2575803,
    [Description("0")]
    DN180_Universaldachpfanne_schwarz = 2577002,
    [Description("0")]
    DN180_Wandhaube_weiss = 2575811,
    [Description("0")]
    DN180_Wandhaube_schwarz = 2575808,
    [Description("0")]
    DN180_Flachdachdurchfuehrung = 2577005,
    [Description("0")]
    DN180_Dachdurchfuehrung_Set_schraeg = 2578069,
    [Description("0")]
    DN180_Dachdurchfuehrung_Set_flach = 2578067,
    /// <summary>
    /// Has the same value, 2578069, as DN180_Dachdurchfuehrung_Set_schraeg, so the two compare
    /// equal and converting the value back to a name yields only one of them. A switch also cannot
    /// list both as separate cases.
    /// </summary>
    [Description("0")]
    DN200_Dachdurchfuehrung_Set_schraeg = 2578069,
    /// <summary>
    /// Shares 2578067 with DN180_Dachdurchfuehrung_Set_flach, with the same consequences as the
    /// schraeg pair above.
    /// </summary>
    [Description("0")]
    DN200_Dachdurchfuehrung_Set_flach = 2578067,
    [Description("0")]
    DN200_Wetterschutzgitter = 2577972,
    [Description("0")]
    DN160_Aussenluftturm_mit_Lamellenhaube = 2577927,
    [Description("0")]
    DN160_Aussenluftturm_mit_90_Grad_Bogen = 2577928
}

/// <summary>
/// Description holds "0", "4" or "6" for each member rather than a part name, so display text built
/// from Description does not name the part. Values are explicit and do not follow declaration
/// order.
/// </summary>
public enum VorgabenISORohr
{
    [Description("4")]
    ISO_Rohr_DN125_2250mm_lang = 2577369,
    [Description("4")]
    ISO_Rohr_DN125_Bogen_90g_ohneMuffen = 2576009,
    [Description("0")]
    ISO_Rohr_DN125_Bogen_45g_ohneMuffen = 2576012,
    [Description("4")]
    ISO_Rohr_DN125_Klemmring = 2576020,
    [Description("0")]
    ISO_Rohr_DN125_Befestigungsschelle = 2577007,
    [Description("4")]
    ISO_Rohr_DN160_2250mm_lang = 2577362,
    [Description("6")]
    ISO_Rohr_DN160_Bogen_90g_ohneMuffen = 2577363,
    [Description("6")]
    ISO_Rohr_DN160_Bogen_45g_ohneMuffen = 2577364,
    [Description("4")]
    ISO_Rohr_DN160_Klemmring = 2577365,
    [Description("0")]
    ISO_Rohr_DN160_Befestigungsschelle = 2577405,
    [Description("4")]
    ISO_Rohr_DN180_2250mm_lang = 2577371,
    [Description("6")]
    ISO_Rohr_DN180_Bogen_90g_ohneMuffen = 2576011,
    [Description("6")]
    ISO_Rohr_DN180_Bogen_45g_ohneMuffen = 2576014,
    [Description("4")]
    ISO_Rohr_DN180_Klemmring = 2576022,
    [Description("0")]
    ISO_Rohr_DN180_Befestigungsschelle = 2577009,
    [Description("4")]
    ISO_Rohr_DN200 = 2577975,
    [Description("6")]
    ISO_Rohr_DN200_Bogen_90g_ohneMuffen = 2577976,
    [Description("6")]
    ISO_Rohr_DN200_Bogen_45g_ohneMuffen = 2577977,
    [Description("4")]
    ISO_Rohr_DN200_Klemmring = 2577979,
    [Description("4")]
    ISO_Rohr_DN200_Anschluss = 2577981
}

/// <summary>
/// Description is either empty or "0". Members are grouped by name prefix (allg, luftverteiler,
/// rund63, rund75, rund90, flach100, flach140), each with an explicit value.
/// </summary>
public enum VorgabenKanalsystem
{
    [Description("")]
    allg_Bodengitter_Weiss = 2576175,
    [Description("")]
    allg_Bodengitter_Edelstahl = 2576176,
    [Description("")]
    allg_ZuluftventilDN125_Metall = 2577611,
    [Description("")]
    allg_AbluftventilDN125_Metall = 2577613,
    [Description("0")]
    allg_ZuluftventilDN125_Kunst = 2577610,
    [Description("0")]
    allg_AbluftventilDN125_Kunst = 2577612,
    [Description("0")]
    allg_Ventil_Uniair_DN125_R = 2577988,
    [Description("0")]
    allg_Ventil_Uniair_DN125_Q = 2577989,
    [Description("")]
    allg_KuechenAbluftventil =  2575834,
    [Description("")]
    allg_Filtertuete = 7100595,
    [Description("0")]
    allg_Drosselscheibe_Flach_F150Exc = 2576459,
    [Description("0")]
    allg_Drosselscheibe_Rund = 2577589,
    [Description("0")]
    allg_uebergang_rund75_flach50x100 = 2577347,
    [Description("0")]
    allg_winkeladap_2xrund75_flach50x140 = 2577594,
    [Description("0")]
    allg_volRegler_VEasy = 2577834,
    [Description("")]
    luftverteiler_08st_04rk = 2577595,
    [Description("")]
    luftverteiler_16st_08rk = 2577596,
    [Description("")]
    luftverteiler_24st_16rk = 2577597,
    [Description("")]
    luftverteiler_mini_8_75 = 2577835,
    [Description("")]
    luftverteiler_mini_6_75 = 2577836,
    [Description("")]
    luftverteiler_mini_16_75 = 2577837,
    [Description("")]
    luftverteiler_mini_12_75 = 2577838,
    [Description("")]
    luftverteiler_AdapterFlach100 = 2577599,
    [Description("")]
    luftverteiler_AdapterFlach140 = 2577600,
    [Description("")]
    luftverteiler_AdapterRund63 = 2577598,
    [Description("")]
    luftverteiler_AdapterRund90 = 2577885,
    [Description("")]
    luftverteiler_UniAir_basic = 2577924,
    [Description("")]
    luftverteiler_UniAir_premium = 2577925,
    [Description("")]
    luftverteiler_UniAir_AnschlussStutzenSet = 2577926,
    [Description("")]
    rund63_Anschluss_VentilDN125 = 2577294,
    [Description("")]
    rund63_Schlauchrolle_GlatteIH = 2577412,
    [Description("")]
    rund63_Schlauchrolle_Antistat = 2577411,
    [Description("")]
    rund63_Klickverbinder = 2577415,
    [Description("")]
    rund63_Dichtring = 2577361,
    [Description("0")]
    rund63_Rohrkappe =  2575835,
    [Description("0")]
    rund63_Klickring = 2577547,
    [Description("")]
    rund63_Bogen_90g = 2577704,
    [Description("")]
    rund75_Anschluss_Bodengitter = 2577575,
    [Description("")]
    rund75_Anschluss_VentilDN125_90Grad = 2577295,
    [Description("")]
    rund75_Anschluss_VentilDN125_180Grad = 2577881,
    [Description("")]
    rund75_Schlauchrolle_GlatteIH = 2577414,
    [Description("")]
    rund75_Schlauchrolle_Antistat = 2577413,
    [Description("")]
    rund75_Klickverbinder = 2577416,
    [Description("")]
    rund75_Dichtring = 2577360,
    [Description("0")]
    rund75_Rohrkappe =  2575824,
    /// <summary>
    /// Has the same value, 2577347, as allg_uebergang_rund75_flach50x100, so the two are equal as
    /// values and ToString or Enum.GetName returns only one of the two names for it.
    /// </summary>
    [Description("0")]
    rund75_WinkeladapterRund75AufFlach50 = 2577347,
    [Description("0")]
    rund75_Klickring = 2577548,
    [Description("")]
    rund75_Bogen_90g = 2577705,
    [Description("")]
    rund90_Anschluss_VentilDN125 = 2577892,
    [Description("")]
    rund90_Schlauchrolle_Antistat = 2577886,
    [Description("")]
    rund90_Klickverbinder = 2577889,
    [Description("")]
    rund90_Dichtring = 2577887,
    [Description("0")]
    rund90_Rohrkappe = 2577891,
    [Description("0")]
    rund90_Klickring = 2577888,
    [Description("")]
    rund90_Bogen_90g = 2577890,
    [Description("")]
    flach100_Anschluss_Bodengitter = 2576173,
    [Description("")]
    flach100_Anschluss_VentilDN125 = 2576172,
    [Description("")]
    flach100_Schlauchrolle_Antistat = 2576163,
    [Description("")]
    flach100_Klickverbinder = 2576166,
    [Description("")]
    flach100_Dichtring = 2576167,
    [Description("0")]
    flach100_Rohrkappe = 2576168,
    [Description("")]
    flach100_Bogen_90g_senkrecht = 2576164,
    [Description("")]
    flach100_Bogen_90g_waagerecht = 2576165,
    [Description("")]
    flach140_Anschluss_Bodengitter = 2577593,
    [Description("")]
    flach140_Anschluss_VentilDN125 = 2577592,
    [Description("")]
    flach140_Schlauchrolle_Antistat = 2577582,
    [Description("")]
    flach140_Klickverbinder = 2577588,
    [Description("")]
    flach140_Dichtring = 2577585,
    [Description("0")]
    flach140_Rohrkappe = 2577591,
    [Description("")]
    flach140_Bogen_90g_senkrecht = 2577587,
    [Description("")]
    flach140_Bogen_90g_waagerecht = 2577586,
}

}
