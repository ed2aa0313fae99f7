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
    public static class IeTimeslotList_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTimeslotList_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            string choiceStr = string.Empty;
            if (ie._choice_2 == 0)
                choiceStr = "tdd384";
            else if (ie._choice_2 == 1)
                choiceStr = "tdd128";
            else
                choiceStr = "ERROR Unknown choice";
            formatData.AddField("TimeslotList-r4", choiceStr);

            if (ie.Optionaltdd384 != null)
            {
                string tmpStr = string.Empty;

                if (ie.Optionaltdd384._sequence_1 != null)
                {
                    formatData.BeginArray("tdd384", string.Empty);
                    foreach (var item in ie.Optionaltdd384._sequence_1)
                    {
                        tmpStr = string.Format("{0}", item.TimeslotNumber);
                        formatData.BeginArrayItem(tmpStr);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }

            if (ie.Optionaltdd128 != null)
            {
                string tmpStr = string.Empty;

                if (ie.Optionaltdd128._sequence_2 != null)
                {
                    formatData.BeginArray("tdd128", string.Empty);
                    foreach (var item in ie.Optionaltdd128._sequence_2)
                    {
                        tmpStr = string.Format("{0}", item.TimeslotNumber_LCR_r4);
                        formatData.BeginArrayItem(tmpStr);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTimeslotList_r4 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTimeslotList_r4 ie)
        {
            return "TimeslotList_r4";
        }
    }
}
