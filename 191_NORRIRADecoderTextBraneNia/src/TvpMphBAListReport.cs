namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using System.Reflection;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3;
	using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.BraneNia.Tables;
    using NORRIRA.IdentityRepository;
    using L3Messages = NORRIRA.Decoder.Messages.L3;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	[Message(MessageIdentity.TVP_MPH_BALIST_REPORT)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("MPH BA List Report")]
	public static class TvpMphBAListReport
	{    /// <summary>
    /// Appends text describing message.
    /// </summary>
    /// <param name="message">Message to get text describing.</param>
    /// <param name="formatData">Text to append text to.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806")]
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpMphBAListReport message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("EMPedit_sw155", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}
				string contentsElementName = string.Empty;
				if (message.Contents != null)
				{
					formatData.BeginArray("Contents", string.Empty);
					foreach (NORRIRA.Decoder.Messages.BraneNia.TvpMphBAListReport.ContentsElement contents_element1 in message.Contents)
					{
						formatData.BeginArrayItem(contentsElementName);
						string optionalGsmBAListElementName = string.Empty;
						if (contents_element1.OptionalGsmBAList != null)
						{
							formatData.BeginArray("OptionalGsmBAList", string.Empty);
							foreach (NORRIRA.Decoder.Messages.BraneNia.IeARFCN_16Bit ie_arfcn_16bit in contents_element1.OptionalGsmBAList)
							{
								formatData.BeginArrayItem(optionalGsmBAListElementName);
								formatData.BeginIE(IeARFCN_16Bit.GetName(ie_arfcn_16bit), IeARFCN_16Bit.GetValueText(ie_arfcn_16bit));
								IeARFCN_16Bit.FormatIE(ie_arfcn_16bit, formatData, context);
								formatData.EndIE();
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}
						string optionalWcdmaBAListElementName = string.Empty;
						if (contents_element1.OptionalWcdmaBAList != null)
						{
							formatData.BeginArray("OptionalWcdmaBAList", string.Empty);
							foreach (NORRIRA.Decoder.Messages.BraneNia.TvpMphBAListReport.ContentsElement.WcdmaBAListElement contents_element1_optionalwcdmabalist_element in contents_element1.OptionalWcdmaBAList)
							{
								formatData.BeginArrayItem(optionalWcdmaBAListElementName);
								string uarfcnValueText = string.Empty;
								if (contents_element1_optionalwcdmabalist_element.Uarfcn == unchecked((ushort)65535))
								{
									uarfcnValueText = "No frequency";
								}
								else
								{
									uarfcnValueText = string.Format("{0}", contents_element1_optionalwcdmabalist_element.Uarfcn);
								}
								formatData.AddField("Uarfcn", uarfcnValueText);
								string scramblingCodeValueText = string.Empty;
								if (contents_element1_optionalwcdmabalist_element.ScramblingCode == unchecked((ushort)512))
								{
									scramblingCodeValueText = "No scrambling code";
								}
								else if (contents_element1_optionalwcdmabalist_element.ScramblingCode == unchecked((ushort)65535))
								{
									scramblingCodeValueText = "Unknown";
								}
								else
								{
									scramblingCodeValueText = string.Format("{0}", contents_element1_optionalwcdmabalist_element.ScramblingCode);
								}
								formatData.AddField("ScramblingCode", scramblingCodeValueText);
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}
						if (contents_element1.OptionalthreeGMeasurementInformation != null)
						{
							formatData.BeginIE(IeThreeGMeasurementInformation.GetName(contents_element1.OptionalthreeGMeasurementInformation), IeThreeGMeasurementInformation.GetValueText(contents_element1.OptionalthreeGMeasurementInformation));
							IeThreeGMeasurementInformation.FormatIE(contents_element1.OptionalthreeGMeasurementInformation, formatData, context);
							formatData.EndIE();
						}
						if (contents_element1.OptionalthreeGMeasurementParameters != null)
						{
							formatData.BeginIE(IeThreeGMeasurementParameters.GetName(contents_element1.OptionalthreeGMeasurementParameters), IeThreeGMeasurementParameters.GetValueText(contents_element1.OptionalthreeGMeasurementParameters));
							IeThreeGMeasurementParameters.FormatIE(contents_element1.OptionalthreeGMeasurementParameters, formatData, context);
							formatData.EndIE();
						}
						if (contents_element1.OptionalthreeGAdditionalMeasurementParameters != null)
						{
							formatData.BeginIE(IeThreeGAdditionalMeasurementParameters.GetName(contents_element1.OptionalthreeGAdditionalMeasurementParameters), IeThreeGAdditionalMeasurementParameters.GetValueText(contents_element1.OptionalthreeGAdditionalMeasurementParameters));
							IeThreeGAdditionalMeasurementParameters.FormatIE(contents_element1.OptionalthreeGAdditionalMeasurementParameters, formatData, context);
							formatData.EndIE();
						}
						if (contents_element1.OptionalThreeGAdditionalMeasurementParameters2 != null)
						{
							formatData.AddField("FDD_Threshold_2", contents_element1.OptionalThreeGAdditionalMeasurementParameters2.FDD_Threshold_2);
						}
						if (contents_element1.OptionalthreeGGPRSMeasurementParameters != null)
						{
							formatData.BeginIE(IeThreeGGPRSMeasurementParameters.GetName(contents_element1.OptionalthreeGGPRSMeasurementParameters), IeThreeGGPRSMeasurementParameters.GetValueText(contents_element1.OptionalthreeGGPRSMeasurementParameters));
							IeThreeGGPRSMeasurementParameters.FormatIE(contents_element1.OptionalthreeGGPRSMeasurementParameters, formatData, context);
							formatData.EndIE();
						}
						if (contents_element1.OptionalthreeGGPRSAdditionalMeasurementParameters2 != null)
						{
							formatData.BeginIE(IeThreeGGPRSAdditionalMeasurementParameters2.GetName(contents_element1.OptionalthreeGGPRSAdditionalMeasurementParameters2), IeThreeGGPRSAdditionalMeasurementParameters2.GetValueText(contents_element1.OptionalthreeGGPRSAdditionalMeasurementParameters2));
							IeThreeGGPRSAdditionalMeasurementParameters2.FormatIE(contents_element1.OptionalthreeGGPRSAdditionalMeasurementParameters2, formatData, context);
							formatData.EndIE();
						}
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpMphBAListReport tvpmphbalistreport = message as NORRIRA.Decoder.Messages.BraneNia.TvpMphBAListReport;
			if (tvpmphbalistreport != null)
			{
				TvpMphBAListReport.FormatMessage(tvpmphbalistreport, formatData, context);
				handled = true;
			}
			return handled;
		}
}
}
