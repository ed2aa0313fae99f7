using System.CodeDom.Compiler;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEventResults_va40ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEventResults_va40ext ie, FormatData formatData, TextDecoderContext context)
        {
            string choiceStr = string.Empty;
            if (ie._choice_2 == 0)
                choiceStr = "interFreqEventResults";
            else
                choiceStr = "ERROR Unknown choice";
            formatData.AddField("EventResults-va40ext", choiceStr);

            if (ie.OptionalinterFreqEventResults != null)
            {
                formatData.BeginIE("interFreqEventResults", IeInterFreqEventResults_va40ext.GetValueText(ie.OptionalinterFreqEventResults));
                IeInterFreqEventResults_va40ext.FormatIE(ie.OptionalinterFreqEventResults, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEventResults_va40ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEventResults_va40ext ie)
        {
            return "EventResults_va40ext";
        }
    }
}
