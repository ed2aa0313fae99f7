/*
 * Formats a decoded command error message. The public FormatMessage checks the message type and
 * calls the private overload. That overload decodes the message, runs the shared reflected
 * formatter, writes whichever of two optional error groups are present, and ends with the stop
 * sync pattern.
 */
using System;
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
	[MessageAttribute((MessageIdentity)20732), DisplayName("Command Error Message"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PritatroErrorCommandTypeFormat
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroErrorCommandTypeFormat message, FormatData formatData, TextDecoderContext context)
		{
			// A failed decode writes nothing, yet the public overload still returns true.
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
			// The two groups are checked independently. When both are present, two fields named
			// "ErrorCode" are written, each resolved through its own lookup table. When neither is
			// present, only the shared output and the stop sync pattern appear.
			if (message.OptionalVER_06_MINUS_ERROR != null)
			{
				formatData.AddField("ErrorCode", string.Format("{0} = {1}", message.OptionalVER_06_MINUS_ERROR.ErrorCode, PritatroCommandErrorCodeTable.Lookup(message.OptionalVER_06_MINUS_ERROR.ErrorCode)));
			}
			if (message.OptionalVER_06_PLUS_ERROR != null)
			{
				formatData.AddField("Action", message.OptionalVER_06_PLUS_ERROR.Action);
				formatData.AddField("Operation", message.OptionalVER_06_PLUS_ERROR.Operation);
				// The output has the form "value = text", so code 4 prints "4 = " followed by
				// whatever the Phase6 table returns for 4.
				formatData.AddField("ErrorCode", string.Format("{0} = {1}", message.OptionalVER_06_PLUS_ERROR.ErrorCodePhase6, PritatroCommandErrorCodePhase6Table.Lookup(message.OptionalVER_06_PLUS_ERROR.ErrorCodePhase6)));
			}
			IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
		}

		/// <summary>
		/// A false result means the message was null or of another type and nothing was written.
		/// </summary>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Pritatro.PritatroErrorCommandTypeFormat pritatroErrorCommandTypeFormat = message as NORRIRA.Decoder.Messages.Pritatro.PritatroErrorCommandTypeFormat;
			if (pritatroErrorCommandTypeFormat != null)
			{
				FormatMessage(pritatroErrorCommandTypeFormat, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
