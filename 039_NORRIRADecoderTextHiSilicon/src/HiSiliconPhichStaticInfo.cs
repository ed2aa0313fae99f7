namespace NORRIRA.Decoder.Text.HiSilicon {
#pragma warning disable 1591

	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using System.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using DM = NORRIRA.DataModel;
	using DMH = NORRIRA.Decoder.Messages.HiSilicon;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	/// <summary>
	/// PHICH Static Info
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[DisplayNameAttribute("PHICH Static Info")]
	[MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconPhichStaticInfo)]
	public static class HiSiliconPhichStaticInfo {

		#region Private Methods 

		private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPhichStaticInfo message, FormatData formatData, TextDecoderContext context) {
			
			if (message.TryDecodeMessage()) {
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(HiSiliconFormatterNames.FormatTableTypeName, Assembly.GetExecutingAssembly());

				if (formatMessageMethod != null) {
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.AddField("Message Id", message.MessageId);
				formatData.AddField("System Frame Number", message.SystemFrameNumber);
				formatData.AddField("Subframe Number", message.SubframeNumber);
				formatData.AddField("Ack Count", message.AckCount);
				formatData.AddField("Nack Count", message.NackCount);
			}
		}

		#endregion
		
		#region Public Methods

		public static bool FormatMessage(DM.Message message, FormatData formatData, TextDecoderContext context) {
			bool retVal = false;

			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPhichStaticInfo messageDecoder = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPhichStaticInfo;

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
