using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedMeasInfoList_TDD128
    {
        public static void FormatIE(this Messages.L3.IeLoggedMeasInfoList_TDD128 ie, FormatData formatData, TextDecoderContext context)
        {
            string valueText = String.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("LoggedMeasInfoList-TDD128", String.Empty);
                foreach (Messages.L3.IeLoggedMeasInfo_TDD128 sequence_1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(valueText);
                    IeLoggedMeasInfo_TDD128.FormatIE(sequence_1, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.L3.IeLoggedMeasInfoList_TDD128 ie)
        {
            string ret = String.Empty;
            return ret;
        }

        public static string GetName(this Messages.L3.IeLoggedMeasInfoList_TDD128 ie)
        {
            return "LoggedMeasInfoList_TDD128";
        }
    }
}
