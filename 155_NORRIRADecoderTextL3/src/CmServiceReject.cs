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
	[MessageAttribute(MessageIdentity.MsgId_CmServiceReject)]
	[System.ComponentModel.DisplayName( "CM Service Reject" )]
	[System.Reflection.Obfuscation(Feature=("renaming"), Exclude=(true))]
	public static class CmServiceReject
	{
		private static void FormatMessage( Messages.L3.CmServiceReject message, FormatData formatData, TextDecoderContext context )
		{
			if ( message.TryDecodeMessage() )
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod( "NORRIRA.Decoder.Text.L3.MmMessage", Assembly.GetExecutingAssembly() );
				if ( formatMessageMethod != null )
				{
					formatMessageMethod.Invoke( null, new object[] { message, formatData, context } );
				}

				formatData.BeginIE(IeRejectCause.GetName(message.rejectCause), IeRejectCause.GetValueText(message.rejectCause));
				IeRejectCause.FormatIE(message.rejectCause,formatData,context);
				formatData.EndIE();
				if (message.OptionalT3246Value!=null) {
					formatData.BeginIE(("T3246 Value"),IeMmTimer.GetValueText(message.OptionalT3246Value));
					IeMmTimer.FormatIE(message.OptionalT3246Value,formatData,context);
					formatData.EndIE();
				}
			}
		}

		[System.Reflection.Obfuscation( Feature = ("renaming"), Exclude = (true))] 
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;
			if ( message is Messages.L3.CmServiceReject )
			{
				FormatMessage( message as Messages.L3.CmServiceReject, formatData, context );
				formatted = true;
			}
			return formatted;
		}
	}
}
