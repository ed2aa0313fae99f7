/*
 * Formats a Stream 0 Attribute Update Reject message (identity 27913), whose only field of its own
 * is the transaction ID. The public overload type-checks and delegates; the private one decodes,
 * lets the reflected shared formatter write first, then adds the ID.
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

[System.ComponentModel.DisplayName("Attribute Update Reject"), MessageAttribute((MessageIdentity)27913), global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class EvdoStream0AttributeUpdateReject
{
	private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoStream0AttributeUpdateReject message, FormatData formatData, TextDecoderContext context)
	{
		if (message.TryDecodeMessage())
		{
			// The base formatter is found by key in the executing assembly and invoked with a null
			// target, so it must be static and take these three arguments in this order.
			MethodInfo baseMethod = TextUtility.GetFormatMessageMethod("gnga8s.qfuvok(\"\", 54440)", Assembly.GetExecutingAssembly());
			if (baseMethod != null)
			{
                baseMethod.Invoke(null, new object[] { message, formatData, context });
			}
			formatData.AddField("gnga8s.qfuvok(\"\", 13453)", message.TransactionID);
		}
	}

	/// <summary>
	/// Returns false for any other message type, including null.
	/// </summary>
	public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
	{
		bool result = false;
		NORRIRA.Decoder.Messages.Cdma.EvdoStream0AttributeUpdateReject evdoStream0AttributeUpdateReject = message as NORRIRA.Decoder.Messages.Cdma.EvdoStream0AttributeUpdateReject;
		if (evdoStream0AttributeUpdateReject != null)
		{
			EvdoStream0AttributeUpdateReject.FormatMessage(evdoStream0AttributeUpdateReject, formatData, context);
			result = true;
		}
		return result;
	}
}
}
