using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Mtr;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.Mtr.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Mtr
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEventDataAdditional
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeEventDataAdditional ie, FormatData formatData, TextDecoderContext context)

        {
            string cellPointerItemString = string.Empty;
            if ((ie.CellPointers != null))
            {

                formatData.BeginArray("CellPointers", string.Empty);

                foreach (var arrayItem in ie.CellPointers)
                {
                    formatData.BeginArrayItem(cellPointerItemString);

                    formatData.BeginIE(IeCellPointerWithRanking.GetName(arrayItem), IeCellPointerWithRanking.GetValueText(arrayItem));

                    IeCellPointerWithRanking.FormatIE(arrayItem, formatData, context);

                    formatData.EndIE();

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            string causeCodeItemString = string.Empty;
            if ((ie.CauseCodes != null))
            {

                formatData.BeginArray("CauseCodes", string.Empty);

                foreach (var arrayItem in ie.CauseCodes)
                {
                    formatData.BeginArrayItem(causeCodeItemString);

                    formatData.BeginIE(IeMtrCandidateCauseCode.GetName(arrayItem), IeMtrCandidateCauseCode.GetValueText(arrayItem));

                    IeMtrCandidateCauseCode.FormatIE(arrayItem, formatData, context);

                    formatData.EndIE();

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            formatData.AddField("HighHandoverRateIndicator", ie.HighHandoverRateIndicator);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IeEventDataAdditional ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IeEventDataAdditional ie)
        {
            return "EventDataAdditional";
        }
    }
}
