/*
 * Formats a Data Ready message (identity 27784) as a single transaction-ID field after whatever
 * the reflected shared formatter writes. The public overload is the entry point; it casts with as
 * and forwards only exact matches to the private overload.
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

[System.ComponentModel.DisplayName("Data Ready Message"), MessageAttribute((MessageIdentity)27784), global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class EvdoStream2ApplicationDataReady
{
	private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoStream2ApplicationDataReady message, FormatData formatData, TextDecoderContext context)
	{
		if (message.TryDecodeMessage())
		{
			// Invoke passes the same message, formatData and context objects, so the shared
			// formatter writes into the same output; any exception it throws arrives wrapped in a
			// TargetInvocationException.
			MethodInfo baseMethod = TextUtility.GetFormatMessageMethod("gnga8s.qfuvok(\"\", 54440)", Assembly.GetExecutingAssembly());
			if (baseMethod != null)
			{
                baseMethod.Invoke(null, new object[] { message, formatData, context });
			}
			formatData.AddField("gnga8s.qfuvok(\"\", 13453)", message.TransactionID);
		}
	}

	/// <summary>
	/// A true result means the message was handled here, not that any field was written.
	/// </summary>
	public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
	{
		bool result = false;
		NORRIRA.Decoder.Messages.Cdma.EvdoStream2ApplicationDataReady evdoStream2ApplicationDataReady = message as NORRIRA.Decoder.Messages.Cdma.EvdoStream2ApplicationDataReady;
		if (evdoStream2ApplicationDataReady != null)
		{
			EvdoStream2ApplicationDataReady.FormatMessage(evdoStream2ApplicationDataReady, formatData, context);
			result = true;
		}
		return result;
	}
}
}
