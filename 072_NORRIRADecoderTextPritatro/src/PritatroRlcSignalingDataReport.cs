/*
 * Formats a decoded RLC signalling data report. After decoding and running the shared reflected
 * formatter, it writes direction and mode as "value = table text", then the RB identity and PDU
 * count. It lists the truncated PDU words as array items and closes with the stop sync pattern.
 * The public FormatMessage filters by message type.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pritatro.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Text.Pritatro
{
	/// <summary>
	/// IMPORTANT!
	/// 
	/// This is an auto-generated class and any manual changes will be
	/// overwritten the next time the code is regenerated.
	/// 
	/// Do not manually edit or delete any part of this file.
	/// </summary>
	[MessageAttribute((MessageIdentity)20726), DisplayName("RLC Signaling Data Report"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PritatroRlcSignalingDataReport
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroRlcSignalingDataReport message, FormatData formatData, TextDecoderContext context)
		{
			// A failed decode returns before anything is written.
			if (!message.TryDecodeMessage())
			{
				return;
			}
			MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("Pritatro", Assembly.GetExecutingAssembly());
			if (formatMessageMethod != null)
			{
				formatMessageMethod.Invoke(null, new object[3]
				{
					message,
					formatData,
					context
				});
			}
			// Direction and mode use separate lookup tables, so mode 2 prints "2 = " followed by
			// the mode table's text for 2.
			formatData.AddField("Rlc Direction", string.Format("{0} = {1}", message.RlcDirection, PritatroMessageReportDirectionTable.Lookup(message.RlcDirection)));
			formatData.AddField("RB ID", message.RbIdentity);
			formatData.AddField("Rlc Mode ", string.Format("{0} = {1}", message.RlcMode, MotoroleRlcModeTableTable.Lookup(message.RlcMode)));
			formatData.AddField("Truncated Pdu", message.NrOfPdu);
			string text = string.Empty;
			if (message.TruncatedRlcPdu != null)
			{
				formatData.BeginArray("TruncatedRlcPdu", string.Empty);
				// The elements are 16-bit values printed as four-digit hex, so 300 becomes
				// "0x012C", and each item carries only its label.
				foreach (ushort truncatedRlcPdu in message.TruncatedRlcPdu)
				{
					text = "0x" + truncatedRlcPdu.ToString("X4");
					formatData.BeginArrayItem(text);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
		}

		/// <summary>
		/// A false result means the message was null or not of this type, and nothing is written in
		/// that case.
		/// </summary>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Pritatro.PritatroRlcSignalingDataReport pritatroRlcSignalingDataReport = message as NORRIRA.Decoder.Messages.Pritatro.PritatroRlcSignalingDataReport;
			if (pritatroRlcSignalingDataReport != null)
			{
				FormatMessage(pritatroRlcSignalingDataReport, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
