namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using DataModel = NORRIRA.DataModel;
    using TvpDecoderMessages = NORRIRA.Decoder.Messages.BraneNia;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	[Message((MessageIdentity)20779)]
	[DisplayName("MAC-hs Reordering Status")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpMacHsReorderingStatus
	{
		private static void FormatMessage(TvpDecoderMessages.TvpMacHsReorderingStatus message, FormatData formatData, TextDecoderContext context)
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
					TvpDecoderMessages.TvpMacHsReorderingStatus.ContentsElement[] contents = System.Linq.Enumerable.ToArray(message.Contents);
					foreach (TvpDecoderMessages.TvpMacHsReorderingStatus.ContentsElement contentsElement in contents)
					{
						formatData.BeginArrayItem(format);
						formatData.AddField("Iei", contentsElement.Iei);
						formatData.AddField("IeiLength", contentsElement.IeiLength);
						if (contentsElement.OptionalReorderingQueue != null)
						{
							formatData.BeginIE(IeTvpMacHsReorderingQueue.GetName(contentsElement.OptionalReorderingQueue), IeTvpMacHsReorderingQueue.GetValueText(contentsElement.OptionalReorderingQueue));
							IeTvpMacHsReorderingQueue.FormatIE(contentsElement.OptionalReorderingQueue, formatData, context);
							formatData.EndIE();
						}
						if (contentsElement.OptionalCurrentPower != null)
						{
							formatData.BeginIE(IeTvpMacHsCurrentPower.GetName(contentsElement.OptionalCurrentPower), IeTvpMacHsCurrentPower.GetValueText(contentsElement.OptionalCurrentPower));
							IeTvpMacHsCurrentPower.FormatIE(contentsElement.OptionalCurrentPower, formatData, context);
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
			TvpDecoderMessages.TvpMacHsReorderingStatus tvpMacHsReorderingStatus = message as TvpDecoderMessages.TvpMacHsReorderingStatus;
			if (tvpMacHsReorderingStatus != null)
			{
				FormatMessage(tvpMacHsReorderingStatus, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
