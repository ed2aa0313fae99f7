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
	/// HARQ Information Request CA
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[DisplayNameAttribute("HARQ Information Request CA")]
	[MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteLphyDtHarqInfoCa)]
	public static class HiSiliconLteLphyDtHarqInfoCa {

		#region Private Methods 

		private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteLphyDtHarqInfoCa message, FormatData formatData, TextDecoderContext context) {
			
			if (message.TryDecodeMessage()) {
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(HiSiliconFormatterNames.FormatTableTypeName, Assembly.GetExecutingAssembly());
	
				if (formatMessageMethod != null) {
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				IeHarqInformationCa.FormatIE(message.HarqInformationCa, formatData, context);
			}
		}

		#endregion
		
		#region Public Methods

		public static bool FormatMessage(DM.Message message, FormatData formatData, TextDecoderContext context) {
			bool retVal = false;

			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteLphyDtHarqInfoCa messageDecoder = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteLphyDtHarqInfoCa;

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
