using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using global::NORRIRA.Decoder.Framework;
using global::NORRIRA.Decoder.Framework.Text;
using global::NORRIRA.Decoder.Messages.L3Eps;
using global::NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary> Formats a <see cref="EpsSecurityModeFailure"/> message into text. </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Security Mode Failure (UL-DCCH)")]
    [MessageAttribute(MessageIdentity.EpsSecurityModeFailure)]
    public static class EpsSecurityModeFailure
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3Eps.EpsSecurityModeFailure message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo beTextDecoderFormatMessageIE = TextUtility.GetFormatMessageMethod("beTextDecoderFormatMessage_IE", Assembly.GetExecutingAssembly());
                if (beTextDecoderFormatMessageIE != null) beTextDecoderFormatMessageIE.Invoke(null, new object[] { message, formatData, context });
                formatData.BeginIE("message.rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));
                IeRRC_TransactionIdentifier.FormatIE(message.rrc_TransactionIdentifier, formatData, context);
                formatData.EndIE();
                string text = string.Empty;
                switch (message._choice_2)
                {
                    case 0: text = "securityModeFailure-r8"; break;
                    case 1: text = "criticalExtensionsFuture"; break;
                    default: text = "-"; break;
                }
                formatData.AddField("message.criticalExtensions", text, new object[] { });
                if (message.OptionalsecurityModeFailure_r8 != default)
                {
                    formatData.BeginIE("securityModeFailure-r8", IeSecurityModeFailure_r8_IEs.GetValueText(message.OptionalsecurityModeFailure_r8));
                    IeSecurityModeFailure_r8_IEs.FormatIE(message.OptionalsecurityModeFailure_r8, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary> Formats the decoded Message into text. </summary>
        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            global::NORRIRA.Decoder.Messages.L3Eps.EpsSecurityModeFailure decodedMessage = message as global::NORRIRA.Decoder.Messages.L3Eps.EpsSecurityModeFailure;
            if (decodedMessage != null)
            {
                EpsSecurityModeFailure.FormatMessage(decodedMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
