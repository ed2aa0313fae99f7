using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;

namespace NORRIRA.Decoder.Text.Cdma
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeSectorParameters_FPDCHSupportedIncluded
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeSectorParameters_FPDCHSupportedIncluded ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("FPDCHSupportedIncluded",ie.FPDCHSupportedIncluded);
            if(ie.OptionalFPDCHSupportedIncluded2 != null)
            {
                formatData.BeginIE(IeSectorParameters_FPDCHSupportedIncluded2.GetName(ie.OptionalFPDCHSupportedIncluded2), IeSectorParameters_FPDCHSupportedIncluded2.GetValueText(ie.OptionalFPDCHSupportedIncluded2));
                IeSectorParameters_FPDCHSupportedIncluded2.FormatIE(ie.OptionalFPDCHSupportedIncluded2, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeSectorParameters_FPDCHSupportedIncluded ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeSectorParameters_FPDCHSupportedIncluded ie)
        {
            return "SectorParameters_FPDCHSupportedIncluded";
        }
    }
}
