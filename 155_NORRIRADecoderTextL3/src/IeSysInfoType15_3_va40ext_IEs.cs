using System.CodeDom.Compiler;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType15_3_va40ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_3_va40ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_positioning_GPS_Almanac != null)
            {
                formatData.BeginIE("ue-positioning-GPS-Almanac", IeUE_Positioning_GPS_Almanac_va40ext.GetValueText(ie.Optionalue_positioning_GPS_Almanac));
                IeUE_Positioning_GPS_Almanac_va40ext.FormatIE(ie.Optionalue_positioning_GPS_Almanac, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_3_va40ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_3_va40ext_IEs ie)
        {
            return "SysInfoType15_3_va40ext_IEs";
        }
    }
}
