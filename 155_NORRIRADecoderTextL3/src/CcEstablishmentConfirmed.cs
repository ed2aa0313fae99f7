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
    [MessageAttribute(774)]
    [System.ComponentModel.DisplayName("CC-Establishment Confirmed")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    public static class CcEstablishmentConfirmed
    {
        #region Methods
        static void FormatMessage(NORRIRA.Decoder.Messages.L3.CcEstablishmentConfirmed message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"NORRIRA.Decoder.Text.L3.CcMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }


                if (message.OptionalrepeatIndicator != null)
                {
                    formatData.BeginIE(IeRepeatIndicator.GetName(message.OptionalrepeatIndicator), IeRepeatIndicator.GetValueText(message.OptionalrepeatIndicator));
                    IeRepeatIndicator.FormatIE(message.OptionalrepeatIndicator, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalbearerCapability1 != null)
                {
                    formatData.BeginIE("Bearer Capability 1", IeBearerCapability.GetValueText(message.OptionalbearerCapability1));
                    IeBearerCapability.FormatIE(message.OptionalbearerCapability1, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalbearerCapability2 != null)
                {
                    formatData.BeginIE("Bearer Capability 2", IeBearerCapability.GetValueText(message.OptionalbearerCapability2));
                    IeBearerCapability.FormatIE(message.OptionalbearerCapability2, formatData, context);
                    formatData.EndIE();
                }

                if (message.Optionalcause != null)
                {
                    formatData.BeginIE(IeCause.GetName(message.Optionalcause), IeCause.GetValueText(message.Optionalcause));
                    IeCause.FormatIE(message.Optionalcause, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalsupportedCodecs != null)
                {
                    formatData.BeginIE(IeSupportedCodecList.GetName(message.OptionalsupportedCodecs), IeSupportedCodecList.GetValueText(message.OptionalsupportedCodecs));
                    IeSupportedCodecList.FormatIE(message.OptionalsupportedCodecs, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            var decodedMessage = message as NORRIRA.Decoder.Messages.L3.CcEstablishmentConfirmed;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
        #endregion
    }
}
