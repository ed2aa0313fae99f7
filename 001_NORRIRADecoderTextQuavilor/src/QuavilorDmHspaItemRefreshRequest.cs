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
	/// Formatting of <see cref="NORRIRA.Decoder.Messages.Quavilor.QuavilorDmHspaItemRefreshRequest" /> messages.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("DM HSPA Item Refresh Request")]
	[Message(MessageIdentity.QuavilorDmHspaItemRefreshRequest)]
	public static class QuavilorDmHspaItemRefreshRequest
	{
		static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorDmHspaItemRefreshRequest message, FormatData formatData, TextDecoderContext context)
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
				formatData.AddField("Num HSPA Item ID", message.NumItem);
                if (message.OptionalItems != null)
                {
                    string hspaItemGroup = string.Empty;
                    if (message.OptionalItems.HspaItems != null)
                    {
                        formatData.BeginArray("HSPA Item ID/s", string.Empty);
                        foreach (HspaItemId hspaItemId in message.OptionalItems.HspaItems)
                        {
                            hspaItemGroup = string.Format("{0}", hspaItemId);
                            formatData.BeginArrayItem(hspaItemGroup);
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
			var decodedMessage = message as NORRIRA.Decoder.Messages.Quavilor.QuavilorDmHspaItemRefreshRequest;
			if (decodedMessage != null)
			{
				FormatMessage(decodedMessage, formatData, context);
				formatted = true;
			}

			return formatted;
		}
	}
}
