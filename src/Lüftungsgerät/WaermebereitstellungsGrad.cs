using System.ComponentModel;

namespace TELLAREX.Lüftungsgerät
{
    /// <summary>
    /// The value is not a percentage or a size: its hundreds give the heat recovery percentage and
    /// its last two digits keep the members apart. Each member has a value of its own, so ToString
    /// and a Description lookup by name find that member. Only the Description text tells the air
    /// flow of a member.
    /// </summary>
    public enum WaermebereitstellungsGrad
    {
        undef = 0,
        [Description("50")]
        TELLAREX_180_Exc_050 = 1,
        [Description("115")]
        TELLAREX_180_Exc_115 = 2,
        [Description("180")]
        TELLAREX_180_Exc_180 = 3,
        [Description("50")]
        TELLAREX_300_Exc_050 = 9001,
        [Description("175")]
        TELLAREX_300_Exc_175 = 8502,
        [Description("300")]
        TELLAREX_300_Exc_300 = 8203,
        [Description("50")]
        TELLAREX_400_Exc_050 = 9301,
        [Description("225")]
        TELLAREX_400_Exc_225 = 8512,
        [Description("400")]
        TELLAREX_400_Exc_400 = 8103,
        [Description("50")]
        TELLAREX_F_150_Exc_050 = 8401,
        [Description("105")]
        TELLAREX_F_150_Exc_105 = 8102,
        [Description("150")]
        TELLAREX_F_150_Exc_150 = 8113,
        [Description("50")]
        TELLAREX_F_200_Exc_050 = 11,
        [Description("125")]
        TELLAREX_F_200_Exc_125 = 12,
        [Description("200")]
        TELLAREX_F_200_Exc_200 = 13,
        [Description("50")]
        TELLAREX_F_300_Exc_050 = 9601,
        [Description("175")]
        TELLAREX_F_300_Exc_175 = 8602,
        [Description("300")]
        TELLAREX_F_300_Exc_300 = 8213,
        [Description("50")]
        TELLAREX_T_300_Exc_050 = 8601,
        [Description("210")]
        TELLAREX_T_300_Exc_210 = 8702,
        [Description("300")]
        TELLAREX_T_300_Exc_300 = 9303,
        [Description("50")]
        TELLAREX_2_225_050 = 9831,
        [Description("150")]
        TELLAREX_2_225_150 = 9332,
        [Description("225")]
        TELLAREX_2_225_225 = 9323,
        [Description("50")]
        TELLAREX_2_325_050 = 9801,
        [Description("225")]
        TELLAREX_2_325_225 = 9302,
        [Description("325")]
        TELLAREX_2_325_325 = 9203,
        [Description("50")]
        TELLAREX_2_400_050 = 9901,
        [Description("280")]
        TELLAREX_2_400_280 = 9312,
        [Description("400")]
        TELLAREX_2_400_400 = 9103,
        [Description("75")]
        TELLAREX_2_450_075 = 9701,
        [Description("315")]
        TELLAREX_2_450_315 = 9502,
        [Description("450")]
        TELLAREX_2_450_450 = 9403,
        [Description("100")]
        TELLAREX_2_600_100 = 9711,
        [Description("420")]
        TELLAREX_2_600_420 = 9402,
        [Description("600")]
        TELLAREX_2_600_600 = 9313,
        [Description("50")]
        TELLAREX_D_70_050 = 7901,
    }
}
