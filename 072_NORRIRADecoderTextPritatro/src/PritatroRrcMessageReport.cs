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
    /// AUTO GENERATED text decoder for NORRIRA.Decoder.Messages.Pritatro.PritatroRrcMessageReport
    /// Message key is also known as message identifier
    /// </summary>
namespace NORRIRA.Decoder.Text.Pritatro
{
	/// <summary>
	/// This message is used to convey the G3 RRC PDU.
	/// </summary>
	[Message(MessageIdentity.PritatroRrcMessageReport)]
	[DisplayName(@"RRC Message Report")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PritatroRrcMessageReport
	{
		#region Private Methods
		/// <summary>
		/// Formats the fields of the decoded message.
		/// </summary>
		/// <param name="message">The message object which holds all data of the message</param>
		/// <param name="formatData">The RTF builder used to build up text representastion of message</param>
		/// <param name="context">The context object which holds information of smlog decoding process</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroRrcMessageReport message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{

				//For message that use old style decoder, it could have FormatFacts method
				MethodInfo factFormater = TextUtility.GetFormatMessageMethod("FormatFacts", Assembly.GetExecutingAssembly());
				if (factFormater != null)
					factFormater.Invoke(null, new object[] { message, formatData, context });
				formatData.AddField("Data Length", message.DataLength);
				if (message.Data != null)
				{
					formatData.BeginArray("Data", string.Empty);
                    foreach (byte data in message.Data)
                    {
                        formatData.BeginArrayItem(string.Format("{0}", data));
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
			if (message as NORRIRA.Decoder.Messages.Pritatro.PritatroRrcMessageReport != null)
			{
				FormatMessage(message as NORRIRA.Decoder.Messages.Pritatro.PritatroRrcMessageReport,
					formatData, context);
				decoded = true;
			}

			return decoded;
		}
	}
}
