using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using identity = NORRIRA.IdentityRepository.MessageIdentity;
using message = NORRIRA.Decoder.Messages.JalmeVik.JalmeVikServiceMode;

namespace NORRIRA.Decoder.Text.JalmeVik
{
    [Message(identity.JalmeVikServiceMode)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Service Mode Change Report")]
    public static class JalmeVikServiceMode
    {
        static void FormatMessage(message message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageCustom = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageCustom != null)
                {
                    //The invoking of FormatMessage method needs to be called first. Any custom code needs to be after this code.
                    formatMessageCustom.Invoke(null, new object[] { message, formatData, context });
                }
                string formattedString = string.Empty;
                formattedString = string.Format("{0}", Tables.EJalmeVikServiceModeTable.Lookup(message.ServiceMode));
                formatData.AddField("User Service Mode", formattedString);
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
