using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;


namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCnCommonGsmMapNasSystemInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCnCommonGsmMapNasSystemInformation ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalDATA != null)
            {
                formatData.AddField("Location Area Code (LAC)", string.Format("{0} (Hex 0x{0:X4})", ie.OptionalDATA.LAC));
            }

            if (ie.OptionalNotEnoughData != null)
            {
                formatData.BeginIE("Not enough data bits to hold Location Area Code (LAC)", IeDummyIE.GetValueText(ie.OptionalNotEnoughData));
                ie.OptionalNotEnoughData.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCnCommonGsmMapNasSystemInformation ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCnCommonGsmMapNasSystemInformation ie)
        {
            return "CN Common GSM-MAP NAS System Information";
        }
    }
}
