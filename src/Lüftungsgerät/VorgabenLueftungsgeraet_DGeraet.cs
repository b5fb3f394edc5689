/*
 * Declares the number-valued enum for the tellarexD units, their weiß and edel extensions, and the
 * items that go with them. As in the other item enums, every member carries Description "0", so
 * only the name or the number identifies a member.
 */
using System.ComponentModel;

namespace TELLAREX.Lüftungsgerät
{
    public enum VorgabenLueftungsgeraet_DGeraet
    {
        /// <summary>
        /// Has the same number as fwl_pushpull_cwld70_weiß. Enum.GetName on each enum type returns
        /// that type's own name for 2138512.
        /// </summary>
        [Description("0")] tellarexD_weiß = 2138512,
        [Description("0")] tellarexD_edel = 2138513,
        [Description("0")] tellarexD_Verlaengerung200_weiß = 2577614,
        [Description("0")] tellarexD_Verlaengerung200_edel = 2577615,
        [Description("0")] tellarexD_Verlaengerung150_weiß = 2577708,
        [Description("0")] tellarexD_Verlaengerung150_edel = 2577709,
        [Description("0")] tellarexD_Verlaengerung100_weiß = 2577616,
        [Description("0")] tellarexD_Verlaengerung100_edel = 2577617,
        [Description("0")] tellarexD_Verlaengerung50_weiß  = 2577710,
        [Description("0")] tellarexD_Verlaengerung50_edel = 2577711,
        [Description("0")] tellarexD_Zusatzplatine = 2577618,
        [Description("0")] tellarexD_CO2_Sensor = 2577619,
        [Description("0")] tellarexD_FeuchteSensor = 2577620,


        [Description("0")] tellarexD_g4 = 1669246,
        [Description("0")] tellarexD_f7 = 1669247,
        /// <summary>
        /// These three numbers are shared with kabel_5m, kabel_10m and kabel_15m, so the cable
        /// members convert between the two enums by a cast.
        /// </summary>
        [Description("0")] tellarexD_kbl_5 = 2744520,
        [Description("0")] tellarexD_kbl_10 = 2744521,
        [Description("0")] tellarexD_kbl_15 = 2744522,
        [Description("0")] tellarexD_Modularverteiler = 2745312,
        [Description("0")] tellarexD_Servicetool = 2577544,
        [Description("0")] tellarexD_4Stufenschalter = 2744518,
        [Description("0")] tellarexD_Aufputzgehaeuse = 2744519,
    }
}
