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
	/// WCDMA BLER Info Data
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[DisplayNameAttribute("WCDMA BLER Info Data")]
	[MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconWcdmaBlerInfoInd)]
	public static class HiSiliconWcdmaBlerInfoInd {

		#region Private Methods 

		private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconWcdmaBlerInfoInd message, FormatData formatData, TextDecoderContext context) {
			
			if (message.TryDecodeMessage()) {
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(HiSiliconFormatterNames.FormatTableTypeName, Assembly.GetExecutingAssembly());

				if (formatMessageMethod != null) {
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.AddField("System Frame Number", message.SystemFrameNumber);
				formatData.AddField("Connection Frame Number", message.ConnectionFrameNumber);
				formatData.AddField("Trans Channel Count", message.TransChannelCnt);
				string arrayItemName = string.Empty;
				{
					if (message.WdspMntnTrchBler != null) {
						formatData.BeginArray("WDSP Mntn Trch Bler", string.Empty);
						foreach (var _item in message.WdspMntnTrchBler) {
							formatData.BeginArrayItem(arrayItemName);
							formatData.BeginIE(IeWdspMntnTrchBlerContents.GetName(_item), IeWdspMntnTrchBlerContents.GetValueText(_item));
							IeWdspMntnTrchBlerContents.FormatIE(_item, formatData, context);
							formatData.EndIE();
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}
				}
			}
		}

		#endregion
		
		#region Public Methods

		public static bool FormatMessage(DM.Message message, FormatData formatData, TextDecoderContext context) {
			bool retVal = false;

			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconWcdmaBlerInfoInd messageDecoder = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconWcdmaBlerInfoInd;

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
