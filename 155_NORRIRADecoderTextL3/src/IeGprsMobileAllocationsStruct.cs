using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGprsMobileAllocationsStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGprsMobileAllocationsStruct ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField(
                "MA_NUMBER",
                ie.MA_NUMBER);

            formatData.BeginIE(
                 IeGprsMobileAllocation.GetName(ie.gprsMobileAllocation),
                 IeGprsMobileAllocation.GetValueText(ie.gprsMobileAllocation));
             NORRIRA.Decoder.Text.L3.IeGprsMobileAllocation.FormatIE(ie.gprsMobileAllocation, formatData, context);
             formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGprsMobileAllocationsStruct ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGprsMobileAllocationsStruct ie)
        {
            return "GPRS Mobile Allocations";
        }
    }
}
