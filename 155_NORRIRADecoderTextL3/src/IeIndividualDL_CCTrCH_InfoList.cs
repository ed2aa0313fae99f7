namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeIndividualDL_CCTrCH_InfoList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIndividualDL_CCTrCH_InfoList ie, FormatData formatData, TextDecoderContext context)
        {
            string indent = String.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("IndividualDL-CCTrCH-InfoList", String.Empty);
                foreach (var _sequence_1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(indent);
                    IeIndividualDL_CCTrCH_Info.FormatIE(_sequence_1, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIndividualDL_CCTrCH_InfoList ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIndividualDL_CCTrCH_InfoList ie)
        {
            return "IndividualDL_CCTrCH_InfoList";
        }
    }
}
