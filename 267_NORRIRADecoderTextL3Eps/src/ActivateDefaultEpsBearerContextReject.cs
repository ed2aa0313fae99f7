#region Using Directives

using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

#endregion

namespace NORRIRA.Decoder.Text.L3Eps {
//Blank Line

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[SuppressMessage("EMPSLPlugin", "111:GeneratedCodeComment", Justification = "Match Generator")]
[SuppressMessage("EMPSLPlugin", "110:GeneratedCodeRegion", Justification = "Match Generator")]
[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Match Generator")]
[SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Match Generator")]
[SuppressMessage("EMPSLPlugin", "118:GeneratedCodeFormat", Justification = "Match Generator")]

//File Start: NORRIRA.Decoder.Text.EMPSL.L3Eps.Msg.ActivateDefaultEpsBearerContextReject.po

#line 1 "NORRIRA.Decoder.Text.EMPSL.L3Eps.Msg.ActivateDefaultEpsBearerContextReject.po"
//File End: NORRIRA.Decoder.Text.EMPSL.L3Eps.Msg.ActivateDefaultEpsBearerContextReject.po

//File Start: NORRIRA.Decoder.Text.EMPSL.L3Eps.Msg.ActivateDefaultEpsBearerContextReject.po

#line 12 "NORRIRA.Decoder.Text.EMPSL.L3Eps.Msg.ActivateDefaultEpsBearerContextReject.po"
//File End: NORRIRA.Decoder.Text.EMPSL.L3Eps.Msg.ActivateDefaultEpsBearerContextReject.po

//File Start: NORRIRA.Decoder.Text.EMPSL.L3Eps.Msg.ActivateDefaultEpsBearerContextReject.po

#line 19 "NORRIRA.Decoder.Text.EMPSL.L3Eps.Msg.ActivateDefaultEpsBearerContextReject.po"
[Message(MessageIdentity.ActivateDefaultEpsBearerContextReject)]
[DisplayName("Activate Default EPS Bearer Context Reject")]
public static class //File End: NORRIRA.Decoder.Text.EMPSL.L3Eps.Msg.ActivateDefaultEpsBearerContextReject.po

ActivateDefaultEpsBearerContextReject {
	static void FormatMessage(NORRIRA.Decoder.Messages.L3Eps.ActivateDefaultEpsBearerContextReject message, FormatData formatData, TextDecoderContext context) {

#line 31 "NORRIRA.Decoder.Text.EMPSL.L3Eps.Msg.ActivateDefaultEpsBearerContextReject.po"
	if (message.TryDecodeMessage()) {
	MethodInfo formatMsgMethod = TextUtility.GetFormatMessageMethod(context.Namespace, Assembly.GetExecutingAssembly());
     if (formatMsgMethod != null) {
		formatMsgMethod.Invoke(null, new object[] { message, formatData, context });
	}
	formatData.BeginIE(IeESMCause.GetName(message.cause), IeESMCause.GetValueText(message.cause));

	IeESMCause.FormatIE(message.cause, formatData, context);

	formatData.EndIE();

	if(message.OptionalProtocolConfigOpt!=null){
	formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeProtocolConfigurationOptions.GetName(message.OptionalProtocolConfigOpt), NORRIRA.Decoder.Text.L3.IeProtocolConfigurationOptions.GetValueText(message.OptionalProtocolConfigOpt));

	 NORRIRA.Decoder.Text.L3.IeProtocolConfigurationOptions.FormatIE(message.OptionalProtocolConfigOpt, formatData, context);

	formatData.EndIE();

	}} 
	}

	public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
		bool rv = false;
		var m = message as NORRIRA.Decoder.Messages.L3Eps.ActivateDefaultEpsBearerContextReject;
		if (m != null) {
			FormatMessage(m, formatData, context);
			rv = true;
		}
		return rv;
	}
//Blank Line
//Blank Line
}

}
