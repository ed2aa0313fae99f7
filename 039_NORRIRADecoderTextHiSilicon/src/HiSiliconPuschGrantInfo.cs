namespace NORRIRA.Decoder.Text.HiSilicon
{
	using System;
	using System.Text;
	using System.CodeDom.Compiler;
	using System.Reflection;

	using System.ComponentModel;

	using NORRIRA.IdentityRepository;

	using NORRIRA.Decoder.Messages.HiSilicon;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.HiSilicon.Tables;

	/// <summary>
	/// Formats a HiSilicon PUSCH Grant Info message for end-user presentation.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)MessageId)]
	[DisplayName("PUSCH Grant Info")]
	public static class HiSiliconPuschGrantInfo
	{
		private const int MessageId = 65358;

		/// <summary>
		/// Formats a HiSilicon Pusch Grant Info decoded message for end-user presentation.
		/// </summary>
		/// <param name="message">The message to format.</param>
		/// <param name="formatData">The FormatData to format message values into.</param>
		/// <param name="context">The context of the textual decoder performing the formatting.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPuschGrantInfo message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage() == true)
			{
				MethodInfo OverridenFormatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.HiSilicon.HiSiliconPuschGrantInfo", Assembly.GetExecutingAssembly());

				if (OverridenFormatMessageMethod != null)
				{
					OverridenFormatMessageMethod.Invoke(null, new object[] {message, formatData, context});
				}

				if( message.OptionalReportedData == null ) return;

				formatData.AddField("Message ID", message.OptionalReportedData.MessageId);

				string s = String.Empty;
				if( message.OptionalReportedData.PuschGrantInfo != null )
				{
					formatData.BeginArray("Scheduled data for", "");
					foreach(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPuschGrantInfo.TagReportedData.PuschGrantInfoElement msg in message.OptionalReportedData.PuschGrantInfo)
					{
						formatData.BeginArrayItem(s);

						formatData.AddField("System Frame Number", msg.SystemFrameNumber);
						formatData.AddField("Sub-frame Number", msg.SubframeNumber);
						string t = string.Empty;
						t = String.Format("{0}", RntiTypeTable.Lookup((UInt32)(msg.RntiType)));
						formatData.AddField("RNTI Type", t);
						formatData.AddField("DCI Original Bit", msg.DciOriginalBit);
						formatData.AddField("Hopping Flag", msg.HoppingFlag);
						formatData.AddField("Slot 0 RB Start", msg.Slot0RbStart);
						formatData.AddField("Slot 1 RB Start", msg.Slot1RbStart);
						formatData.AddField("RB Num", msg.RbNum);
						formatData.AddField("MCS", msg.Mcs);
						formatData.AddField("NDI", msg.Ndi);
						formatData.AddField("TPC", msg.Tpc);
						formatData.AddField("DMRS", msg.Dmrs);
						formatData.AddField("UL Index", msg.UlIndex);
						formatData.AddField("DAI", msg.Dai);
						formatData.AddField("CQI Request", msg.CqiReq);
						formatData.AddField("TB Size", msg.TbSize);

						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		/// <summary>
		/// Formats a HiSiliconPuschGrantInfo decoded message for end-user presentation.
		/// The type of the message will be determined via the message casting via the message casting operator. 
		/// If the type of the message is not compatible for the target message casting then the function will return *False*.
		/// </summary>
		/// <param name="message">The message to format.</param>
		/// <param name="formatData">The FormatData to format message values into.</param>
		/// <param name="context">The context of the textual decoder performing the formatting.</param>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool retVal = false;
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPuschGrantInfo castMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPuschGrantInfo;
			if (castMessage != null)
			{
				FormatMessage(castMessage, formatData, context);
				retVal = true;	// Lets indicate that the this function did handle the formatting
			}
			return retVal;
		}
	}
}
