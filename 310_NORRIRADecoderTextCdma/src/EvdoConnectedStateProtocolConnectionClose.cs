/*
 * Formats a Connection Close message (identity 27692) as text fields with the same two-overload
 * pattern: the public method filters by type and the private one decodes and writes. After any
 * shared base formatter output it adds the close reason with its table text, then the suspend
 * flag, then the suspend time, but the suspend time only when its optional group is present.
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
using NORRIRA.Decoder.Text.Cdma.Tables;

[System.ComponentModel.DisplayName("Connection Close Message"), MessageAttribute((MessageIdentity)27692), global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class EvdoConnectedStateProtocolConnectionClose
{
	private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoConnectedStateProtocolConnectionClose message, FormatData formatData, TextDecoderContext context)
	{
		if (message.TryDecodeMessage())
		{
			MethodInfo baseMethod = TextUtility.GetFormatMessageMethod("gnga8s.qfuvok(\"\", 54440)", Assembly.GetExecutingAssembly());
			if (baseMethod != null)
			{
                baseMethod.Invoke(null, new object[] { message, formatData, context } );
			}
			// The raw close reason and its CloseReasonTable text are both passed to string.Format,
			// so the code appears next to its looked-up description; the empty array gives
			// AddField no further format arguments.
			formatData.AddField("gnga8s.qfuvok(\"\", 40520)", string.Format("gnga8s.qfuvok(\"\", 45899)", message.CloseReason, CloseReasonTable.Lookup(message.CloseReason)), new object[0]);
			formatData.AddField("gnga8s.qfuvok(\"\", 57978)", message.SuspendEnable);
			if (message.OptionalINCL_SuspendEnable != null)
			{
				// SuspendTime is passed twice, once raw and once multiplied by 80; for example, a
				// SuspendTime of 3 yields the arguments 3 and 240.
				formatData.AddField("gnga8s.qfuvok(\"\", 61127)", string.Format("gnga8s.qfuvok(\"\", 11066)", message.OptionalINCL_SuspendEnable.SuspendTime, message.OptionalINCL_SuspendEnable.SuspendTime * 80), new object[0]);
			}
		}
	}

	/// <summary>
	/// Returns true whenever the type matches, whether or not decoding succeeded.
	/// </summary>
	public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
	{
		bool flag = false;
		NORRIRA.Decoder.Messages.Cdma.EvdoConnectedStateProtocolConnectionClose evdoConnectedStateProtocolConnectionClose = message as NORRIRA.Decoder.Messages.Cdma.EvdoConnectedStateProtocolConnectionClose;
		if (evdoConnectedStateProtocolConnectionClose != null)
		{
			EvdoConnectedStateProtocolConnectionClose.FormatMessage(evdoConnectedStateProtocolConnectionClose, formatData, context);
			flag = true;
		}
		return flag;
	}
}
}
