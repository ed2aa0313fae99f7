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
    [Message(MessageIdentity.EvdoSessionConfigurationProtocolConfigurationComplete)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Configuration Complete Message")]
    public static class EvdoSessionConfigurationProtocolConfigurationComplete
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoSessionConfigurationProtocolConfigurationComplete message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
			{
				MethodInfo methodInfo = Framework.Text.TextUtility.GetFormatMessageMethod("Custom", System.Reflection.Assembly.GetExecutingAssembly());
				if (methodInfo != null)
				{
					methodInfo.Invoke(null, new object[]{ message, formatData, context});
				}

				formatData.AddField("TransactionID", message.TransactionID);
				if (message.OptionalINCL_SessionConfigurationToken != null)
				{
					formatData.AddField("SessionConfigurationToken", message.OptionalINCL_SessionConfigurationToken.SessionConfigurationToken);
				}
			}
        }
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            NORRIRA.Decoder.Messages
.Cdma.EvdoSessionConfigurationProtocolConfigurationComplete msg = message as NORRIRA.Decoder.Messages
.Cdma.EvdoSessionConfigurationProtocolConfigurationComplete;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                decoded = true;
            }

            return decoded;
        }
    }
}
