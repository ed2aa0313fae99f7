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
	[MessageAttribute(MessageIdentity.MsgId_MmIdentityResponse)]
	[System.ComponentModel.DisplayName( "Identity Response" )]
	public static class IdentityResponse
	{
		private static void FormatMessage( Messages.L3.IdentityResponse message, FormatData formatData, TextDecoderContext context )
		{
			if ( message.TryDecodeMessage() )
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod( "NORRIRA.Decoder.Text.L3.MmMessage", Assembly.GetExecutingAssembly() );
				if ( formatMessageMethod != null )
				{
					formatMessageMethod.Invoke( null, new object[] { message, formatData, context } );
				}

				formatData.BeginIE(IeMobileIdentity.GetName(message.MobileIdentity), IeMobileIdentity.GetValueText(message.MobileIdentity));
				IeMobileIdentity.FormatIE(message.MobileIdentity,formatData,context);
				formatData.EndIE();
				if (message.OptionalPtmsiType!=null) {
					formatData.BeginIE(IePtmsiType.GetName(message.OptionalPtmsiType),IePtmsiType.GetValueText(message.OptionalPtmsiType));
					IePtmsiType.FormatIE(message.OptionalPtmsiType,formatData,context);
					formatData.EndIE();
				}
				if (message.OptionalRoutingAreaIdentification!=null) {
					formatData.BeginIE(("Routing Area Identification"),IeRoutingAreaIdentification2.GetValueText(message.OptionalRoutingAreaIdentification));
					IeRoutingAreaIdentification2.FormatIE(message.OptionalRoutingAreaIdentification,formatData,context);
					formatData.EndIE();
				}
				if (message.OptionalPtmsiSignature!=null) {
					formatData.BeginIE(("P-TMSI Signature"),IeP_TmsiSignature2.GetValueText(message.OptionalPtmsiSignature));
					IeP_TmsiSignature2.FormatIE(message.OptionalPtmsiSignature,formatData,context);
					formatData.EndIE();
				}
			}
		}

		[System.Reflection.Obfuscation( Feature = ("renaming"), Exclude = (true))] 
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;
			if ( message is Messages.L3.IdentityResponse )
			{
				FormatMessage( message as Messages.L3.IdentityResponse, formatData, context );
				formatted = true;
			}
			return formatted;
		}
	}
}
