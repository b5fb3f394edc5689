/*
 * Declares four enums. Zeta assigns a whole number to each adapter, bend and connection piece.
 * Winkeladapter gives each angle adapter its XML and Description texts. VorgabenTree_TellarexD
 * carries tree entries whose numbers match items, and Waermeschutz keeps a decimal factor in each
 * Description.
 */
using System.ComponentModel;

namespace TELLAREX.Lüftungsgerät
{
    /// <summary>
    /// The numbers 80, 90, 113 and 115 each belong to two members. C# does not fix which name
    /// ToString or Enum.GetName returns for a shared value, so use these members as numbers and not
    /// through their names.
    /// </summary>
    public enum Zeta
    {
        adapter_flach100_rund75_Zuluft = 210,
        adapter_flach100_rund75_Abluft = 80,
        adapter_flach140_rund75_Zuluft = 394,
        adapter_flach140_rund75_Abluft = 110,
        adapter_rund63_rund75_Zuluft = 190,
        adapter_rund63_rund75_Abluft = 80,
        adapter_rund90_rund75_Zuluft = 90,
        adapter_rund90_rund75_Abluft = 70,

        winkel_rund75_auf_flach100 = 238,
        winkel_flach100_auf_rund75 = 114,

        winkel_1xRund75_auf_flach140 = 196,
        winkel_2xRund75_auf_flach140 = 241,
        winkel_flach140_auf_1xRund75 = 472,
        winkel_flach140_auf_2xRund75 = 48,

        rund63_bogen = 115,
        rund63_AnschlussRund_1Schlauch_Zuluft = 101,
        rund63_AnschlussRund_2Schlauch_Zuluft = 74,
        rund63_AnschlussRund_1Schlauch_Abluft = 91,
        rund63_AnschlussRund_2Schlauch_Abluft = 95,
        rund63_AnschlussEckig_1Schlauch = 113,
        rund63_AnschlussEckig_2Schlauch = 224,

        rund75_bogen = 100,
        rund75_AnschlussRund_1Schlauch_Zuluft = 115,
        rund75_AnschlussRund_2Schlauch_Zuluft = 77,
        rund75_AnschlussRund_1Schlauch_Abluft = 79,
        rund75_AnschlussRund_2Schlauch_Abluft = 134,
        rund75_AnschlussEckig_1Schlauch = 113,
        rund75_AnschlussEckig_2Schlauch = 247,

        rund90_bogen = 90,
        rund90_AnschlussRund_1Schlauch_Zuluft = 147,
        rund90_AnschlussRund_2Schlauch_Zuluft = 104,
        rund90_AnschlussRund_1Schlauch_Abluft = 131,
        rund90_AnschlussRund_2Schlauch_Abluft = 194,

        flach100_bogenSenkrecht = 55,
        flach100_bogenWaagerecht = 23,
        flach100_AnschlussRund_1Schlauch_Zuluft = 108,
        flach100_AnschlussRund_2Schlauch_Zuluft = 84,
        flach100_AnschlussRund_1Schlauch_Abluft = 129,
        flach100_AnschlussRund_2Schlauch_Abluft = 152,
        flach100_AnschlussEckig_1Schlauch = 125,
        flach100_AnschlussEckig_2Schlauch = 239,

        flach140_bogenSenkrecht = 43,
        flach140_bogenWaagerecht = 54,
        flach140_AnschlussRund_1Schlauch_Zuluft = 176,
        flach140_AnschlussRund_2Schlauch_Zuluft = 171,
        flach140_AnschlussRund_1Schlauch_Abluft = 201,
        flach140_AnschlussRund_2Schlauch_Abluft = 242,
        flach140_AnschlussEckig_1Schlauch = 151,
    }


    /// <summary>
    /// The numbers are 1, 3 and 4, with no 0. A field that was never assigned holds 0, which is
    /// neither undef nor any other named member.
    /// </summary>
    public enum Winkeladapter
    {
        [System.Xml.Serialization.XmlEnum("undefiniert")]
        [Description("-")]
        undef = 1,

        [System.Xml.Serialization.XmlEnum("DN75 / 50x100")]
        [Description("WAx100")]
        _DN75_auf_50x100 = 3,

        [System.Xml.Serialization.XmlEnum("DN75 / 50x140")]
        [Description("WAx140")]
        _DN75_auf_50x140 = 4,
    }

    /// <summary>
    /// The values equal tellarexD_4Stufenschalter and tellarexD_Aufputzgehaeuse, so a tree entry maps to its
    /// article by casting the number.
    /// </summary>
    public enum VorgabenTree_TellarexD
    {
        [TextId(692), Description("4 Stufenschalter")]
        tellarexD_4StufenSchalter = 2744518,
        [TextId(693), Description("Aufputzgehäuse")]
        tellarexD_4StufenSchalter_Aufputz = 2744519,
    }

    /// <summary>
    /// No numbers are set, so the members are 0 to 3 in declaration order. Two members carry "0.3",
    /// so a lookup from Description text back to a member is not unique.
    /// </summary>
    public enum Waermeschutz
    {
        [Description("0.4")]
        WSGering_LastHoch,
        [Description("0.3")]
        WSGering_LastGering,
        [Description("0.3")]
        WSHoch_LastHoch,
        [Description("0.2")]
        WSHoch_LastGering,
    };
}
