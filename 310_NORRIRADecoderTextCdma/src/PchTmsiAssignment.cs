using System;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Cdma
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.PchTmsiAssignment)]
	[DisplayName("TMSI Assignment")]
	public static class PchTmsiAssignment
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchTmsiAssignment message, FormatData formatData, TextDecoderContext context)
		{
            if (message.TryDecodeMessage())
            {
				MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new Object[] {message, formatData, context});
				}
				IeConditionalCdmaLayer2PagingHeader.FormatIE(message.layer2Block, formatData, context);
                formatData.AddField("RESERVED", message.RESERVED);
                formatData.AddField("TMSI_ZONE_LEN", message.TMSI_ZONE_LEN);
                string name = string.Empty;
				if (message.TMSI_ZONE_ARRAY != null)
				{
					formatData.BeginArray("Tmsi Zone Array", string.Empty);
					foreach (byte value in message.TMSI_ZONE_ARRAY)
					{
						name = string.Format("Element {0}", value);
						formatData.BeginArrayItem(name);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				formatData.AddField("TMSI_CODE", message.TMSI_CODE);
				formatData.AddField("TMSI_EXP_TIME", String.Format("0x{0:X2}({1} Seconds)", message.TMSI_EXP_TIME, ((uint)(message.TMSI_EXP_TIME) * 5 * 64 * 1024)), new object[] {});
				IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
			}
        }

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Cdma.PchTmsiAssignment messageToBeFormated = message as NORRIRA.Decoder.Messages.Cdma.PchTmsiAssignment;
			if(messageToBeFormated == null)
			{
				return result;
			}
			else
			{
				result = true;
			}
			FormatMessage(messageToBeFormated, formatData, context);
			return result;
		}
	}
}
