using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using global::NORRIRA.Decoder.Framework;
using global::NORRIRA.Decoder.Framework.Text;
using global::NORRIRA.Decoder.Messages.L3Eps;
using global::NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary> Formats a <see cref="EpsProximityIndication"/> message into text. </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Proximity Indication (UL-DCCH)")]
    [MessageAttribute(MessageIdentity.EpsProximityIndication)]
    public static class EpsProximityIndication
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3Eps.EpsProximityIndication message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo beTextDecoderFormatMessageIE = TextUtility.GetFormatMessageMethod("beTextDecoderFormatMessage_IE", Assembly.GetExecutingAssembly());
                if (beTextDecoderFormatMessageIE != null) beTextDecoderFormatMessageIE.Invoke(null, new object[] { message, formatData, context });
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
                        case 0: text2 = "proximityIndication-r9"; break;
                        case 1: text2 = "spare3"; break;
                        case 2: text2 = "spare2"; break;
                        case 3: text2 = "spare1"; break;
                        default: text2 = "-"; break;
                    }
                    formatData.AddField("c1", text2, new object[] { });
                    if (message.Optionalc1.OptionalproximityIndication_r9 != default)
                    {
                        formatData.BeginIE("proximityIndication-r9", IeProximityIndication_r9_IEs.GetValueText(message.Optionalc1.OptionalproximityIndication_r9));
                        IeProximityIndication_r9_IEs.FormatIE(message.Optionalc1.OptionalproximityIndication_r9, formatData, context);
                        formatData.EndIE();
                    }
                }
            }
        }

        /// <summary> Formats the decoded Message into text. </summary>
        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            global::NORRIRA.Decoder.Messages.L3Eps.EpsProximityIndication decodedMessage = message as global::NORRIRA.Decoder.Messages.L3Eps.EpsProximityIndication;
            if (decodedMessage != null)
            {
                EpsProximityIndication.FormatMessage(decodedMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
