// File: IeGNSS_AlmanacList.cs
namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System.Text;
    using System.CodeDom.Compiler;
    using ExtensionMethods = NORRIRA.Decoder.Text.L3EpsLpp.ExtensionMethods;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_AlmanacList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AlmanacList ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string formatString = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("sequence_1", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AlmanacElement sequence_1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(formatString);
                    IeGNSS_AlmanacElement.FormatIE(sequence_1, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AlmanacList ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AlmanacList ie)
        {
            return "GNSS_AlmanacList";
        }
    }
}
