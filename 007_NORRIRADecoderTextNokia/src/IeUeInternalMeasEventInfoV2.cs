using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Nokia
{
    /// <summary>
    /// Formatting methods for the IE UeInternalMeasEventInfoV2
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUeInternalMeasEventInfoV2
    {
        /// <summary>
        /// Format an IE for text view
        /// </summary>
        /// <remarks>
        /// This is normally a call to FormatData.AddField.
        /// </remarks>
        /// <param name="ie"></param> <param name="formatData"></param><param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeUeInternalMeasEventInfoV2 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RxTxTimeDiff", ie.rxTxTimeDiff);
            formatData.AddField("SCR", ie.scr);
        }

        /// <summary>
        /// Return a value string for XML view
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeUeInternalMeasEventInfoV2 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Return a name for the IE
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeUeInternalMeasEventInfoV2 ie)
        {
            return "UeInternalMeasEventInfoV2";
        }
    }
}
