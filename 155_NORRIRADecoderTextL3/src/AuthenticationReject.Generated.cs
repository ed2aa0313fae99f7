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
	[Message(NORRIRA.IdentityRepository.MessageIdentity.AuthenticationReject)]
	[DisplayName("Authentication Reject")]
	public static class AuthenticationReject
	{
	
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.AuthenticationReject message, FormatData formatData, TextDecoderContext context)
		{
	        if (message.TryDecodeMessage() == false) return;

	        // Call the protocol formatter, this will add any protocol specific fields/messages first

			var protocolMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.MmMessage", Assembly.GetExecutingAssembly());
			if (protocolMethod != null)
			{
				protocolMethod.Invoke(null, new object[] {message, formatData, context});
			}
			
		}//FormatMessage()

 		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            NORRIRA.Decoder.Messages.L3.AuthenticationReject realMessage = message as NORRIRA.Decoder.Messages.L3.AuthenticationReject;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                return true;
            }
            return false;
        }//FormatMessage()
	}
}
