using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using System.Text;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;
using System.Reflection;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Holds methods that format the messages PagingResponse.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute(IdentityRepository.MessageIdentity.PagingResponse)]
    [DisplayName("Paging Response")]
    [global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    public static class PagingResponse
    {
        /// <summary>
        /// Formats a L3.PagingResponse into a string.
        /// </summary>
        /// <param name="message">The L3.PagingResponse which is to be formatted into a string.</param>
        /// <param name="formatData">The variable where textual decoding of the messages will be stored.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PagingResponse message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (customFormatMethod != null)
                {
                    customFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                
                formatData.BeginIE(IeSpareHalfOctet.GetName(message.SpareHalfOctet), IeSpareHalfOctet.GetValueText(message.SpareHalfOctet));
                IeSpareHalfOctet.FormatIE(message.SpareHalfOctet, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeCipheringKeySequenceNumber.GetName(message.CipheringKeySequenceNumber), IeCipheringKeySequenceNumber.GetValueText(message.CipheringKeySequenceNumber));
                IeCipheringKeySequenceNumber.FormatIE(message.CipheringKeySequenceNumber, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Mobile Station Classmark", IeMobileStationClassmark2.GetValueText(message.MsClassmark));
                IeMobileStationClassmark2.FormatIE(message.MsClassmark, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeMobileIdentity.GetName(message.MobileIdentity), IeMobileIdentity.GetValueText(message.MobileIdentity));
                IeMobileIdentity.FormatIE(message.MobileIdentity, formatData, context);
                formatData.EndIE();
                if (message.OptionalAdditionalUpdateParameters != null)
                {
                    formatData.BeginIE(IeAdditionalUpdateParameters.GetName(message.OptionalAdditionalUpdateParameters), IeAdditionalUpdateParameters.GetValueText(message.OptionalAdditionalUpdateParameters));
                    IeAdditionalUpdateParameters.FormatIE(message.OptionalAdditionalUpdateParameters, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Formats a object of type L3.PagingResponse into a text.
        /// </summary>
        /// <param name="message">The object to be formatted. Must be of type L3.PagingResponse.</param>
        /// <param name="formatData">Text formatting results are stored in this object.</param>
        /// <param name="context">Stores decoding context information.</param>
        /// <returns>Returns true if message was successfully formatted, otherwise false.</returns>
        [global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retval = false;

            NORRIRA.Decoder.Messages.L3.PagingResponse decodedMessage = message as NORRIRA.Decoder.Messages.L3.PagingResponse;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                retval = true;
            }

            return retval;
        }
    }
}
