using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATReportingCriteria
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATReportingCriteria ie, FormatData formatData, TextDecoderContext context)
        {

            // Optional -  (SEQUENCE)
            if (ie.OptionalinterRATEventList != null)
            {
                formatData.BeginIE("interRATEventList", IeInterRATEventList.GetValueText(ie.OptionalinterRATEventList));
                ie.OptionalinterRATEventList.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATReportingCriteria ie)
        {
            string str = string.Empty;

            return str;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATReportingCriteria ie)
        {
            return "InterRATReportingCriteria";
        }
    }
}
