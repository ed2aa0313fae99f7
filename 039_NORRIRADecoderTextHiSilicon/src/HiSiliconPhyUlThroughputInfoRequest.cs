namespace NORRIRA.Decoder.Text.HiSilicon {
#pragma warning disable 1591

	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Linq;
	using System.Reflection;
	using System.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using DM = NORRIRA.DataModel;
	using DMH = NORRIRA.Decoder.Messages.HiSilicon;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	/// <summary>
	/// Phy UL Throughput Info Request
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[DisplayNameAttribute("Phy UL Throughput Info Request")]
	[MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconPhyUlThroughputInfoRequest)]
	public static class HiSiliconPhyUlThroughputInfoRequest {

		#region Private Methods 

		private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPhyUlThroughputInfoRequest message, FormatData formatData, TextDecoderContext context) {
			
			if (message.TryDecodeMessage()) {
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(HiSiliconFormatterNames.FormatTableTypeName, Assembly.GetExecutingAssembly());

				if (formatMessageMethod != null) {
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.AddField("Message Id", message.MessageId);
				string reservedText = string.Empty;
				reservedText = string.Format("(start switch on: {0})", NORRIRA.Decoder.Text.HiSilicon.Tables.StartSwitch16Table.Lookup(message.StartSwitch));
				formatData.AddField("Start Switch", reservedText);
				formatData.AddField("Report Period", message.ReportPeriod);
			}
		}

		#endregion
		
		#region Public Methods

		public static bool FormatMessage(DM.Message message, FormatData formatData, TextDecoderContext context) {
			bool retVal = false;

			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPhyUlThroughputInfoRequest messageDecoder = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPhyUlThroughputInfoRequest;

			if (messageDecoder != null) {
				FormatMessage(messageDecoder, formatData, context);
				retVal = true;
			}

			return retVal;
		}
		
		#endregion	

	}
#pragma warning restore 1591
}
