using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using global::NORRIRA.Decoder.Framework;
using global::NORRIRA.Decoder.Framework.Text;
using global::NORRIRA.Decoder.Messages.L3Eps;
using global::NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary> Formats a <see cref="EpsRrcConnectionReestablishment"/> message into text. </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RRC Connection Reestablishment (DL-CCCH)")]
    [MessageAttribute(MessageIdentity.EpsRrcConnectionReestablishment)]
    public static class EpsRrcConnectionReestablishment
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionReestablishment message, FormatData formatData, TextDecoderContext context)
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
                    case 0: text = "c1"; break;
                    case 1: text = "criticalExtensionsFuture"; break;
                    default: text = "-"; break;
                }
                formatData.AddField("message.criticalExtensions", text, new object[] { });
                if (message.Optionalc1 != default)
                {
                    string text2 = string.Empty;
                    switch (message.Optionalc1._choice_4)
                    {
                        case 0: text2 = "rrcConnectionReestablishment-r8"; break;
                        case 1: text2 = "spare7"; break;
                        case 2: text2 = "spare6"; break;
                        case 3: text2 = "spare5"; break;
                        case 4: text2 = "spare4"; break;
                        case 5: text2 = "spare3"; break;
                        case 6: text2 = "spare2"; break;
                        case 7: text2 = "spare1"; break;
                        default: text2 = "-"; break;
                    }
                    formatData.AddField("c1", text2, new object[] { });
                    if (message.Optionalc1.OptionalrrcConnectionReestablishment_r8 != default)
                    {
                        formatData.BeginIE("rrcConnectionReestablishment-r8", IeRRCConnectionReestablishment_r8_IEs.GetValueText(message.Optionalc1.OptionalrrcConnectionReestablishment_r8));
                        IeRRCConnectionReestablishment_r8_IEs.FormatIE(message.Optionalc1.OptionalrrcConnectionReestablishment_r8, formatData, context);
                        formatData.EndIE();
                    }
                }
            }
        }

        /// <summary> Formats the decoded Message into text. </summary>
        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            global::NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionReestablishment decodedMessage = message as global::NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionReestablishment;
            if (decodedMessage != null)
            {
                EpsRrcConnectionReestablishment.FormatMessage(decodedMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
