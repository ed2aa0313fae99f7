using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_DPCH_InfoPostFDD
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_InfoPostFDD ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("ul-DPCH-PowerControlInfo", NORRIRA.Decoder.Text.L3.IeUL_DPCH_PowerControlInfoPostFDD.GetValueText(ie.ul_DPCH_PowerControlInfo));
            NORRIRA.Decoder.Text.L3.IeUL_DPCH_PowerControlInfoPostFDD.FormatIE(ie.ul_DPCH_PowerControlInfo, formatData, context);
            formatData.EndIE();
            string strValue = string.Empty;
            strValue = string.Format("{0}", (NORRIRA.Decoder.Text.L3.Tables.ScramblingCodeTypeTable.Lookup(ie.scramblingCodeType)));
            formatData.AddField("scramblingCodeType", strValue);
            formatData.BeginIE("reducedScramblingCodeNumber", NORRIRA.Decoder.Text.L3.IeReducedScramblingCodeNumber.GetValueText(ie.reducedScramblingCodeNumber));
            NORRIRA.Decoder.Text.L3.IeReducedScramblingCodeNumber.FormatIE(ie.reducedScramblingCodeNumber, formatData, context);
            formatData.EndIE();
            string strValue1 = string.Empty;
            strValue1 = string.Format("{0}", (NORRIRA.Decoder.Text.L3.Tables.SpreadingFactorTable.Lookup(ie.spreadingFactor)));
            formatData.AddField("spreadingFactor", strValue1);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_InfoPostFDD ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_InfoPostFDD ie)
        {
            return "UL_DPCH_InfoPostFDD";
        }
    }
}
