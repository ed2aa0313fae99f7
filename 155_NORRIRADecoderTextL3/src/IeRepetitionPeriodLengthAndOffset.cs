using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;

    using NORRIRA.Decoder.Text.SharedUtility;


    /// <summary>
    /// Formats IE 'RepetitionPeriodLengthAndOffset'
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRepetitionPeriodLengthAndOffset
    {

        public static void FormatIE(this Messages.L3.IeRepetitionPeriodLengthAndOffset ie, FormatData formatData, TextDecoderContext context)
        {
            String choice_str = String.Empty;
            if (ie._choice_2 == 0)
            {
                choice_str = "repetitionPeriod1";
            }
            else if (ie._choice_2 == 1)
            {
                choice_str = "repetitionPeriod2";
            }
            else if (ie._choice_2 == 2)
            {
                choice_str = "repetitionPeriod4";
            }
            else if (ie._choice_2 == 3)
            {
                choice_str = "repetitionPeriod8";
            }
            else if (ie._choice_2 == 4)
            {
                choice_str = "repetitionPeriod16";
            }
            else if (ie._choice_2 == 5)
            {
                choice_str = "repetitionPeriod32";
            }
            else if (ie._choice_2 == 6)
            {
                choice_str = "repetitionPeriod64";
            }
            else
            {
                choice_str = "ERROR Unknown choice";
            }

            formatData.AddField("RepetitionPeriodLengthAndOffset", choice_str);


            var repetitionPeriod1_loc = ie.OptionalrepetitionPeriod1;

            if (ie.OptionalrepetitionPeriod2 != null)
                formatData.AddField("offset", ie.OptionalrepetitionPeriod2.offset_kwd);

            if (ie.OptionalrepetitionPeriod4 != null)
            {

                formatData.AddField("length", ie.OptionalrepetitionPeriod4.length);
                formatData.AddField("offset", ie.OptionalrepetitionPeriod4.offset_kwd);

            }

            if (ie.OptionalrepetitionPeriod8 != null)
            {

                formatData.AddField("length", ie.OptionalrepetitionPeriod8.length);
                formatData.AddField("offset", ie.OptionalrepetitionPeriod8.offset_kwd);

            }

            if (ie.OptionalrepetitionPeriod16 != null)
            {

                formatData.AddField("length", ie.OptionalrepetitionPeriod16.length);
                formatData.AddField("offset", ie.OptionalrepetitionPeriod16.offset_kwd);

            }

            if (ie.OptionalrepetitionPeriod32 != null)
            {


                formatData.AddField("length", ie.OptionalrepetitionPeriod32.length);
                formatData.AddField("offset", ie.OptionalrepetitionPeriod32.offset_kwd);

            }

            if (ie.OptionalrepetitionPeriod64 != null)
            {

                formatData.AddField("length", ie.OptionalrepetitionPeriod64.length);
                formatData.AddField("offset", ie.OptionalrepetitionPeriod64.offset_kwd);

            }

        }

        public static string GetValueText(this Messages.L3.IeRepetitionPeriodLengthAndOffset ie)
        {
            return String.Empty;
        }

        public static string GetName(this Messages.L3.IeRepetitionPeriodLengthAndOffset ie)
        {
            return "RepetitionPeriodLengthAndOffset";
        }

    }
}
