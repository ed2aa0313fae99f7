using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using Tup = NORRIRA.Decoder.Text.Tup;
using Shared = NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>
    /// This class is used to decode IE of type IeMmsSendRecepient.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMmsSendRecepient
    {
        /// <summary>
        /// This method decodes IeMmsSendRecepient object.
        /// </summary>
        /// <param name="ie">IeMmsSendRecepient object.</param>
        /// <param name="formatData">Created FormatData object.</param>
        /// <param name="context">Provide context for decoding message.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeMmsSendRecepient ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.length);
            formatData.BeginIE(Shared.IeAsciiString_8bit.GetName(ie.rcpt), Shared.IeAsciiString_8bit.GetValueText(ie.rcpt));
            Shared.IeAsciiString_8bit.FormatIE(ie.rcpt, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// This method gets the formatted string value of the IeMmsSendRecepient object.
        /// </summary>
        /// <param name="ie">IeMmsSendRecepient object.</param>
        /// <returns>Return the formatted string value of the IeMmsSendRecepient object.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeMmsSendRecepient ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This method gets a value indicating the name of the IeMmsSendRecepient object.
        /// </summary>
        /// <param name="ie">IeMmsSendRecepient object.</param>
        /// <returns>Return the name of the IeMmsSendRecepient object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeMmsSendRecepient ie)
        {
            return @"Send Recipient";
        }
    }
}
