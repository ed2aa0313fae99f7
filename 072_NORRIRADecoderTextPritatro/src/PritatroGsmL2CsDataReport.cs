/*
 * Formats a decoded GSM L2 CS data report. After decoding and running the shared reflected
 * formatter, it writes the direction and length fields, then the payload bytes as array items, and
 * the stop sync pattern last. The public FormatMessage accepts only this message type and returns
 * false otherwise.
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
	[MessageAttribute((MessageIdentity)33290), DisplayName("GSM L2 CS Data Report"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PritatroGsmL2CsDataReport
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroGsmL2CsDataReport message, FormatData formatData, TextDecoderContext context)
		{
			// When decoding fails, the method returns before writing anything.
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
			formatData.AddField("L2 Cs Direction", string.Format("{0} = {1}", message.L2CsDirection, PritatroDirectionTable.Lookup(message.L2CsDirection)));
			formatData.AddField("L2 Cs Length", message.L2CsLength);
			string text = string.Empty;
			// A null data list leaves the array out entirely.
			if (message.Data != null)
			{
				formatData.BeginArray("Data", string.Empty);
				// Each byte becomes an item labelled with its hex value padded to four digits, so
				// 0x1F is shown as "0x001F"; the items carry no fields of their own. The L2 Cs
				// Length field is written as decoded and is not compared with the array size.
				foreach (byte data in message.Data)
				{
					text = "0x" + data.ToString("X4");
					formatData.BeginArrayItem(text);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Pritatro.PritatroGsmL2CsDataReport pritatroGsmL2CsDataReport = message as NORRIRA.Decoder.Messages.Pritatro.PritatroGsmL2CsDataReport;
			if (pritatroGsmL2CsDataReport != null)
			{
				FormatMessage(pritatroGsmL2CsDataReport, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
