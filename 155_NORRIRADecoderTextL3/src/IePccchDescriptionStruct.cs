using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IePccchDescriptionStruct
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePccchDescriptionStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePccchDescriptionStruct ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("TSC", ie.TSC);

            if (ie.OptionalnonHoppingPccchCarriers != null)
            {
                NORRIRA.Decoder.Text.L3.IeNonHoppingPccchCarriersListsStruct.FormatIE(ie.OptionalnonHoppingPccchCarriers, formatData, context);
            }
            if (ie.OptionalHOPPING != null)
            {
                formatData.AddField("MA_NUMBER", ie.OptionalHOPPING.MA_NUMBER);
                NORRIRA.Decoder.Text.L3.IeHoppingPccchCarriersListsStruct.FormatIE(ie.OptionalHOPPING.hoppingPccchCarriers, formatData, context);

            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePccchDescriptionStruct ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePccchDescriptionStruct ie)
        {
            return "PCCCH Description";
        }
    }
}
