using System;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
	[DisplayName("Paging Request Type 1")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.PagingRequest1)]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	public static class PagingRequest1
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PagingRequest1 message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				System.Reflection.MethodInfo preFormatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (preFormatMethod != null)
				{
					preFormatMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.BeginIE(IeChannelNeeded.GetName(message.ChannelsNeededForMs1Ms2), IeChannelNeeded.GetValueText(message.ChannelsNeededForMs1Ms2));
				IeChannelNeeded.FormatIE(message.ChannelsNeededForMs1Ms2, formatData, context);
				formatData.EndIE();
				IeRR_PageMode.FormatIE(message.PageMode, formatData, context);
				formatData.BeginIE("Mobile identity 1", IeMobileIdentity.GetValueText(message.MobileId1));
				IeMobileIdentity.FormatIE(message.MobileId1, formatData, context);
				formatData.EndIE();
				if (message.OptionalMobileId2 != null)
				{
					formatData.BeginIE("Mobile identity 2", IeMobileIdentity.GetValueText(message.OptionalMobileId2));
					IeMobileIdentity.FormatIE(message.OptionalMobileId2, formatData, context);
					formatData.EndIE();
				}
				formatData.BeginIE(IeP1_RestOctets.GetName(message.RestOctets), IeP1_RestOctets.GetValueText(message.RestOctets));
				IeP1_RestOctets.FormatIE(message.RestOctets, formatData, context);
				formatData.EndIE();
			}
		}
		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(
				NORRIRA.DataModel.Message message,
				NORRIRA.Decoder.Framework.Text.FormatData formatData,
				NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool handled = false;
			NORRIRA.Decoder.Messages.L3.PagingRequest1 typedMessage = message as NORRIRA.Decoder.Messages.L3.PagingRequest1;
			if (typedMessage != null)
			{
				NORRIRA.Decoder.Text.L3.PagingRequest1.FormatMessage(typedMessage, formatData, context);
				handled = true;
			}
			return handled;
		}
	}
}
