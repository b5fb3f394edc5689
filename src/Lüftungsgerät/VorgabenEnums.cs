/*
 * Declares the number-valued item enums for ventilation units, push-pull units and their
 * accessories, plus the mleFlag categories. In the item enums a member is told apart only by its
 * name or number, since almost every member carries the same Description text "0". Some numbers
 * recur across enums, such as the kabel_ cable entries and the tellarexD_kbl_ entries, or
 * easyair_mixfan and fwl_pushpull_eamf, so casting such a number from one enum to the other lands
 * on the matching member. mleFlag instead numbers its members 0 to 22 and keeps a short code in
 * each Description.
 */
using System.ComponentModel;

namespace TELLAREX.Lüftungsgerät
{
    /// <summary>
    /// kabel_5m, kabel_10m and kabel_15m have the same numbers as tellarexD_kbl_5, tellarexD_kbl_10
    /// and tellarexD_kbl_15 in VorgabenLueftungsgeraet_DGeraet. A cable chosen in either enum can
    /// therefore be cast to the other and keeps its length.
    /// </summary>
    public enum VorgabenLueftungsgeraet
    {
        [Description("0")] kabel_5m = 2744520,
        [Description("0")] kabel_10m = 2744521,
        [Description("0")] kabel_15m = 2744522,
        [Description("0")] bedienmodul_BM2 = 2745306,
        [Description("0")] bedienmodul_BM2_Wandhalterung = 1731129,
        [Description("0")] bedienmodul_BMLExc = 2745261,
        [Description("0")] raummodul_RM2 = 2747657,
        [Description("0")] schnittstellenmodul_Wolf_Link_Pro = 2746366,
        [Description("0")] schnittstellenmodul_Wolf_Link_Home = 2746365,
        [Description("0")] schalld_DN125_1000 = 2575812,
        [Description("0")] schalld_DN160_1000 = 2577367,
        [Description("0")] schalld_DN180_1000 = 2575814,
        [Description("0")] schalld_DN200_1000 = 2577982,
        [Description("0")] schalld_DN125_500 = 2577765,
        [Description("0")] schalld_DN160_500 = 2577766,
        [Description("0")] schalld_DN180_500 = 2577767,
        [Description("0")] schalld_DN200_500 = 2577984,
        [Description("0")] schalld_DN125_1000_flex = 2577798,
        [Description("0")] schalld_DN160_1000_flex = 2577799,
        [Description("0")] schalld_DN180_1000_flex = 2577800,
        schalld_650_UniAir = 2577912,
        [Description("0")] luftverteiler_F150_rund63 = 2577841,
        [Description("0")] luftverteiler_F300_rund63 = 2577842,
        [Description("0")] luftverteiler_F150_rund75 = 2577417,
        [Description("0")] luftverteiler_F300_rund75 = 2577607,
        [Description("0")] luftverteiler_F150_flach100 = 2577430,
        [Description("0")] luftverteiler_F300_flach100 = 2577608,
        [Description("0")] schalld_F150_rund = 2577434,
        [Description("0")] schalld_F300_rund = 2577606,
        [Description("0")] bundringe_F150 = 1800443,
        [Description("0")] bundringe_F300 = 1800444,
        [Description("0")] inbetriebnahme_ohne = 99746,
        [Description("0")] inbetriebnahme_mit = 99748,
        [Description("0")] doppelgitter_DN125_weiß = 2577458,
        [Description("0")] doppelgitter_DN160_weiß = 2577579,
        [Description("0")] doppelgitter_DN125_edelstahl = 2577839,
        [Description("0")] doppelgitter_DN160_edelstahl = 2577840,
        [Description("0")] doppelgitter_DN125_UniAir_Edelstahl = 2577959,
        [Description("0")] doppelgitter_DN125_UniAir_Anthrazit = 2577962,
        [Description("0")] doppelgitter_DN125_UniAir_Weiss = 2577966,
        [Description("0")] doppelgitter_DN160_UniAir_Edelstahl = 2577960,
        [Description("0")] doppelgitter_DN160_UniAir_Anthrazit = 2577963,
        [Description("0")] doppelgitter_DN160_UniAir_Weiss = 2577967,
        [Description("0")] doppelgitter_DN180_UniAir_Edelstahl = 2577961,
        [Description("0")] doppelgitter_DN180_UniAir_Anthrazit = 2577965,
        [Description("0")] doppelgitter_DN180_UniAir_Weiss = 2577968,
        [Description("0")] montagestaender_tellarex2_ausfuehrung_4_0 = 2139599,
        [Description("0")] montagestaender_tellarex2_ausfuehrung_2_2 = 9999999,
        [Description("0")] uniair_pure_absolute = 1670350,
        [Description("0")] uniair_pure_reduzierung_DN125 = 2577937,
        [Description("0")] uniair_pure_reduzierung_DN160 = 2577938,
        [Description("0")] uniair_pure_reduzierung_DN180 = 2577939,
        [Description("0")] uniair_pure_ersatzfilter = 1670351,
        [Description("0")] uniair_pure_ersatz_aktivkohlefilter = 1670403,
    }

    /// <summary>
    /// Every member carries Description "0", so code that needs to know which base unit was chosen
    /// must read the numeric value or the name. The Description text is the same for all of them.
    /// </summary>
    public enum VorgabenLueftungsgeraet_PushPull_Grundgeraete
    {
        [Description("0")] fwl_pushpull_45 = 2139952,
        [Description("0")] fwl_pushpull_45_rc = 2139953,
        [Description("0")] fwl_pushpull_30 = 2139954,
        [Description("0")] fwl_pushpull_30_rc = 2139955,
        /// <summary>
        /// This value equals tellarexD_weiß in VorgabenLueftungsgeraet_DGeraet. Both enums therefore
        /// refer to the same base unit by article number.
        /// </summary>
        [Description("0")] fwl_pushpull_cwld70_weiß = 2138512,
        [Description("0")] fwl_pushpull_eamf = 2139778,
    }

    /// <summary>
    /// The numbers run nearly in declaration order but not strictly. fwl_pushpull_30_aw (2577999)
    /// is lower than fwl_pushpull_30_as (2578000), so sorting the members by value swaps those two
    /// against the listing here.
    /// </summary>
    public enum VorgabenLueftungsgeraet_PushPull_Zubehoer
    {
        [Description("0")] fwl_pushpull_rbh = 2577992,
        [Description("0")] fwl_pushpull_45_ak = 2577993,
        [Description("0")] fwl_pushpull_45_ae = 2577994,
        [Description("0")] fwl_pushpull_45_as = 2577995,
        [Description("0")] fwl_pushpull_45_aw = 2577996,
        [Description("0")] fwl_pushpull_30_ak = 2577997,
        [Description("0")] fwl_pushpull_30_ae = 2577998,
        [Description("0")] fwl_pushpull_30_as = 2578000,
        [Description("0")] fwl_pushpull_30_aw = 2577999,
        [Description("0")] fwl_pushpull_mb = 2578001,
        [Description("0")] fwl_pushpull_sde = 2578002,
        [Description("0")] fwl_pushpull_ablv = 2139956,
        [Description("0")] fwl_pushpull_ablv_ag = 2578003,
        [Description("0")] fwl_pushpull_ablv_ug = 2578004,
        [Description("0")] fwl_pushpull_ablv_ib = 2578005,
        [Description("0")] fwl_pushpull_ablv_ib_rh = 2578006,
        [Description("0")] fwl_pushpull_ablv_msug = 2578007,
        /// <summary>
        /// The four sensor members and the four rls members use numbers from 2748498 to 2748506,
        /// far from the other members. Code that checks for this enum by a number range would have
        /// to cover both blocks.
        /// </summary>
        [Description("0")] fwl_pushpull_rh_sensor_int = 2748498,
        [Description("0")] fwl_pushpull_rh_sensor_ext = 2748499,
        [Description("0")] fwl_pushpull_voc_sensor_ext = 2748500,
        [Description("0")] fwl_pushpull_co2_sensor_ext = 2748501,
        [Description("0")] fwl_pushpull_rls_k = 2748503,
        [Description("0")] fwl_pushpull_rls_rc = 2748504,
        [Description("0")] fwl_pushpull_rls_lt = 2748505,
        [Description("0")] fwl_pushpull_rls_ltrc = 2748506,
    }

    /// <summary>
    /// No number in this enum occurs in VorgabenLueftungsgeraet_PushPull_Zubehoer. A value cast
    /// from this type into that one is therefore not a defined member there, and Enum.IsDefined
    /// returns false for it.
    /// </summary>
    public enum VorgabenLueftungsgeraet_PushPull_Zubehoer_0Artikel
    {
        [Description("0")] fwl_pushpull_45_fg2 = 1670449,
        [Description("0")] fwl_pushpull_45_fg3 = 1670450,
        [Description("0")] fwl_pushpull_30_fg3 = 1670451,
        [Description("0")] fwl_pushpull_45_dfk = 2578008,
        [Description("0")] fwl_pushpull_45_dfhk = 2578009,
        [Description("0")] fwl_pushpull_45_dfhl = 2578010,
        [Description("0")] fwl_pushpull_45_der_25b35 = 2578011,
        [Description("0")] fwl_pushpull_45_der_26b55 = 2578012,
        [Description("0")] fwl_pushpull_45_dh_25b30 = 2578013,
        [Description("0")] fwl_pushpull_45_dh_31b35 = 2578014,
        [Description("0")] fwl_pushpull_45_dh_36b45 = 2578015,
        [Description("0")] fwl_pushpull_45_dfk_46b55 = 2578016,
        [Description("0")] fwl_pushpull_45_le_esad = 2578017,
        [Description("0")] fwl_pushpull_45_le_verl = 2578018,
        [Description("0")] fwl_pushpull_30_lew = 2578019,
    }

    /// <summary>
    /// Two of these numbers also occur in other enums: modularverteilerRJ12 and easyair_mixfan.
    /// Enum.IsDefined on this type therefore also accepts those two numbers when they were taken
    /// from another enum.
    /// </summary>
    public enum VorgabenZusatzartikel
    {
        [Description("0")] montagemesser = 1730534,
        /// <summary>
        /// This value equals tellarexD_Modularverteiler, so both names lead to the same article.
        /// </summary>
        [Description("0")] modularverteilerRJ12 = 2745312,
        [Description("0")] universalschelle = 2577574,
        [Description("0")] schalld_volRegler_Rund = 2577576, 
        [Description("0")] schalld_volRegler_Eckig = 2577577,
        [Description("0")] luftverteiler_Verschlusskappe75 = 2577713,
        /// <summary>
        /// Has the same number as fwl_pushpull_eamf in
        /// VorgabenLueftungsgeraet_PushPull_Grundgeraete. Casting either member to the other enum
        /// gives the other name for the same item.
        /// </summary>
        [Description("0")] easyair_mixfan = 2139778,
    }

    /// <summary>
    /// The numbers run from 0 to 22 without gaps, so any int in that range cast to mleFlag is a
    /// named member. The Description of each member other than undef holds a short code beginning
    /// with mFlg_.
    /// </summary>
    public enum mleFlag
    {
        /// <summary>
        /// Only undef sets an XmlEnum name, so XmlSerializer writes "undefiniert" for it and the
        /// member name for every other member. Since undef is 0, an mleFlag field that was never
        /// assigned also serializes as "undefiniert".
        /// </summary>
        [System.Xml.Serialization.XmlEnum("undefiniert")]
        [Description("undefiniert")]
        [TextId(423)]
        undef = 0,
        [Description("mFlg_GG")]
        grundgeraet = 1,
        [Description("mFlg_ISO")]
        isoRohr = 2,
        [Description("mFlg_KnlSys")]
        kanalSystem = 3,
        [Description("mFlg_KnlSys_r63")]
        kanalSystem_rund63 = 4,
        [Description("mFlg_KnlSys_r75")]
        kanalSystem_rund75 = 5,
        [Description("mFlg_KnlSys_r90")]
        kanalSystem_rund90 = 6,
        [Description("mFlg_KnlSys_f50x100")]
        kanalSystem_flach50x100 = 7,
        [Description("mFlg_KnlSys_f50x140")]
        kanalSystem_flach50x140 = 8,
        [Description("mFlg_Zbh")]
        zubehoer = 9,
        [Description("mFlg_AnshTl")]
        anschlussteile = 10,
        [Description("mFlg_geaendMatDel")]
        geaendertesMaterialLoeschen = 11,
        [Description("mFlg_dezZub")]
        dezentralesZubehoer = 12,
        [Description("mFlg_DblGttr")]
        doppelgitter = 13,
        [Description("mFlg_Al")]
        aussenluft = 14,
        [Description("mFlg_Fl")]
        fortluft = 15,
        [Description("mFlg_DmAl")]
        dichtungsManschette_AL = 16,
        [Description("mFlg_DmFl")]
        dichtungsManschette_FL = 17,
        [Description("mFlg_Kbl")]
        kabellaenge = 18,
        [Description("mFlg_BM")]
        bedienmodul = 19,
        [Description("mFlg_SDaempf")]
        schalldaempfer = 20,
        [Description("mFlg_Ibtn")]
        inbetriebnahme = 21,
        [Description("mFlg_WolfLink")]
        wolfLinkSchnittstelle = 22,
    }

    
}
