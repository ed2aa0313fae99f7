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
	/// Decoder for <see cref="NORRIRA.Decoder.Messages.BraneNia.TvpSmsStatusReport"/>
	/// </summary>
	[DisplayName("SMS Status Report")]
	[Message(MessageIdentity.TVP_SMS_STATUS_REPORT)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class TvpSmsStatusReport
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpSmsStatusReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if(message.TryDecodeMessage()) {
				MethodInfo method = TextUtility.GetFormatMessageMethod("CasInformationReport", System.Reflection.Assembly.GetExecutingAssembly());
				if(method != null) {
					method.Invoke(null, new object[] { message, formatData, context });
				}
				if(((null != message.OptionalSMSSTATE))) {
					formatData.AddField( "sms Process Id", message.OptionalSMSSTATE.smsProcessId);
					if(((null != message.OptionalSMSSTATE.OptionalSmcState))) {
						formatData.BeginIE(IeSMCState.GetName(message.OptionalSMSSTATE.OptionalSmcState), IeSMCState.GetValueText(message.OptionalSMSSTATE.OptionalSmcState));
						IeSMCState.FormatIE(message.OptionalSMSSTATE.OptionalSmcState, formatData, context);
						formatData.EndIE();
					}
					if(((null != message.OptionalSMSSTATE.OptionalSmrState))) {
						formatData.BeginIE(IeSMRState.GetName(message.OptionalSMSSTATE.OptionalSmrState), IeSMRState.GetValueText(message.OptionalSMSSTATE.OptionalSmrState));
						IeSMRState.FormatIE(message.OptionalSMSSTATE.OptionalSmrState, formatData, context);
						formatData.EndIE();
					}
				}
				if(((null != message.OptionalNewSmsState))) {
					formatData.BeginIE(IeSMCState.GetName(message.OptionalNewSmsState), IeSMCState.GetValueText(message.OptionalNewSmsState));
					IeSMCState.FormatIE(message.OptionalNewSmsState, formatData, context);
					formatData.EndIE();
				}
			}
		}
		
		/// <summary>
		/// The Message Attribute constructing Format Tree from the <see cref="NORRIRA.Decoder.Messages.BraneNia.TvpSmsStatusReport"/>.
		/// </summary>
		/// <param name="message">Decoded message</param>
		/// <param name="formatData">Format Data</param>
		/// <param name="context">The decoder context</param>
		/// <returns>True if message type is TvpSmsStatusReport</returns>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool retVal = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpSmsStatusReport decodedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpSmsStatusReport;
			if((null != decodedMessage)) {
				FormatMessage(decodedMessage, formatData, context);
				retVal = true;
			}
			return retVal;
		}
	}
}
