/*
 * Formats a Location Complete message (identity 27764) whose only field of its own is the
 * transaction ID: the public overload filters by type, and the private overload decodes, runs the
 * shared formatter and appends the transaction ID.
 */
namespace NORRIRA.Decoder.Text.Cdma
{
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Cdma;

[System.ComponentModel.DisplayName("Location Complete Message"), MessageAttribute((MessageIdentity)27764), global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class EvdoStream1ApplicationLocationComplete
{
	private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoStream1ApplicationLocationComplete message, FormatData formatData, TextDecoderContext context)
	{
		// When decoding fails nothing is added, yet the caller still receives true.
		if (message.TryDecodeMessage())
		{
			// Any shared output comes before the ID; if no method is found under the key, only the
			// ID is written.
			MethodInfo baseMethod = TextUtility.GetFormatMessageMethod("gnga8s.qfuvok(\"\", 54440)", Assembly.GetExecutingAssembly());
			if (baseMethod != null)
			{
                baseMethod.Invoke(null, new object[] { message, formatData, context } );
			}
			formatData.AddField("gnga8s.qfuvok(\"\", 13453)", message.TransactionID);
		}
	}

	/// <summary>
	/// The as cast yields null both for other message types and for a null message, so either case
	/// returns false.
	/// </summary>
	public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
	{
		bool result = false;
		NORRIRA.Decoder.Messages.Cdma.EvdoStream1ApplicationLocationComplete evdoStream1ApplicationLocationComplete = message as NORRIRA.Decoder.Messages.Cdma.EvdoStream1ApplicationLocationComplete;
		if (evdoStream1ApplicationLocationComplete != null)
		{
			EvdoStream1ApplicationLocationComplete.FormatMessage(evdoStream1ApplicationLocationComplete, formatData, context);
			result = true;
		}
		return result;
	}
}
}
