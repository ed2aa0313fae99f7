/*
 * Formats a Reset Ack message (identity 27789), which adds no fields of its own: after a
 * successful decode, only the reflected shared formatter writes output. The public overload
 * filters by type and delegates.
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

[System.ComponentModel.DisplayName("Reset Ack Message"), MessageAttribute((MessageIdentity)27789), global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class EvdoStream3ApplicationResetAck
{
	private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoStream3ApplicationResetAck message, FormatData formatData, TextDecoderContext context)
	{
		if (message.TryDecodeMessage())
		{
			// If the lookup by key finds no method, a decoded message produces no output at all,
			// while the public overload still returns true.
			MethodInfo baseMethod = TextUtility.GetFormatMessageMethod("gnga8s.qfuvok(\"\", 54440)", Assembly.GetExecutingAssembly());
			if (baseMethod != null)
			{
                baseMethod.Invoke(null, new object[] { message, formatData, context });
			}
		}
	}

	/// <summary>
	/// Returns false for other message types and for null, since the as cast yields null for both.
	/// </summary>
	public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
	{
		bool result = false;
		NORRIRA.Decoder.Messages.Cdma.EvdoStream3ApplicationResetAck evdoStream3ApplicationResetAck = message as NORRIRA.Decoder.Messages.Cdma.EvdoStream3ApplicationResetAck;
		if (evdoStream3ApplicationResetAck != null)
		{
			EvdoStream3ApplicationResetAck.FormatMessage(evdoStream3ApplicationResetAck, formatData, context);
			result = true;
		}
		return result;
	}
}
}
