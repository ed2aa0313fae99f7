using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Pritatro;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.Pritatro.Tables;
using NORRIRA.Decoder.Text.Pritatro;
using NORRIRA.Decoder.Text.Pritatro.Tables;


    /// <summary> 
    /// AUTO GENERATED text decoder for NORRIRA.Decoder.Messages.Pritatro.PritatroGsmRlcMacDownlinkBlockReport
    /// Message key is also known as message identifier
    /// </summary>
namespace NORRIRA.Decoder.Text.Pritatro
{
	/// <summary>
	/// This message is used to report the GSM RLC/MAC downlink blocks.
	/// </summary>
	[Message(MessageIdentity.PritatroGsmRlcMacDownlinkBlockReport)]
	[DisplayName(@"GSM RLC/MAC Downlink Block Report")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PritatroGsmRlcMacDownlinkBlockReport
	{
		#region Private Methods
		/// <summary>
		/// Formats the fields of the decoded message.
		/// </summary>
		/// <param name="message">The message object which holds all data of the message</param>
		/// <param name="formatData">The RTF builder used to build up text representastion of message</param>
		/// <param name="context">The context object which holds information of smlog decoding process</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroGsmRlcMacDownlinkBlockReport message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{

				//For message that use old style decoder, it could have FormatFacts method
				MethodInfo factFormater = TextUtility.GetFormatMessageMethod("FormatFacts", Assembly.GetExecutingAssembly());
				if (factFormater != null)
					factFormater.Invoke(null, new object[] { message, formatData, context });
				formatData.AddField("Afn", message.Afn);
				formatData.AddField("Nof Block Periods", message.NofBlockPeriods);
				formatData.AddField("Nof Blocks Per Block Persiod", message.NofBlocksPerBlockPersiod);
				if (message.BlockData != null)
				{
					formatData.BeginArray("Block Data", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Pritatro.PritatroGsmRlcMacDownlinkBlockReport.BlockDataElement blockData in message.BlockData)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.AddField("Block Type", string.Format("{0} ({1})", blockData.BlockType, PritatroRlcMacBlockTypeTable.Lookup(blockData.BlockType)));
						string timeslotNumber = string.Empty;
						if (blockData.TimeslotNumber == 0xFF)
						{
							timeslotNumber = string.Format("{0} (Unknown)", blockData.TimeslotNumber);
						}
						else
						{
							timeslotNumber = string.Format("{0}", blockData.TimeslotNumber);
						}
                        formatData.AddField("Timeslot Number", timeslotNumber);
						string codingScheme = string.Empty;
						if (blockData.CodingScheme == 0xFF)
						{
							codingScheme = string.Format("{0} (Unknown)", blockData.CodingScheme);
						}
						else
						{
							codingScheme = string.Format("{0}", blockData.CodingScheme);
						}
                        formatData.AddField("Coding Scheme", codingScheme);
						string blockSequenceNumber = string.Empty;
						if (blockData.BlockSequenceNumber == 0xFF)
						{
							blockSequenceNumber = string.Format("{0} (Unknown)", blockData.BlockSequenceNumber);
						}
						else
						{
							blockSequenceNumber = string.Format("{0}", blockData.BlockSequenceNumber);
						}
                        formatData.AddField("Block Sequence Number", blockSequenceNumber);
                        formatData.EndArrayItem();
                    }
					formatData.EndArray();
				}
				IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);

			}
		}

		#endregion

		/// <summary>
		/// This function shall be invoked through reflection to perform text decoding operation.
		/// If the function is not invoked, it means, contained decoder does not support the message object.
		/// </summary>
		/// <param name="message">The message to be decoded</param>
		/// <param name="formatData">Format information of the decoded text</param>
		/// <param name="context">Context of the text decoding, which calls the function.</param>
		/// <returns>If the function invokes the format message, return true; else, return false</returns>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool decoded = false;

			// Make sure the message is handled by this message decoder
			if (message as NORRIRA.Decoder.Messages.Pritatro.PritatroGsmRlcMacDownlinkBlockReport != null)
			{
				FormatMessage(message as NORRIRA.Decoder.Messages.Pritatro.PritatroGsmRlcMacDownlinkBlockReport,
					formatData, context);
				decoded = true;
			}

			return decoded;
		}
	}
}
