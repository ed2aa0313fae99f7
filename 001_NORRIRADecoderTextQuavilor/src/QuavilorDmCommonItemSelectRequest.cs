using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Quavilor
{
	/// <summary>
	/// Formatting of <see cref="NORRIRA.Decoder.Messages.Quavilor.QuavilorDmCommonItemSelectRequest" /> messages.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("DM Common Item Select Request")]
	[Message(MessageIdentity.QuavilorDmCommonItemSelectRequest)]
	public static class QuavilorDmCommonItemSelectRequest
	{
		static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorDmCommonItemSelectRequest message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatSharedMessage", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.BeginIE(IeTimestamp.GetName(message.timestamp), IeTimestamp.GetValueText(message.timestamp));
				IeTimestamp.FormatIE(message.timestamp, formatData, context);
				formatData.EndIE();
				formatData.AddField("Num Common Item ID", message.NumItem);
				if (message.OptionalItems != null)
				{
					string commonItemGroup = string.Empty;
					if (message.OptionalItems.CommonItems != null)
					{
						formatData.BeginArray("Common Item List", string.Empty);
						foreach (var commonItem in message.OptionalItems.CommonItems)
						{
							formatData.BeginArrayItem(string.Empty);
							commonItemGroup = string.Empty;
							commonItemGroup = string.Format("{0}", commonItem.itemId);
							formatData.AddField("Common Item", commonItemGroup);
							commonItemGroup = string.Empty;
							commonItemGroup = string.Format("{0}", commonItem.onOff);
							formatData.AddField("OnOff", commonItemGroup);
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}
				}
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;
			var decodedMessage = message as NORRIRA.Decoder.Messages.Quavilor.QuavilorDmCommonItemSelectRequest;
			if (decodedMessage != null)
			{
				FormatMessage(decodedMessage, formatData, context);
				formatted = true;
			}

			return formatted;
		}
	}
}
