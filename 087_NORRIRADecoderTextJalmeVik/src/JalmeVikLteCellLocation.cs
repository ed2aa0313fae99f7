using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using identity = NORRIRA.IdentityRepository.MessageIdentity;
using message = NORRIRA.Decoder.Messages.JalmeVik.JalmeVikLteCellLocation;

namespace NORRIRA.Decoder.Text.JalmeVik
{
    [Message(identity.JalmeVikLteCellLocation)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LTE Cell Location Change Report")]
    public static class JalmeVikLteCellLocation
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

                formatData.AddField("LTE Galsaren", message.LteGalsaren);
                formatData.AddField("LTE Mnc", message.LteMnc);

                string lteTac = string.Empty;
                if (message.LteTac != -1)
                {
                    lteTac = string.Format("{0}", message.LteTac);
                }
                else
                {
                    lteTac = "N/A";
                }
                formatData.AddField("LTE Tac", lteTac);

                string lteCi = string.Empty;

                if (message.LteCi != -1)
                {
                    lteCi = string.Format("{0}", message.LteCi);
                }
                else
                {
                    lteCi = "N/A";
                }

                formatData.AddField("LTE Ci", lteCi);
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
