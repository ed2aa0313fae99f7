namespace NORRIRA.Decoder.Text.HiSilicon
{
	using System.ComponentModel;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.HiSilicon;
	using NORRIRA.Decoder.Text;
	using NORRIRA.IdentityRepository;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Text.SharedUtility;
	using System.Reflection;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	
	[Message(MessageIdentity.HisiCommon_UeCtxMsg_UeIndHsupaLinkInfo)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("HSUPA Link Quality Statistics Data")]
	public static class HiSiliconGuHsupaLinkQualityStatisticsInd
	{
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuHsupaLinkQualityStatisticsInd message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage() == true)
			{
				MethodInfo MethodRef2 = TextUtility.GetFormatMessageMethod(Namespace.NORRIRA_Decoder_Sharedconfig_v1000 + "GuUeInd_IndCtxMsg_HsupaLinkInfo", Assembly.GetExecutingAssembly());
				if (MethodRef2 != null)
				{
					MethodRef2.Invoke(null, new object[] { message, formatData, context });
				}
				{
					formatData.AddField(Namespace.NORRIRA_Decoder_Sharedconfig_v1000 + "CarrierNum", message.CarrierNum);
				}
				if (message.HsupaLinkQualityStatistics != null)
				{
					// write array
					formatData.BeginArray(Namespace.NORRIRA_Decoder_Sharedconfig_v1000 + "HsupaLinkQualityStatistics", string.Empty);
					string separator = string.Empty;
					foreach (var item in message.HsupaLinkQualityStatistics)
					{
						formatData.BeginArrayItem(separator);
						formatData.BeginIE(IeHsupaLinkQualityStatisticsContents.GetName(item), IeHsupaLinkQualityStatisticsContents.GetValueText(item));
						IeHsupaLinkQualityStatisticsContents.FormatIE(item, formatData, context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}	
		}
		
		#region Interface
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool ret = false;
			if (message is global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuHsupaLinkQualityStatisticsInd derivedMessage)
			{
				FormatMessage(derivedMessage, formatData, context);
				ret = true;
			}
			return ret;
		}

		#endregion
		
	}
}
