#pragma warning disable 162

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAllocationPeriodInfo
    {
        public static void FormatIE(
          this NORRIRA.Decoder.Messages.L3.IeAllocationPeriodInfo ie, 
          FormatData formatData, 
          TextDecoderContext context
        )
        {
            // mandatory
            formatData.AddField("allocationActivationTime", ie.allocationActivationTime);
            // mandatory
            formatData.AddField("allocationDuration", ie.allocationDuration);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAllocationPeriodInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAllocationPeriodInfo ie) => 
          "AllocationPeriodInfo";
    }
}
#pragma warning restore 162
