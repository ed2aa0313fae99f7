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
    [Message(MessageIdentity.EvdoSessionConfigurationProtocolDeletePersonality)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Delete Personality Message")]
    public static class EvdoSessionConfigurationProtocolDeletePersonality
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoSessionConfigurationProtocolDeletePersonality message, FormatData formatData, TextDecoderContext context)
        {
            string arrayItemName;
			if (message.TryDecodeMessage())
			{
				MethodInfo methodInfo = Framework.Text.TextUtility.GetFormatMessageMethod("Custom", System.Reflection.Assembly.GetExecutingAssembly());
				if (methodInfo != null)
				{
					methodInfo.Invoke(null, new object[]{ message, formatData, context});
				}

				formatData.AddField("TransactionID", message.TransactionID);
				formatData.AddField("PersonalityCount", message.PersonalityCount);
				arrayItemName = string.Empty;
				if (message.PersonalityCount_ARRAY != null)
				{
					formatData.BeginArray("PersonalityCount_ARRAY", string.Empty);
					foreach (byte val in message.PersonalityCount_ARRAY)
					{
						arrayItemName = string.Format("PersonalityCount_ARRAY[{0}]", val);
						formatData.BeginArrayItem( arrayItemName);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
        }
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            NORRIRA.Decoder.Messages
.Cdma.EvdoSessionConfigurationProtocolDeletePersonality msg = message as NORRIRA.Decoder.Messages
.Cdma.EvdoSessionConfigurationProtocolDeletePersonality;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                decoded = true;
            }

            return decoded;
        }
    }
}
