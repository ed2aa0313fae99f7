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

	[Message((MessageIdentity)20744)]
	[DisplayName("Mac Event Report")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpMacEvent
	{
		private static void FormatMessage(TvpDecoderMessages.TvpMacEvent message, FormatData formatData, TextDecoderContext context)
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
					TvpDecoderMessages.TvpMacEvent.ContentsElement[] contents = System.Linq.Enumerable.ToArray(message.Contents);
					foreach (TvpDecoderMessages.TvpMacEvent.ContentsElement contentsElement in contents)
					{
						formatData.BeginArrayItem(format);
						formatData.AddField("Iei", contentsElement.Iei);
						if (contentsElement.OptionalMACTIMER != null)
						{
							formatData.AddField("RbId", contentsElement.OptionalMACTIMER.RbId);
							formatData.AddField("TimerId", contentsElement.OptionalMACTIMER.TimerId);
							formatData.AddField("Event", contentsElement.OptionalMACTIMER.Event);
						}
						if (contentsElement.OptionalMACCAUSE != null)
						{
							formatData.AddField("RbId", contentsElement.OptionalMACCAUSE.RbId);
							formatData.AddField("Cause", contentsElement.OptionalMACCAUSE.Cause);
						}
						if (contentsElement.OptionalMACCOUNTER != null)
						{
							formatData.AddField("RbId", contentsElement.OptionalMACCOUNTER.RbId);
							formatData.AddField("CounterId", contentsElement.OptionalMACCOUNTER.CounterId);
							formatData.AddField("MaxCounterValue", contentsElement.OptionalMACCOUNTER.MaxCounterValue);
							formatData.AddField("CurrentCounterValue", contentsElement.OptionalMACCOUNTER.CurrentCounterValue);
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
			TvpDecoderMessages.TvpMacEvent tvpMacEvent = message as TvpDecoderMessages.TvpMacEvent;
			if (tvpMacEvent != null)
			{
				FormatMessage(tvpMacEvent, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
