using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Drt
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    static public class IeUcdUlBurstProfileMtFec
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUcdUlBurstProfileMtFec ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeCodingType.GetName(ie.CodingTypeInfo), IeCodingType.GetValueText(ie.CodingTypeInfo));
            IeCodingType.FormatIE(ie.CodingTypeInfo, formatData, context);
            formatData.EndIE();
            formatData.AddField("uiuc", ie.Uiuc);
            formatData.AddField("fecInd", ie.FecInd);
            if(ie.OptionalFecEnabled != null)
            {
                formatData.AddField("Fec", ie.OptionalFecEnabled.Fec);
            }
            formatData.AddField("rangingDataRatioInd", ie.RangingDataRatioInd);
            if(ie.OptionalRangingDataRatioEnabled != null)
            {
                formatData.AddField("rangingDataRatio", ie.OptionalRangingDataRatioEnabled.RangingDataRatio);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUcdUlBurstProfileMtFec ie)
        {
            return string.Empty;
        }       
        
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUcdUlBurstProfileMtFec ie)
        {
            return "ie_ucd_ul_burst_profile_mt_fec";
        }

    }
}
