namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using System.Reflection;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.BraneNia.Tables;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	[Message(MessageIdentity.TVP_SNDCP_STATE)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("SNDCP State")]
	public static class TvpSndcpState
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806")]
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpSndcpState message, FormatData formatData, TextDecoderContext context)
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
					foreach (NORRIRA.Decoder.Messages.BraneNia.TvpSndcpState.ContentsElement contents_element1 in message.Contents)
					{
						formatData.BeginArrayItem(contentsElementName);
						formatData.AddField("NSAPI", contents_element1.NSAPI);
						formatData.AddField("State", string.Format("{0} ({1})", contents_element1.State, SndcpStateTypeTable.Lookup(contents_element1.State)));
						if (contents_element1.OptionalALLOCATED != null)
						{
							formatData.AddField("PDPType", string.Format("{0} ({1})", contents_element1.OptionalALLOCATED.PDPType, PDPTypeTypeTable.Lookup(contents_element1.OptionalALLOCATED.PDPType)));
							formatData.AddField("HeaderCompression", string.Format("{0} ({1})", contents_element1.OptionalALLOCATED.HeaderCompression, SndcpHeaderCompressionTypeTable.Lookup(contents_element1.OptionalALLOCATED.HeaderCompression)));
							formatData.AddField("DataCompressionUl", string.Format("{0} ({1})", contents_element1.OptionalALLOCATED.DataCompressionUl, SndcpDataCompressionTypeTable.Lookup(contents_element1.OptionalALLOCATED.DataCompressionUl)));
							formatData.AddField("DataCompressionDl", string.Format("{0} ({1})", contents_element1.OptionalALLOCATED.DataCompressionDl, SndcpDataCompressionTypeTable.Lookup(contents_element1.OptionalALLOCATED.DataCompressionDl)));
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
			NORRIRA.Decoder.Messages.BraneNia.TvpSndcpState tvpsndcpstate = message as NORRIRA.Decoder.Messages.BraneNia.TvpSndcpState;
			if (tvpsndcpstate != null)
			{
				TvpSndcpState.FormatMessage(tvpsndcpstate, formatData, context);
				handled = true;
			}
			return handled;
		}
}
}
