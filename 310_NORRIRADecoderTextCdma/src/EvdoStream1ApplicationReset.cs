using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Cdma
{
    [Message(MessageIdentity.EvdoStream1ApplicationReset)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Reset Message")]
    public static class EvdoStream1ApplicationReset
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoStream1ApplicationReset message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
			{
				MethodInfo methodInfo = Framework.Text.TextUtility.GetFormatMessageMethod("Custom", System.Reflection.Assembly.GetExecutingAssembly());
				if (methodInfo != null)
				{
					methodInfo.Invoke(null, new object[]{ message, formatData, context});
				}
			}
        }
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoStream1ApplicationReset msg = message as NORRIRA.Decoder.Messages.Cdma.EvdoStream1ApplicationReset;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                decoded = true;
            }

            return decoded;
        }
    }
}
