using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using System;
using System.Text;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;
using System.Reflection;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Holds methods that format the messages SystemInformation8.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute(IdentityRepository.MessageIdentity.SystemInformation8)]
    [DisplayName("System Information Type 8")]
    [global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    public static class SystemInformation8
    {
        /// <summary>
        /// Formats a L3.SystemInformation8 into a string.
        /// </summary>
        /// <param name="message">The L3.SystemInformation8 which is to be formatted into a string.</param>
        /// <param name="formatData">The variable where textual decoding of the messages will be stored.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.SystemInformation8 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (customFormatMethod != null)
                {
                    customFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                
                formatData.BeginIE(IeSystemInformation8_RestOctets.GetName(message.RestOctets), IeSystemInformation8_RestOctets.GetValueText(message.RestOctets));
                IeSystemInformation8_RestOctets.FormatIE(message.RestOctets, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets additional info text for the message.
        /// </summary>
        public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.L3.SystemInformation8 message)
        {
            if (message.TryDecodeMessage())
            {
                
var arfcnGSM = string.Empty;
if (message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.MessageChannelNumber, 0) != 0)
{
arfcnGSM = string.Format("ARFCN {0}", message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.MessageChannelNumber, 0));
}

return arfcnGSM;
                
            }
                return string.Empty;
        }

        /// <summary>
        /// Formats a object of type L3.SystemInformation8 into a text.
        /// </summary>
        /// <param name="message">The object to be formatted. Must be of type L3.SystemInformation8.</param>
        /// <param name="formatData">Text formatting results are stored in this object.</param>
        /// <param name="context">Stores decoding context information.</param>
        /// <returns>Returns true if message was successfully formatted, otherwise false.</returns>
        [global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retval = false;

            NORRIRA.Decoder.Messages.L3.SystemInformation8 decodedMessage = message as NORRIRA.Decoder.Messages.L3.SystemInformation8;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                retval = true;
            }

            return retval;
        }

        /// <summary>
        /// Gets the additional info text for a message of type L3.SystemInformation8.
        /// </summary>
        /// <param name="message">The object to be formatted. Must be of type L3.SystemInformation8.</param>
        /// <returns>A text representing the additional info.</returns>
        [global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static string GetAdditionalInfoText(NORRIRA.DataModel.Message message)
        {
            string retval = string.Empty;

            NORRIRA.Decoder.Messages.L3.SystemInformation8 decodedMessage = message as NORRIRA.Decoder.Messages.L3.SystemInformation8;
            if (decodedMessage != null)
            {
                retval = GetAdditionalInfoText(decodedMessage);
            }

            return retval;
        }

        /// <summary>
        /// Creates a new instance of type GetAdditionalInfoTextHandler.
        /// </summary>
        /// <returns>Returns a new instance of type GetAdditionalInfoTextHandler.</returns>
        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new GetAdditionalInfoTextHandler(GetAdditionalInfoText);
        }
    }
}
