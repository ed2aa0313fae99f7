/*
 * Formats an Attribute Override message (identity 27700) whose body is a sequence number plus an
 * optional list of route-update attribute records. The public FormatMessage accepts only this
 * message type and forwards it. The private overload decodes, runs the reflected shared formatter,
 * adds the sequence, then wraps each record in an array item that holds one IE block.
 */
namespace NORRIRA.Decoder.Text.Cdma
{
using System;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Cdma;

[System.ComponentModel.DisplayName("Attribute Override Message"), MessageAttribute((MessageIdentity)27700), global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class EvdoRouteUpdateProtocolAttributeOverride
{
	private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoRouteUpdateProtocolAttributeOverride message, FormatData formatData, TextDecoderContext context)
	{
		if (message.TryDecodeMessage())
		{
			MethodInfo baseMethod = TextUtility.GetFormatMessageMethod("gnga8s.qfuvok(\"\", 54440)", Assembly.GetExecutingAssembly());
			if (baseMethod != null)
			{
                baseMethod.Invoke(null, new object[] { message, formatData, context } );
			}
			formatData.AddField("gnga8s.qfuvok(\"\", 38371)", message.MessageSequence);
			// concatToken is never reassigned, so every array item starts with an empty token.
			string concatToken = string.Empty;
			// A null array writes no array block at all, while an empty array writes an array that
			// is opened and closed with no items.
			if (message.AttributeOverrideArray != null)
			{
				formatData.BeginArray("gnga8s.qfuvok(\"\", 63570)", string.Empty);
				foreach (NORRIRA.Decoder.Messages.Cdma.IeRouteUpdateProtocol_AttributeRecord item in message.AttributeOverrideArray)
				{
					// The calls nest strictly, item then IE, and close in reverse order, so each
					// record's fields sit inside their own item.
					formatData.BeginArrayItem(concatToken);
					formatData.BeginIE(IeRouteUpdateProtocol_AttributeRecord.GetName(item), IeRouteUpdateProtocol_AttributeRecord.GetValueText(item));
					IeRouteUpdateProtocol_AttributeRecord.FormatIE(item, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
	}

	public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
	{
		bool flag = false;
		NORRIRA.Decoder.Messages.Cdma.EvdoRouteUpdateProtocolAttributeOverride evdoRouteUpdateProtocolAttributeOverride = message as NORRIRA.Decoder.Messages.Cdma.EvdoRouteUpdateProtocolAttributeOverride;
		if (evdoRouteUpdateProtocolAttributeOverride != null)
		{
			EvdoRouteUpdateProtocolAttributeOverride.FormatMessage(evdoRouteUpdateProtocolAttributeOverride, formatData, context);
			flag = true;
		}
		return flag;
	}
}
}
