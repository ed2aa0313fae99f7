using System;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[MessageAttribute(MessageIdentity.Id58385)]
	[DisplayName( "TD-SCDMA TFW HS-SCCH Decoding Results" )]
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	public static class QualcommTdscdmaTfwHsschDecodingResults
	{
		private static void FormatMessage( NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaTfwHsschDecodingResults message, FormatData formatData, TextDecoderContext context )
		{
			if( message.TryDecodeMessage() )
			{
				MethodInfo formatter = TextUtility.GetFormatMessageMethod( "Messages_Qualcomm", Assembly.GetExecutingAssembly() );
				if( formatter != null )
				{
					formatter.Invoke( null, new object[] { message, formatData, context } );
				}

				formatData.AddField(@"Version", message.Version);
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool isFormatted = false;

			NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaTfwHsschDecodingResults m = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaTfwHsschDecodingResults;
			if( m != null )
			{
				FormatMessage( m, formatData, context );
				isFormatted = true;
			}

			return isFormatted;
		}
	}
}
