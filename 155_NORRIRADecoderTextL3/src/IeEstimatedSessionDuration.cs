namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;


    /// <summary>
    /// Estimated session duration
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEstimatedSessionDuration
    {
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEstimatedSessionDuration ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEstimatedSessionDuration ie)
        {
            return "EstimatedSessionDuration";
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEstimatedSessionDuration ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalMORE != null)
            {
                formatData.AddField(string.Empty, ">19 days");
                return;
            }

            string s = string.Empty;
            if (ie.days != 0)
            {
                s += TextUtility.FormatString("{0} day(s) ", ie.days);
            }
            if (ie.hours != 0)
            {
                s += TextUtility.FormatString("{0} hour(s) ", ie.hours);
            }
            if (ie.minutes != 0)
            {
                s += TextUtility.FormatString("{0} minute(s) ", ie.minutes);
            }
            if (ie.seconds != 0)
            {
                s += TextUtility.FormatString("{0} second(s) ", ie.seconds);
            }
            formatData.AddField(string.Empty, s);
        }
    }
}
