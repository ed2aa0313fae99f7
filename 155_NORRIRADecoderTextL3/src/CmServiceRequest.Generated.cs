namespace NORRIRA.Decoder.Text.L3
{
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.L3.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[Message(NORRIRA.IdentityRepository.MessageIdentity.CMServiceRequest)]
	[DisplayName("CM Service Request")]
	public static class CmServiceRequest
	{
	
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.CmServiceRequest message, FormatData formatData, TextDecoderContext context)
		{
	        if (message.TryDecodeMessage() == false) return;

	        // Call the protocol formatter, this will add any protocol specific fields/messages first

			var protocolMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.MmMessage", Assembly.GetExecutingAssembly());
			if (protocolMethod != null)
			{
				protocolMethod.Invoke(null, new object[] {message, formatData, context});
			}
			
			formatData.BeginIE(IeCipheringKeySequenceNumber.GetName(message.cipheringKeySequenceNumber), IeCipheringKeySequenceNumber.GetValueText(message.cipheringKeySequenceNumber));
			IeCipheringKeySequenceNumber.FormatIE(message.cipheringKeySequenceNumber, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeCmServiceType.GetName(message.cmServiceType), IeCmServiceType.GetValueText(message.cmServiceType));
			IeCmServiceType.FormatIE(message.cmServiceType, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("Mobile station classmark", IeMobileStationClassmark2.GetValueText(message.mobileStationClassmark));
			IeMobileStationClassmark2.FormatIE(message.mobileStationClassmark, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeMobileIdentity.GetName(message.mobileIdentity), IeMobileIdentity.GetValueText(message.mobileIdentity));
			IeMobileIdentity.FormatIE(message.mobileIdentity, formatData, context);
			formatData.EndIE();
		
			// Priority is optional, if it has a value then print it
			if (message.Optionalpriority != null)
			{
				formatData.BeginIE("Priority", IeNasPriorityLevel.GetValueText(message.Optionalpriority));
				IeNasPriorityLevel.FormatIE(message.Optionalpriority, formatData, context);
				formatData.EndIE();
			}
					
			// AdditionalUpdateParameters is optional, if it has a value then print it
			if (message.OptionalAdditionalUpdateParameters != null)
			{
				formatData.BeginIE(IeAdditionalUpdateParameters.GetName(message.OptionalAdditionalUpdateParameters), IeAdditionalUpdateParameters.GetValueText(message.OptionalAdditionalUpdateParameters));
				IeAdditionalUpdateParameters.FormatIE(message.OptionalAdditionalUpdateParameters, formatData, context);
				formatData.EndIE();
			}
					
			// DeviceProperties is optional, if it has a value then print it
			if (message.OptionalDeviceProperties != null)
			{
				formatData.BeginIE(IeDeviceProperties.GetName(message.OptionalDeviceProperties), IeDeviceProperties.GetValueText(message.OptionalDeviceProperties));
				IeDeviceProperties.FormatIE(message.OptionalDeviceProperties, formatData, context);
				formatData.EndIE();
			}
		}//FormatMessage()

 		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            NORRIRA.Decoder.Messages.L3.CmServiceRequest realMessage = message as NORRIRA.Decoder.Messages.L3.CmServiceRequest;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                return true;
            }
            return false;
        }//FormatMessage()
	}
}
