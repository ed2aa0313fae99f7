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
    public static class IeSysInfoType15_v770ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_v770ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("ue-Positioning-GPS-ReferenceTime", IeUE_Positioning_GPS_ReferenceTime_v770ext.GetValueText(ie.ue_Positioning_GPS_ReferenceTime));
            IeUE_Positioning_GPS_ReferenceTime_v770ext.FormatIE(ie.ue_Positioning_GPS_ReferenceTime, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_v770ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_v770ext_IEs ie)
        {
            return "SysInfoType15_v770ext_IEs";
        }
    }
}
