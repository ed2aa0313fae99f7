/*
 * Formats a decoded residual BER report as five plain numeric fields, placed between the shared
 * reflected formatter's output and the stop sync pattern. The public FormatMessage checks the
 * message type and returns false for anything else.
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
	[MessageAttribute((MessageIdentity)20728), DisplayName("Residual BER Report"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PritatroResidualBerReport
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroResidualBerReport message, FormatData formatData, TextDecoderContext context)
		{
			// If decoding fails, the method returns before the shared formatter and the fields
			// run, leaving formatData unchanged.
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
			// The values are passed through unformatted in the order shown, and the labels are the
			// keys a reader sees, so renaming them changes the output.
			formatData.AddField("HdlcRxVideoFrameRate", message.HdlcRxVideoFrameRate);
			formatData.AddField("HdlcRxVideoErrorFrameNr", message.HdlcRxVideoErrorFrameNr);
			formatData.AddField("HdlcTxVideoFrameRate", message.HdlcTxVideoFrameRate);
			formatData.AddField("RxVideoBitRate", message.RxVideoBitRate);
			formatData.AddField("TxVideoBitRate", message.TxVideoBitRate);
			IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
		}

		/// <summary>
		/// A true result only means the type matched; it is also returned when decoding fails.
		/// </summary>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Pritatro.PritatroResidualBerReport pritatroResidualBerReport = message as NORRIRA.Decoder.Messages.Pritatro.PritatroResidualBerReport;
			if (pritatroResidualBerReport != null)
			{
				FormatMessage(pritatroResidualBerReport, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
