using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true), MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.WcdmaRrcLayer3DcchUplink_UE_InformationResponse), DisplayName("UE Information Response (UL-DCCH)")]
    public static class UeInformationResponse
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.UeInformationResponse message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                //Find and display common shared parameters for WcdmaRrcDcchUplinkMessage
                System.Reflection.MethodInfo method;
                method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchUplinkMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
 
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                
 		    formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));
			IeRRC_TransactionIdentifier.FormatIE(message.rrc_TransactionIdentifier, formatData, context);
		    formatData.EndIE();
			if ((message.OptionalloggedMeasReport != null))
			{
			formatData.BeginIE("loggedMeasReport", IeLoggedMeasReport.GetValueText(message.OptionalloggedMeasReport));
			IeLoggedMeasReport.FormatIE(message.OptionalloggedMeasReport, formatData, context);
		    formatData.EndIE();
		}
			if ((message.OptionalloggedANRReportInfoList != null))
			{
			formatData.BeginIE("loggedANRReportInfoList", IeLoggedANRReportInfoList.GetValueText(message.OptionalloggedANRReportInfoList));
			IeLoggedANRReportInfoList.FormatIE(message.OptionalloggedANRReportInfoList, formatData, context);
		    formatData.EndIE();
		}
			if ((message.Optionalvb50NonCriticalExtensions != null))
			{
			formatData.BeginIE("ueInformationResponse-vb50ext", IeUEInformationResponse_vb50ext_IEs.GetValueText(message.Optionalvb50NonCriticalExtensions.ueInformationResponse_vb50ext));
			IeUEInformationResponse_vb50ext_IEs.FormatIE(message.Optionalvb50NonCriticalExtensions.ueInformationResponse_vb50ext, formatData, context);
		    formatData.EndIE();
			if ((message.Optionalvb50NonCriticalExtensions.Optionalvbb0NonCriticalExtensions != null))
			{
			formatData.BeginIE("ueInformationResponse-vbb0ext", IeUEInformationResponse_vbb0ext_IEs.GetValueText(message.Optionalvb50NonCriticalExtensions.Optionalvbb0NonCriticalExtensions.ueInformationResponse_vbb0ext));
			IeUEInformationResponse_vbb0ext_IEs.FormatIE(message.Optionalvb50NonCriticalExtensions.Optionalvbb0NonCriticalExtensions.ueInformationResponse_vbb0ext, formatData, context);
		    formatData.EndIE();
		}
		}
            }
        }

        [global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            var castedMessage = message as NORRIRA.Decoder.Messages.L3.UeInformationResponse;
            if (castedMessage != null)
            {
                FormatMessage(castedMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
