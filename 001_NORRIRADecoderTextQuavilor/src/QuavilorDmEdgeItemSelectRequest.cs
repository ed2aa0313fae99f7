using System.Text;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Quavilor
{
	/// <summary>
	/// Formatting of <see cref="NORRIRA.Decoder.Messages.Quavilor.QuavilorDmEdgeItemSelectRequest" /> messages.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("DM EDGE Item Select Request")]
	[Message(MessageIdentity.QuavilorDmEdgeItemSelectRequest)]
	public static class QuavilorDmEdgeItemSelectRequest
	{
		static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorDmEdgeItemSelectRequest message, FormatData formatData, TextDecoderContext context)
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
				formatData.AddField("Num EDGE Item ID", message.NumItem);
				if (message.OptionalItems != null)
				{
					string edgeItemGroup = string.Empty;
					if (message.OptionalItems.EdgeItems != null)
					{
						formatData.BeginArray("EDGE Item List", string.Empty);
						foreach (var edgeItem in message.OptionalItems.EdgeItems)
						{
							formatData.BeginArrayItem(string.Empty);
							edgeItemGroup = string.Empty;
							edgeItemGroup = string.Format("{0}", edgeItem.itemId);
							formatData.AddField("EDGE Item", edgeItemGroup);
							edgeItemGroup = string.Empty;
							edgeItemGroup = string.Format("{0}", edgeItem.onOff);
							formatData.AddField("OnOff", edgeItemGroup);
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
            var decodedMessage = message as NORRIRA.Decoder.Messages.Quavilor.QuavilorDmEdgeItemSelectRequest;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                formatted = true;
            }
            
            return formatted;
        }
	}
}
