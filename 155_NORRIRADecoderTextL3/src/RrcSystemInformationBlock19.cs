using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Implements the text message of message <see cref="NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock19" />.
    /// </summary>
    /// <remarks>
    /// The text message format declares how the decoded message shall be presented in text
    /// format.
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.SystemInformationBlock19)]
    [DisplayName(@"System Information Message (SIB 19)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class RrcSystemInformationBlock19
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock19 message, FormatData formatData, TextDecoderContext context)
        {
            //
            // Decode the message.
            //
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.Layer3Message", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                //
                // Format the container.
                //
                IeSysInfoType19.FormatIE(message.contents, formatData, context);
            }
        }

        /// <summary>
        /// Gets additional information text that is to be shown in the 'Message' column.
        /// </summary>
        public static String GetAdditionalInfoText(this NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock19 message)
        {
            if (message.TryDecodeMessage())
            {
                String text = String.Empty;
                if (message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.WcdmaScramblingCode, 0) != 0)
                    text = String.Format("SC: {0}", message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.WcdmaScramblingCode, 0));
                return text;
            }
            else
                return String.Empty;
        }

        #region Old generated code

        // Methods for calling from .NET code.

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean messageWasFormatted = false;
            if (message is NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock19)
            {
                RrcSystemInformationBlock19.FormatMessage((NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock19)message, formatData, context);
                messageWasFormatted = true;
            }
            return messageWasFormatted;
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static String GetAdditionalInfoText(Message message)
        {
            String additionalInfoText = String.Empty;
            if (message is NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock19)
            {
                additionalInfoText = RrcSystemInformationBlock19.GetAdditionalInfoText((NORRIRA.Decoder.Messages.L3.RrcSystemInformationBlock19)message);
            }
            return additionalInfoText;
        }

        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new GetAdditionalInfoTextHandler(RrcSystemInformationBlock19.GetAdditionalInfoText);
        }

        #endregion
    }
}
