using System.CodeDom.Compiler;

using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true), MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.WcdmaRrcLayer3DcchUplink_PhysicalChannelReconfigurationComplete), DisplayName("Physical Channel Reconfiguration Complete (UL-DCCH)")]
    public static class PhysicalChannelReconfigurationComplete
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PhysicalChannelReconfigurationComplete message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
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
			if ((message.Optionalul_IntegProtActivationInfo != null))
			{
			formatData.BeginIE("ul-IntegProtActivationInfo", IeIntegrityProtActivationInfo.GetValueText(message.Optionalul_IntegProtActivationInfo));
			IeIntegrityProtActivationInfo.FormatIE(message.Optionalul_IntegProtActivationInfo, formatData, context);
		    formatData.EndIE();
		}
			if ((message.Optionalul_TimingAdvance != null))
			{
			formatData.BeginIE("ul-TimingAdvance", IeUL_TimingAdvance.GetValueText(message.Optionalul_TimingAdvance));
			IeUL_TimingAdvance.FormatIE(message.Optionalul_TimingAdvance, formatData, context);
		    formatData.EndIE();
		}
			if ((message.Optionalcount_C_ActivationTime != null))
			{
			formatData.BeginIE("count-C-ActivationTime", IeActivationTime.GetValueText(message.Optionalcount_C_ActivationTime));
			IeActivationTime.FormatIE(message.Optionalcount_C_ActivationTime, formatData, context);
		    formatData.EndIE();
		}
			if ((message.Optionaldummy != null))
			{
			formatData.BeginIE("dummy", IeRB_ActivationTimeInfoList.GetValueText(message.Optionaldummy));
			IeRB_ActivationTimeInfoList.FormatIE(message.Optionaldummy, formatData, context);
		    formatData.EndIE();
		}
			if ((message.Optionalul_CounterSynchronisationInfo != null))
			{
			formatData.BeginIE("ul-CounterSynchronisationInfo", IeUL_CounterSynchronisationInfo.GetValueText(message.Optionalul_CounterSynchronisationInfo));
			IeUL_CounterSynchronisationInfo.FormatIE(message.Optionalul_CounterSynchronisationInfo, formatData, context);
		    formatData.EndIE();
		}
			if ((message.OptionallaterNonCriticalExtensions != null))
			{
			if ((message.OptionallaterNonCriticalExtensions.OptionalphysicalChannelReconfigurationComplete_r3_add_ext != null))
			{
			formatData.BeginIE("physicalChannelReconfigurationComplete-r3-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.OptionallaterNonCriticalExtensions.OptionalphysicalChannelReconfigurationComplete_r3_add_ext));
			IeAsn1PerDynamicBitString.FormatIE(message.OptionallaterNonCriticalExtensions.OptionalphysicalChannelReconfigurationComplete_r3_add_ext, formatData, context);
		    formatData.EndIE();
		}
			if ((message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtensions != null))
			{
			formatData.BeginIE("physicalChannelReconfigurationComplete-v770ext", IePhysicalChannelReconfigurationComplete_v770ext_IEs.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtensions.physicalChannelReconfigurationComplete_v770ext));
			IePhysicalChannelReconfigurationComplete_v770ext_IEs.FormatIE(message.OptionallaterNonCriticalExtensions.Optionalv770NonCriticalExtensions.physicalChannelReconfigurationComplete_v770ext, formatData, context);
		    formatData.EndIE();
		}
		}
            }
        }

        [global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            var castedMessage = message as NORRIRA.Decoder.Messages.L3.PhysicalChannelReconfigurationComplete;
            if (castedMessage != null)
            {
                FormatMessage(castedMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
