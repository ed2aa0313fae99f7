namespace NORRIRA.Decoder.Text.BraneNia
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Reflection;
	using System.ComponentModel;	
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	
	/// <summary>
	/// Decoder for <see cref="NORRIRA.Decoder.Messages.BraneNia.TvpCasMmmStatusReport"/>
	/// </summary>
	[DisplayName("MMM Status Report")]
	[Message(MessageIdentity.TVP_CAS_MMM_STATUS_REPORT)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class TvpCasMmmStatusReport
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpCasMmmStatusReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if(message.TryDecodeMessage()) {
				MethodInfo method = TextUtility.GetFormatMessageMethod("CasInformationReport", System.Reflection.Assembly.GetExecutingAssembly());
				if(method != null) {
					method.Invoke(null, new object[] { message, formatData, context });
				}
				if(((null != message.OptionalmmmmState))) {
					formatData.BeginIE(IeMMMState.GetName(message.OptionalmmmmState), IeMMMState.GetValueText(message.OptionalmmmmState));
					IeMMMState.FormatIE(message.OptionalmmmmState, formatData, context);
					formatData.EndIE();
				}
				if(((null != message.OptionalganState))) {
					formatData.BeginIE(IeGanState.GetName(message.OptionalganState), IeGanState.GetValueText(message.OptionalganState));
					IeGanState.FormatIE(message.OptionalganState, formatData, context);
					formatData.EndIE();
				}
				if(((null != message.OptionalplmnSelection))) {
					formatData.BeginIE(IePLMNSelection.GetName(message.OptionalplmnSelection), IePLMNSelection.GetValueText(message.OptionalplmnSelection));
					IePLMNSelection.FormatIE(message.OptionalplmnSelection, formatData, context);
					formatData.EndIE();
				}
				if(((null != message.OptionalIMEI))) {
					formatData.BeginIE(IeMMMid.GetName(message.OptionalIMEI), IeMMMid.GetValueText(message.OptionalIMEI));
					IeMMMid.FormatIE(message.OptionalIMEI, formatData, context);
					formatData.EndIE();
				}
				if(((null != message.OptionalIMSI))) {
					formatData.BeginIE(IeMMMid.GetName(message.OptionalIMSI), IeMMMid.GetValueText(message.OptionalIMSI));
					IeMMMid.FormatIE(message.OptionalIMSI, formatData, context);
					formatData.EndIE();
				}
			}
		}
		
		/// <summary>
		/// The Message Attribute constructing Format Tree from the <see cref="NORRIRA.Decoder.Messages.BraneNia.TvpCasMmmStatusReport"/>.
		/// </summary>
		/// <param name="message">Decoded message</param>
		/// <param name="formatData">Format Data</param>
		/// <param name="context">The decoder context</param>
		/// <returns>True if message type is TvpCasMmmStatusReport</returns>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool retVal = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpCasMmmStatusReport decodedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpCasMmmStatusReport;
			if((null != decodedMessage)) {
				FormatMessage(decodedMessage, formatData, context);
				retVal = true;
			}
			return retVal;
		}
	}
}
