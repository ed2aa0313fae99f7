/*
 * Formats a decoded PDP downlink packet data report. The public FormatMessage checks the message
 * type, and the private overload decodes it and runs the shared reflected formatter. It then
 * writes the data length, lists each data byte as an array item and ends with the stop sync
 * pattern.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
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
	[MessageAttribute((MessageIdentity)20510), DisplayName("PDP Dl Packet Data Report"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PritatroPdpDlPacketDataReport
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroPdpDlPacketDataReport message, FormatData formatData, TextDecoderContext context)
		{
			// A decoding failure writes nothing, yet the public overload still reports true.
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
			formatData.AddField("DataLength", message.DataLength);
			string text = string.Empty;
			// If DataBlocks is null, no array is opened, so no BeginArray is left without its
			// EndArray.
			if (message.DataBlocks != null)
			{
				formatData.BeginArray("DataBlocks", string.Empty);
				// Item labels are four-digit hex, so byte 10 is labelled "0x000A"; the items hold
				// no fields.
				foreach (byte dataBlock in message.DataBlocks)
				{
					text = "0x" + dataBlock.ToString("X4");
					formatData.BeginArrayItem(text);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
		}

		/// <summary>
		/// Returns false without writing anything when message is null or of another type.
		/// </summary>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Pritatro.PritatroPdpDlPacketDataReport pritatroPdpDlPacketDataReport = message as NORRIRA.Decoder.Messages.Pritatro.PritatroPdpDlPacketDataReport;
			if (pritatroPdpDlPacketDataReport != null)
			{
				FormatMessage(pritatroPdpDlPacketDataReport, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
