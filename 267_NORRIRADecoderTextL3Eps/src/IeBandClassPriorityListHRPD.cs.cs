using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    using NORRIRA.Decoder.Text.L3Eps.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBandClassPriorityListHRPD
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeBandClassPriorityListHRPD ie, FormatData formatData, TextDecoderContext context)
        {
            string indexName = String.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("bandClassPriorityListHRPD", String.Empty);

                foreach (NORRIRA.Decoder.Messages.L3Eps.IeBandClassPriorityHRPD i in ie._sequence_1)
                {
                    formatData.BeginArrayItem(indexName);
                    IeBandClassPriorityHRPD.FormatIE(i, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeBandClassPriorityListHRPD ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeBandClassPriorityListHRPD ie)
        {
            return "bandClassPriorityListHRPD";
        }
    }
}
