#region Using
using System.Text;
using System.Reflection;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
#endregion
namespace NORRIRA.Decoder.Text.L3
{
    [MessageAttribute(822)]
    [System.ComponentModel.DisplayName("Start DTMF Acknowledge")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    public static class StartDtmfAcknowledge
    {
        #region Methods
        static void FormatMessage(NORRIRA.Decoder.Messages.L3.StartDtmfAcknowledge message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"NORRIRA.Decoder.Text.L3.CcMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }


                if (message.OptionalkeypadFacility != null)
                {
                    formatData.BeginIE(IeKeypadFacility.GetName(message.OptionalkeypadFacility), IeKeypadFacility.GetValueText(message.OptionalkeypadFacility));
                    IeKeypadFacility.FormatIE(message.OptionalkeypadFacility, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Start DTMF Acknowledge AdditionalInformation.
        /// </summary>
        public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.L3.StartDtmfAcknowledge message)
        {
            if (message.TryDecodeMessage())
            {
                string resultText = string.Empty;

                resultText = string.Format("{0}", L3TextHelper.FormatDtmfText(message.OptionalkeypadFacility));

                return resultText;
            }

            return string.Empty;
        }

        [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            var decodedMessage = message as NORRIRA.Decoder.Messages.L3.StartDtmfAcknowledge;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }

        [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
        public static string GetAdditionalInfoText(NORRIRA.DataModel.Message message)
        {
            string resultText = string.Empty;
            var decodedmessage = message as NORRIRA.Decoder.Messages.L3.StartDtmfAcknowledge;
            if (decodedmessage != null)
            {
                resultText = GetAdditionalInfoText(decodedmessage);
            }
            return resultText;
        }

        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return GetAdditionalInfoText;
        }
        #endregion
    }
}
