using System.CodeDom.Compiler;
using System.Text;
using System.Runtime.Serialization;

using Framework = NORRIRA.Decoder.Framework;
using DataModel = NORRIRA.DataModel;
using MessagesTup = NORRIRA.Decoder.Messages.Tup;

namespace NORRIRA.Decoder.Text.Tup
{
    //////////////////// IE Formatter ////////////////////
    /// <summary> Provides Text formatting for the MessagesTup.IeTupGsmMsConnectionData</summary>
    /// <remarks>This is a generated file - do not edit.</remarks>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTupGsmMsConnectionData
    {
        /// <summary>FormatIE </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this MessagesTup.IeTupGsmMsConnectionData ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalPDP != null)
            {
                formatData.AddField("DelayClass", ie.OptionalPDP.DelayClass);
                formatData.AddField("ReliabilityClass", ie.OptionalPDP.ReliabilityClass);
                formatData.AddField("PeakThroughput", ie.OptionalPDP.PeakThroughput);
                formatData.AddField("PrecedenceClass", ie.OptionalPDP.PrecedenceClass);
                formatData.AddField("MeanThroughput", ie.OptionalPDP.MeanThroughput);
            }
        }

        /// <summary>GetValueText </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The value obtained</returns>
        public static string GetValueText(this MessagesTup.IeTupGsmMsConnectionData ie)
        {
            return string.Empty;
        }

        /// <summary>GetName </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The value obtained</returns>
        public static string GetName(this MessagesTup.IeTupGsmMsConnectionData ie)
        {
            return "GSM MS Connection Data";
        }
    }
}
