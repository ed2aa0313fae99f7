using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    /// <summary>
    /// IeGNSS_GenericAssistDataReq text decoding extension methods.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeGNSS_GenericAssistDataReq
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_GenericAssistDataReq ie, FormatData formatData, TextDecoderContext context)
        {
            string valueText = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("GNSS Generic Assist Data Req", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_GenericAssistDataReqElement _sequence_1_item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(valueText);
                    IeGNSS_GenericAssistDataReqElement.FormatIE(_sequence_1_item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Returns the text value of the <see cref="NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_GenericAssistDataReq"/> element.
        /// </summary>
        /// <param name="ie">The Information Element.</param>
        /// <returns>The text value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_GenericAssistDataReq ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the <see cref="NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_GenericAssistDataReq"/> element.
        /// </summary>
        /// <param name="ie">The Information Element.</param>
        /// <returns>The text name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_GenericAssistDataReq ie)
        {
            return "IeGNSS_GenericAssistDataReq";
        }
    }
}
