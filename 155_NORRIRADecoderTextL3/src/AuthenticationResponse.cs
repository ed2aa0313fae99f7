namespace NORRIRA.Decoder.Text.L3
{
	using System.Reflection;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Text.L3;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	[System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	[System.Reflection.Obfuscation(Feature=("renaming"), Exclude=(true))]
	[MessageAttribute(MessageIdentity.MsgId_AuthenticationResponse)]
	[System.ComponentModel.DisplayName( "Authentication Response" )]
	public static class AuthenticationResponse
	{
		private static void FormatMessage( Messages.L3.AuthenticationResponse message, FormatData formatData, TextDecoderContext context )
		{
			if ( message.TryDecodeMessage() )
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod( "NORRIRA.Decoder.Text.L3.MmMessage", Assembly.GetExecutingAssembly() );
				if ( formatMessageMethod != null )
				{
					formatMessageMethod.Invoke( null, new object[] { message, formatData, context } );
				}

				formatData.BeginIE(IeAuthenticationResponseParameter.GetName(message.authenticationResponseParameter), IeAuthenticationResponseParameter.GetValueText(message.authenticationResponseParameter));
				IeAuthenticationResponseParameter.FormatIE(message.authenticationResponseParameter,formatData,context);
				formatData.EndIE();
				if (message.OptionalauthenticationResponseParameterExtension!=null) {
					formatData.BeginIE(IeAuthenticationResponseParameterExtension.GetName(message.OptionalauthenticationResponseParameterExtension),IeAuthenticationResponseParameterExtension.GetValueText(message.OptionalauthenticationResponseParameterExtension));
					IeAuthenticationResponseParameterExtension.FormatIE(message.OptionalauthenticationResponseParameterExtension,formatData,context);
					formatData.EndIE();
				}
			}
		}

		[System.Reflection.Obfuscation( Feature = ("renaming"), Exclude = (true))] 
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;
			if ( message is Messages.L3.AuthenticationResponse )
			{
				FormatMessage( message as Messages.L3.AuthenticationResponse, formatData, context );
				formatted = true;
			}
			return formatted;
		}
	}
}
