namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using DataModel = NORRIRA.DataModel;
    using TvpDecoderMessages = NORRIRA.Decoder.Messages.BraneNia;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	[Message((MessageIdentity)20811)]
	[DisplayName("RRC Measurement Control Status")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpRrcMeasurementControlStatus
	{
		private static void FormatMessage(TvpDecoderMessages.TvpRrcMeasurementControlStatus message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (methodInfo != null)
				{
					methodInfo.Invoke(null, new object[3]
					{
						message,
						formatData,
						context
					});
				}
				string format = string.Empty;
				if (message.Contents != null)
				{
					formatData.BeginArray("Contents", string.Empty);
					TvpDecoderMessages.TvpRrcMeasurementControlStatus.ContentsElement[] contents = System.Linq.Enumerable.ToArray(message.Contents);
					foreach (TvpDecoderMessages.TvpRrcMeasurementControlStatus.ContentsElement contentsElement in contents)
					{
						formatData.BeginArrayItem(format);
						formatData.AddField("Iei", contentsElement.Iei);
						if (contentsElement.Optionalevent1XActive != null)
						{
							formatData.BeginIE(IeEvent1XActive.GetName(contentsElement.Optionalevent1XActive), IeEvent1XActive.GetValueText(contentsElement.Optionalevent1XActive));
							IeEvent1XActive.FormatIE(contentsElement.Optionalevent1XActive, formatData, context);
							formatData.EndIE();
						}
						if (contentsElement.Optionalevent2XActive != null)
						{
							formatData.BeginIE(IeEvent2XActive.GetName(contentsElement.Optionalevent2XActive), IeEvent2XActive.GetValueText(contentsElement.Optionalevent2XActive));
							IeEvent2XActive.FormatIE(contentsElement.Optionalevent2XActive, formatData, context);
							formatData.EndIE();
						}
						if (contentsElement.Optionalevent3XActive != null)
						{
							formatData.BeginIE(IeEvent3XActive.GetName(contentsElement.Optionalevent3XActive), IeEvent3XActive.GetValueText(contentsElement.Optionalevent3XActive));
							IeEvent3XActive.FormatIE(contentsElement.Optionalevent3XActive, formatData, context);
							formatData.EndIE();
						}
						if (contentsElement.Optionalevent4XActive != null)
						{
							formatData.BeginIE(IeEvent4XActive.GetName(contentsElement.Optionalevent4XActive), IeEvent4XActive.GetValueText(contentsElement.Optionalevent4XActive));
							IeEvent4XActive.FormatIE(contentsElement.Optionalevent4XActive, formatData, context);
							formatData.EndIE();
						}
						if (contentsElement.Optionalevent6XActive != null)
						{
							formatData.BeginIE(IeEvent6XActive.GetName(contentsElement.Optionalevent6XActive), IeEvent6XActive.GetValueText(contentsElement.Optionalevent6XActive));
							IeEvent6XActive.FormatIE(contentsElement.Optionalevent6XActive, formatData, context);
							formatData.EndIE();
						}
						if (contentsElement.OptionalSib3_4Params != null)
						{
							formatData.BeginIE(IeSib3_4MeasurmentParams.GetName(contentsElement.OptionalSib3_4Params), IeSib3_4MeasurmentParams.GetValueText(contentsElement.OptionalSib3_4Params));
							IeSib3_4MeasurmentParams.FormatIE(contentsElement.OptionalSib3_4Params, formatData, context);
							formatData.EndIE();
						}
						if (contentsElement.OptionalfddInfo != null)
						{
							formatData.BeginIE(IeSib11_12FDDCellInfo.GetName(contentsElement.OptionalfddInfo), IeSib11_12FDDCellInfo.GetValueText(contentsElement.OptionalfddInfo));
							IeSib11_12FDDCellInfo.FormatIE(contentsElement.OptionalfddInfo, formatData, context);
							formatData.EndIE();
						}
						if (contentsElement.OptionalgsmInfo != null)
						{
							formatData.BeginIE(IeSib11_12GSMCellInfo.GetName(contentsElement.OptionalgsmInfo), IeSib11_12GSMCellInfo.GetValueText(contentsElement.OptionalgsmInfo));
							IeSib11_12GSMCellInfo.FormatIE(contentsElement.OptionalgsmInfo, formatData, context);
							formatData.EndIE();
						}
						if (contentsElement.OptionalERROR != null)
						{
							formatData.AddField("Length", contentsElement.OptionalERROR.Length);
							formatData.BeginIE(IeForcedError.GetName(contentsElement.OptionalERROR.forcedError), IeForcedError.GetValueText(contentsElement.OptionalERROR.forcedError));
							IeForcedError.FormatIE(contentsElement.OptionalERROR.forcedError, formatData, context);
							formatData.EndIE();
						}
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			TvpDecoderMessages.TvpRrcMeasurementControlStatus tvpRrcMeasurementControlStatus = message as TvpDecoderMessages.TvpRrcMeasurementControlStatus;
			if (tvpRrcMeasurementControlStatus != null)
			{
				FormatMessage(tvpRrcMeasurementControlStatus, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
