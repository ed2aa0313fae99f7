namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeLoggedMeasInterfreqNeighbourList_TDD128
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInterfreqNeighbourList_TDD128 ie, FormatData formatData, TextDecoderContext context)
        {
            string name = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("LoggedMeasInterfreqNeighbourList-TDD128", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeLoggedMeasNeighbourMeas_TDD128 value in ie._sequence_1)
                {
                    formatData.BeginArrayItem(name);
                    value.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInterfreqNeighbourList_TDD128 ie)
        {
            return string.Empty;
        }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasInterfreqNeighbourList_TDD128 ie)
        {
            return "LoggedMeasInterfreqNeighbourList_TDD128";
        }
    }
}
