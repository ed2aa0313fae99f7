using System.Reflection;

using System.Text;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Nokia
{
	[MessageAttribute(MessageIdentity.NokiaUnknownGmmMessage)]
	[DisplayName("Unknown GMM Message")]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public static class NokiaUnknownGmmMessage
	{
        #region Format A Message

		static private void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaUnknownGmmMessage message, FormatData formatData, TextDecoderContext context)
		{
			///Check if message is available
			if (message.TryDecodeMessage())
			{
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("IeHexString", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message ,formatData, context });
                }

				{
					formatData.BeginIE(IeHexString_8bit.GetName(message.contents), IeHexString_8bit.GetValueText(message.contents));
					IeHexString_8bit.FormatIE(message.contents, formatData, context);
					formatData.EndIE();
				}
			}
		}
		#endregion
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool isMessageDecoded = false;
            NORRIRA.Decoder.Messages.Nokia.NokiaUnknownGmmMessage newMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaUnknownGmmMessage;

            if (newMessage != null)
            {
                FormatMessage(newMessage, formatData, context);
                isMessageDecoded = true;
            }

            return isMessageDecoded;
        }

	}
}
