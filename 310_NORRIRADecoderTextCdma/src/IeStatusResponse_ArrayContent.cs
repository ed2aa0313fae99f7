using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// Provides extension methods for the <see cref="IeStatusResponse_ArrayContent"/> class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeStatusResponse_ArrayContent
    {
        /// <summary>
        /// Formats the specified <see cref="IeStatusResponse_ArrayContent"/>.
        /// </summary>
        /// <param name="ie">The <see cref="IeStatusResponse_ArrayContent"/>.</param>
        /// <param name="formatData">An object in which formatted data is written.</param>
        /// <param name="context">Information relevant to text decoding.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeStatusResponse_ArrayContent ie, FormatData formatData, TextDecoderContext context)
        {

            formatData.BeginIE(IeRECORD_TYPE_3_7_2_3_2_15_2.GetName(ie.RECORD_TYPE), IeRECORD_TYPE_3_7_2_3_2_15_2.GetValueText(ie.RECORD_TYPE));
            IeRECORD_TYPE_3_7_2_3_2_15_2.FormatIE(ie.RECORD_TYPE, formatData, context);
            formatData.EndIE();
            formatData.AddField("RECORD_LEN", ie.RECORD_LEN);
            formatData.BeginIE(IeInformationRecords.GetName(ie.InformationRecords), IeInformationRecords.GetValueText(ie.InformationRecords));
            IeInformationRecords.FormatIE(ie.InformationRecords, formatData, context);
            formatData.EndIE();
            formatData.AddField("CRC", ie.CRC);
        }

        /// <summary>
        /// Returns the name of the <see cref="IeStatusResponse_ArrayContent"/>.
        /// </summary>
        /// <param name="ie">An <see cref="IeStatusResponse_ArrayContent"/>.</param>
        /// <returns>The name of the <see cref="IeStatusResponse_ArrayContent"/>.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeStatusResponse_ArrayContent ie)
        {
            return "Status_Response_ArrayContent";
        }

        /// <summary>
        /// Returns a value providing information about the <see cref="IeStatusResponse_ArrayContent"/> for display in lists and columns.
        /// </summary>
        /// <param name="ie">An <see cref="IeStatusResponse_ArrayContent"/>.</param>
        /// <returns>Text for display in lists and columns.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeStatusResponse_ArrayContent ie)
        {
            return string.Empty;
        }
    }
}
