namespace NORRIRA.Decoder.Text.BraneNia
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.DataModel;

	/// <summary>
	/// LTE LAS RRC LCH MCCH Message
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("LTE LAS RRC LCH MCCH Message")]
	[MessageAttribute(IdentityRepository.MessageIdentity.TVP_LTE_LAS_RRC_LCH_MCCH_MESSAGE)]
	public static class TvpLteLasRrcLchMcchMessage
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRrcLchMcchMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod(TextDecoder.VENDOR_FORMAT_METHOD, Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}
				if (message.OptionalnasUplinkMessage != null)
				{
					formatData.BeginIE(IeNasUplinkMessage.GetName(message.OptionalnasUplinkMessage), IeNasUplinkMessage.GetValueText(message.OptionalnasUplinkMessage));
					IeNasUplinkMessage.FormatIE(message.OptionalnasUplinkMessage, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalnasDownlinkMessage != null)
				{
					formatData.BeginIE(IeNasdownlinkMessage.GetName(message.OptionalnasDownlinkMessage), IeNasdownlinkMessage.GetValueText(message.OptionalnasDownlinkMessage));
					IeNasdownlinkMessage.FormatIE(message.OptionalnasDownlinkMessage, formatData, context);
					formatData.EndIE();
				}
				if (message.Optionalheader != null)
				{
					formatData.BeginIE(IeNasHeader.GetName(message.Optionalheader), IeNasHeader.GetValueText(message.Optionalheader));
					IeNasHeader.FormatIE(message.Optionalheader, formatData, context);
					formatData.EndIE();
				}
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRrcLchMcchMessage typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRrcLchMcchMessage;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
