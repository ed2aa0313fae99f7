using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Class representing IE RepetitionPeriodAndLengthForSPS
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRepetitionPeriodAndLengthForSPS
    {
        /// <summary>
        /// Format IE RepetitionPeriodAndLengthForSPS
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRepetitionPeriodAndLengthForSPS ie, FormatData formatData, TextDecoderContext context)
        {
            string RepetitionPeriodAndLengthForSPSText = string.Empty;
            if (ie._choice_2 == 0)
                RepetitionPeriodAndLengthForSPSText = "repetitionPeriod1";
            else if (ie._choice_2 == 1)
                RepetitionPeriodAndLengthForSPSText = "repetitionPeriod2";
            else if (ie._choice_2 == 2)
                RepetitionPeriodAndLengthForSPSText = "repetitionPeriod4";
            else if (ie._choice_2 == 3)
                RepetitionPeriodAndLengthForSPSText = "repetitionPeriod8";
            else if (ie._choice_2 == 4)
                RepetitionPeriodAndLengthForSPSText = "repetitionPeriod16";
            else if (ie._choice_2 == 5)
                RepetitionPeriodAndLengthForSPSText = "repetitionPeriod32";
            else
                RepetitionPeriodAndLengthForSPSText = "ERROR Unknown choice";
            formatData.AddField("RepetitionPeriodAndLengthForSPS", RepetitionPeriodAndLengthForSPSText);
            if (null != ie.OptionalrepetitionPeriod4)
            {
                formatData.AddField("repetitionPeriod4", ie.OptionalrepetitionPeriod4);
            }
            if (null != ie.OptionalrepetitionPeriod8)
            {
                formatData.AddField("repetitionPeriod8", ie.OptionalrepetitionPeriod8);
            }
            if (null != ie.OptionalrepetitionPeriod16)
            {
                formatData.AddField("repetitionPeriod16", ie.OptionalrepetitionPeriod16);
            }
            if (null != ie.OptionalrepetitionPeriod32)
            {
                formatData.AddField("repetitionPeriod32", ie.OptionalrepetitionPeriod32);
            }
        }

        /// <summary>
        /// Get the value of the IE as text.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRepetitionPeriodAndLengthForSPS ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of the IE.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRepetitionPeriodAndLengthForSPS ie)
        {
            return "RepetitionPeriodAndLengthForSPS";
        }

    }
}
