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
	[Message(NORRIRA.IdentityRepository.MessageIdentity.AuthenticationRequest)]
	[DisplayName("Authentication Request")]
	public static class AuthenticationRequest
	{
	
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.AuthenticationRequest message, FormatData formatData, TextDecoderContext context)
		{
	        if (message.TryDecodeMessage() == false) return;

	        // Call the protocol formatter, this will add any protocol specific fields/messages first

			var protocolMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.MmMessage", Assembly.GetExecutingAssembly());
			if (protocolMethod != null)
			{
				protocolMethod.Invoke(null, new object[] {message, formatData, context});
			}
			
			formatData.BeginIE(IeSpareHalfOctet.GetName(message.spareHalfOctet), IeSpareHalfOctet.GetValueText(message.spareHalfOctet));
			IeSpareHalfOctet.FormatIE(message.spareHalfOctet, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeCipheringKeySequenceNumber.GetName(message.cipheringKeySequenceNumber), IeCipheringKeySequenceNumber.GetValueText(message.cipheringKeySequenceNumber));
			IeCipheringKeySequenceNumber.FormatIE(message.cipheringKeySequenceNumber, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeAuthenticationParameterRAND.GetName(message.authenticationParameterRAND), IeAuthenticationParameterRAND.GetValueText(message.authenticationParameterRAND));
			IeAuthenticationParameterRAND.FormatIE(message.authenticationParameterRAND, formatData, context);
			formatData.EndIE();
		
			// AuthenticationParameterAUTN is optional, if it has a value then print it
			if (message.OptionalauthenticationParameterAUTN != null)
			{
				formatData.BeginIE(IeAuthenticationParameterAUTN.GetName(message.OptionalauthenticationParameterAUTN), IeAuthenticationParameterAUTN.GetValueText(message.OptionalauthenticationParameterAUTN));
				IeAuthenticationParameterAUTN.FormatIE(message.OptionalauthenticationParameterAUTN, formatData, context);
				formatData.EndIE();
			}
		}//FormatMessage()

 		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            NORRIRA.Decoder.Messages.L3.AuthenticationRequest realMessage = message as NORRIRA.Decoder.Messages.L3.AuthenticationRequest;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                return true;
            }
            return false;
        }//FormatMessage()
	}
}
