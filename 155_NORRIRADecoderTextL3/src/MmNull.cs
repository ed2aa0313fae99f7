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
	[MessageAttribute(MessageIdentity.MsgId_MmNull)]
	[System.ComponentModel.DisplayName( "MM Null" )]
	public static class MmNull
	{
		private static void FormatMessage( Messages.L3.MmNull message, FormatData formatData, TextDecoderContext context )
		{
			if ( message.TryDecodeMessage() )
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod( "NORRIRA.Decoder.Text.L3.MmMessage", Assembly.GetExecutingAssembly() );
				if ( formatMessageMethod != null )
				{
					formatMessageMethod.Invoke( null, new object[] { message, formatData, context } );
				}
			}
		}

		[System.Reflection.Obfuscation( Feature = ("renaming"), Exclude = (true))] 
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;
			if ( message is Messages.L3.MmNull )
			{
				FormatMessage( message as Messages.L3.MmNull, formatData, context );
				formatted = true;
			}
			return formatted;
		}
	}
}
