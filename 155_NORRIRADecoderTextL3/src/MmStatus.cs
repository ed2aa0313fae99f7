namespace NORRIRA.Decoder.Text.L3
{
	using System.Reflection;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	[System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	[System.Reflection.Obfuscation(Feature=("renaming"), Exclude=(true))]
	[MessageAttribute(MessageIdentity.MsgId_MmStatus)]
	[System.ComponentModel.DisplayName( "MM Status" )]
	public static class MmStatus
	{
		private static void FormatMessage( Messages.L3.MmStatus message, FormatData formatData, TextDecoderContext context )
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
			}
		}

		public static string GetAdditionalInfoText(this Messages.L3.MmStatus message)
		{
			if ( message.TryDecodeMessage() )
			{
				string ieText = string.Empty;
				if ( message.Direction == MessageDirection.SentByMS )
				{
					ieText = string.Format("{0}",MmCauseValue_MsToNwTable.Lookup(message.rejectCause.CauseValue));
				}
				else
				{
					ieText = string.Format("{0}",MmCauseValue_NwToMsTable.Lookup(message.rejectCause.CauseValue));
				}
				return ieText;
			}
			return string.Empty;
		}

		[System.Reflection.Obfuscation( Feature = ("renaming"), Exclude = (true))] 
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;
			if ( message is Messages.L3.MmStatus )
			{
				FormatMessage( message as Messages.L3.MmStatus, formatData, context );
				formatted = true;
			}
			return formatted;
		}

		[System.Reflection.Obfuscation( Feature = ("renaming"), Exclude = (true))] 
		public static string GetAdditionalInfoText(NORRIRA.DataModel.Message message)
		{
			string info = string.Empty;
			if ( message is Messages.L3.MmStatus )
			{
				info = GetAdditionalInfoText( message as Messages.L3.MmStatus );
			}
			return info;
		}

		public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
		{
			return new GetAdditionalInfoTextHandler(MmStatus.GetAdditionalInfoText);
		}
	}
}
