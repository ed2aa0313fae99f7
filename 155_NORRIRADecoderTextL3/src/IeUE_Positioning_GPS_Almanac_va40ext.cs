using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GPS_Almanac_va40ext
    {
        public static void FormatIE(this Messages.L3.IeUE_Positioning_GPS_Almanac_va40ext ie, FormatData formatData, TextDecoderContext context)
        {
            string sValue;
            {
                if (ie.Optionalcomplete_Almanac_Provided != null)
                {
                    sValue = String.Empty;
                    if (ie.Optionalcomplete_Almanac_Provided == 0)
                    {
                        sValue = "False";
                    }
                    else
                    {
                        sValue = "True";
                    }
                    formatData.AddField("complete-Almanac-Provided", sValue);
                }
            }
        }

        public static string GetValueText(this Messages.L3.IeUE_Positioning_GPS_Almanac_va40ext ie)
        {
            string ret = String.Empty;
            return ret;
        }

        public static string GetName(this Messages.L3.IeUE_Positioning_GPS_Almanac_va40ext ie)
        {
            return "UE_Positioning_GPS_Almanac_va40ext";
        }
    }
}
