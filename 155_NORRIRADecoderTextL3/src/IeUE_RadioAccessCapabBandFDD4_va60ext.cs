using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapabBandFDD4_va60ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD4_va60ext ie, FormatData formatData, TextDecoderContext context)
        {

            // Optional -  (IE DummyIE)
            if (ie.OptionalsupportofULOLTD != null)
            {
                formatData.BeginIE("supportofULOLTD: true", IeDummyIE.GetValueText(ie.OptionalsupportofULOLTD));
                ie.OptionalsupportofULOLTD.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD4_va60ext ie)
        {
            string str = string.Empty;

            return str;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBandFDD4_va60ext ie)
        {
            return "UE_RadioAccessCapabBandFDD4_va60ext";
        }
    }
}
