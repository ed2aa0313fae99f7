using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Mtr;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Mtr
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Event Data, Additional")]
    [MessageAttribute(MessageId.Mtr.EventDataAdditional)]
    public static class MtrEventDataAdditional
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Mtr.MtrEventDataAdditional message, FormatData formatData, TextDecoderContext context)
        {
            if ((message as DecodedMessage).TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (null != method)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool parsed = false;
            NORRIRA.Decoder.Messages.Mtr.MtrEventDataAdditional concreteMessage = message as NORRIRA.Decoder.Messages.Mtr.MtrEventDataAdditional;
            if (null != concreteMessage)
            {
                FormatMessage(concreteMessage, formatData, context);
                parsed = true;
            }
            return parsed;
        }
    }
}
