using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using identity = NORRIRA.IdentityRepository.MessageIdentity;
using message = NORRIRA.Decoder.Messages.JalmeVik.JalmeVikGsmCellLocation;

namespace NORRIRA.Decoder.Text.JalmeVik
{
    [Message(identity.JalmeVikGsmCellLocation)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GSM Cell Location Change Report")]
    public static class JalmeVikGsmCellLocation
    {
        static void FormatMessage(message message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageCustom = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageCustom != null)
                {
                    formatMessageCustom.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("GSM Galsaren", message.GsmGalsaren);
                formatData.AddField("GSM Mnc", message.GsmMnc);

                string gsmLac = string.Empty;
                if (message.GsmLac != -1)
                {
                    gsmLac = string.Format("{0}", message.GsmLac);
                }
                else
                {
                    gsmLac = "N/A";
                }
                formatData.AddField("GSM Lac", gsmLac);

                string gsmCi = string.Empty;

                if (message.GsmCi != -1)
                {
                    gsmCi = string.Format("{0}", message.GsmCi);
                }
                else
                {
                    gsmCi = "N/A";
                }

                formatData.AddField("GSM Ci", gsmCi);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool matched = false;
            message messageObject = message as message;
            if (messageObject != null)
            {
                FormatMessage(messageObject, formatData, context);
                matched = true;
            }

            return matched;
        }
    }
}
