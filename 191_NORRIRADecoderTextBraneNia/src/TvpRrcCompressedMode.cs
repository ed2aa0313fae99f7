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

	[Message((MessageIdentity)20758)]
	[DisplayName("RRC Compressed Mode")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpRrcCompressedMode
	{
		private static void FormatMessage(TvpDecoderMessages.TvpRrcCompressedMode message, FormatData formatData, TextDecoderContext context)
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
				if (message.OptionalCONTAINS_CM != null)
				{
					string format = string.Empty;
					if (message.OptionalCONTAINS_CM.Contents != null)
					{
						formatData.BeginArray("Contents", string.Empty);
						foreach (TvpDecoderMessages.TvpRrcCompressedMode.TagCONTAINS_CM.ContentsElement contentsElement in message.OptionalCONTAINS_CM.Contents)
						{
							formatData.BeginArrayItem(format);
							string status = string.Empty;
							if (contentsElement.Status == 0)
							{
								status = "Inactive";
							}
							else
							{
								status = "Active";
							}
							formatData.AddField("Status", status, new object[0]);
							formatData.AddField("TGPSI", contentsElement.TGPSI);
							formatData.AddField("Purpose", string.Format("{0} ({1})", contentsElement.Purpose, Tables.TvpPurposeTypeTable.Lookup(contentsElement.Purpose)), new object[0]);
							formatData.AddField("DL Method", string.Format("{0} ({1})", contentsElement.DLMethod, Tables.DLMethodTypeTable.Lookup(contentsElement.DLMethod)), new object[0]);
							formatData.AddField("UL Method", string.Format("{0} ({1})", contentsElement.ULMethod, Tables.ULMethodTypeTable.Lookup(contentsElement.ULMethod)), new object[0]);
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}
				}
				if (message.OptionalNO_CM != null)
				{
					formatData.BeginIE("No Compressed Mode", IeDummyIE.GetValueText(message.OptionalNO_CM.empty));
					IeDummyIE.FormatIE(message.OptionalNO_CM.empty, formatData, context);
					formatData.EndIE();
				}
			}
		}

		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			TvpDecoderMessages.TvpRrcCompressedMode tvpRrcCompressedMode = message as TvpDecoderMessages.TvpRrcCompressedMode;
			if (tvpRrcCompressedMode != null)
			{
				FormatMessage(tvpRrcCompressedMode, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
