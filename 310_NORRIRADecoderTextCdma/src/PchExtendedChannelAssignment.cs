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
	[NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.PchExtendedChannelAssignment)]
	[DisplayName("Extended Channel Assignment")]
	public static class PchExtendedChannelAssignment
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchExtendedChannelAssignment message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new Object[] {message, formatData, context});
				}
				string name = string.Empty;
				if (message.Contents != null)
				{
					formatData.BeginArray("Contents", string.Empty);
					foreach (var value in message.Contents)
					{
						formatData.BeginArrayItem(name);
						formatData.BeginIE(IeExtendedChannelAssignment_ArrayContent.GetName(value), IeExtendedChannelAssignment_ArrayContent.GetValueText(value));
						IeExtendedChannelAssignment_ArrayContent.FormatIE(value, formatData, context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
			}
        }

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Cdma.PchExtendedChannelAssignment messageToBeFormated = message as NORRIRA.Decoder.Messages.Cdma.PchExtendedChannelAssignment;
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
