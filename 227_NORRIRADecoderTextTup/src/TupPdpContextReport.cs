namespace NORRIRA.Decoder.Text.Tup
{
	using System;
	using System.Text;
	using System.ComponentModel;
	using System.Reflection;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Text.L3;
	using NORRIRA.Decoder.Text.SharedUtility;


	[NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.TUP_PDP_CONTEXT_REPORT_V2)]
	[DisplayNameAttribute("PDP Context Report")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TupPdpContextReport
	{

		private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TupPdpContextReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{

			if (message.TryDecodeMessage())
			{
				MethodInfo createMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Galredex.Taltevan.iNORRIRA.Decoder.Text.SharedUtility.IeFieldControlBits", System.Reflection.Assembly.GetExecutingAssembly());
				if (createMessageMethod != null)
				{
					createMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				if (message.Contents != null)
				{
					String s10 = String.Empty;
					formatData.BeginArray("PdpContextReport", String.Empty);
					foreach (NORRIRA.Decoder.Messages.Tup.TupPdpContextReport.ContentsElement e in message.Contents)
					{
						formatData.BeginArrayItem(s10);

						formatData.AddField("pdpContextSapi", e.pdpContextSapi);
						if (e.OptionalQOS != null)
						{
							if (e.OptionalQOS.OptionalVALID != null)
							{
								IeLlc_Sapi.FormatIE(e.OptionalQOS.OptionalVALID.llcSapi, formatData, context);
								formatData.BeginIE(IeQualityOfService.GetName(e.OptionalQOS.OptionalVALID.pdpContextQoS), IeQualityOfService.GetValueText(e.OptionalQOS.OptionalVALID.pdpContextQoS));
								IeQualityOfService.FormatIE(e.OptionalQOS.OptionalVALID.pdpContextQoS, formatData, context);
								formatData.EndIE();
								formatData.BeginIE(IeRadioPriority.GetName(e.OptionalQOS.OptionalVALID.radioPriority), IeRadioPriority.GetValueText(e.OptionalQOS.OptionalVALID.radioPriority));
								IeRadioPriority.FormatIE(e.OptionalQOS.OptionalVALID.radioPriority, formatData, context);
								formatData.EndIE();
							}
						}
						if (e.Optionalipv4Address != null)
						{
							formatData.BeginIE(IeIPV4Address.GetName(e.Optionalipv4Address), IeIPV4Address.GetValueText(e.Optionalipv4Address));
							IeIPV4Address.FormatIE(e.Optionalipv4Address, formatData, context);
							formatData.EndIE();
						}
						if (e.Optionalipv6Address != null)
						{
							formatData.BeginIE(IeIPV6Address.GetName(e.Optionalipv6Address), IeIPV6Address.GetValueText(e.Optionalipv6Address));
							IeIPV6Address.FormatIE(e.Optionalipv6Address, formatData, context);
							formatData.EndIE();
						}
						if (e.OptionalapnName != null)
						{
							IeAccessPointName_DnsName.FormatIE(e.OptionalapnName, formatData, context);
						}
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}
		public static Boolean FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			Boolean formatted = false;
			NORRIRA.Decoder.Messages.Tup.TupPdpContextReport msgAsType = message as NORRIRA.Decoder.Messages.Tup.TupPdpContextReport;
			if (msgAsType != null)
			{
				FormatMessage(msgAsType, formatData, context);
				formatted = true;
			}
			return formatted;
		}
	}
}
