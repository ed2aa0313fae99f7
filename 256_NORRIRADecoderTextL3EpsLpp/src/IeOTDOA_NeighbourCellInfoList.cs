namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::NORRIRA.Decoder.Framework.Text;
    using global::System.CodeDom.Compiler;
    using global::NORRIRA.Decoder.Messages.L3EpsLpp;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeOTDOA_NeighbourCellInfoList
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_NeighbourCellInfoList ie, FormatData formatData, TextDecoderContext context)
        {
            string risktoleranceassessmentframe;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("ie_otdoa-NeighbourFreqInfoList", string.Empty);
                foreach (var e in ie._sequence_1)
                {
                    risktoleranceassessmentframe = String.Empty;
                    formatData.BeginArrayItem(risktoleranceassessmentframe);
                    IeOTDOA_NeighbourFreqInfo.FormatIE(e, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_NeighbourCellInfoList ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_NeighbourCellInfoList ie)
        {
            return "OTDOA-NeighbourCellInfoList";
        }
    }
}
