using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TvpMacEHeader)]
    [DisplayName("MAC-E Header")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpMacEHeader
    {
        private static void FormatMessage(Decoder.Messages.BraneNia.TvpMacEHeader message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessageCustom", System.Reflection.Assembly.GetExecutingAssembly());

                if (customFormatMethod != null)
                {
                    customFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                if (message.OptionalInfoTimeCfn != null)
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeTimeStampAndCfn.GetName(message.OptionalInfoTimeCfn),
                                        NORRIRA.Decoder.Text.BraneNia.IeTimeStampAndCfn.GetValueText(message.OptionalInfoTimeCfn));
                    NORRIRA.Decoder.Text.BraneNia.IeTimeStampAndCfn.FormatIE(message.OptionalInfoTimeCfn, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalTvpMacEHeader != null)
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeTvpMAC_EHeader.GetName(message.OptionalTvpMacEHeader),
                                        NORRIRA.Decoder.Text.BraneNia.IeTvpMAC_EHeader.GetValueText(message.OptionalTvpMacEHeader));
                    IeTvpMAC_EHeader.FormatIE(message.OptionalTvpMacEHeader, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalforcedError != null)
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeForcedError.GetName(message.OptionalforcedError),
                                        NORRIRA.Decoder.Text.SharedUtility.IeForcedError.GetValueText(message.OptionalforcedError));
                    NORRIRA.Decoder.Text.SharedUtility.IeForcedError.FormatIE(message.OptionalforcedError, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            Decoder.Messages.BraneNia.TvpMacEHeader typedMsg = message as Decoder.Messages.BraneNia.TvpMacEHeader;
            if (typedMsg != null)
            {
                FormatMessage(typedMsg, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
