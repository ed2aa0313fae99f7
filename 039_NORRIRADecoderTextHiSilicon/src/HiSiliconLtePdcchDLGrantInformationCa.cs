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
	/// PDCCH DL Grant Information CA
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[DisplayNameAttribute("PDCCH DL Grant Information CA")]
	[MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLtePdcchDLGrantInformationCa)]
	public static class HiSiliconLtePdcchDLGrantInformationCa {

		#region Private Methods 

		private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePdcchDLGrantInformationCa message, FormatData formatData, TextDecoderContext context) {
			
			if (message.TryDecodeMessage()) {
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(HiSiliconFormatterNames.FormatTableTypeName, Assembly.GetExecutingAssembly());

				if (formatMessageMethod != null) {
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				string arrayItemName = string.Empty;
				{
					if (message.OptionalAggregated != null) {
						formatData.AddField("Number Of Samples", message.OptionalAggregated.NumberOfSamples);
						{
							if (message.OptionalAggregated.Samples != null) {
								formatData.BeginArray("Samples", string.Empty);
								foreach (var _item in message.OptionalAggregated.Samples) {
									formatData.BeginArrayItem(arrayItemName);
									IePdcchDlGrantInformationCa.FormatIE(_item, formatData, context);
									formatData.EndArrayItem();
								}
								formatData.EndArray();
							}
						}
					}
				}
				{
					if (message.OptionalNonAggregated != null) {
						IePdcchDlGrantInformationCa.FormatIE(message.OptionalNonAggregated.PdcchDlGrantInformationCa, formatData, context);
					}
				}
			}
		}

		#endregion
		
		#region Public Methods

		public static bool FormatMessage(DM.Message message, FormatData formatData, TextDecoderContext context) {
			bool retVal = false;

			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePdcchDLGrantInformationCa messageDecoder = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLtePdcchDLGrantInformationCa;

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
