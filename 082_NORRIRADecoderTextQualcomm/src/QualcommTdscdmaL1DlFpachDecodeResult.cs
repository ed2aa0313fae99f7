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
	[MessageAttribute(MessageIdentity.Id58376)]
	[DisplayName( "TD-SCDMA L1 DL FPACH Decode Result" )]
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	public static class QualcommTdscdmaL1DlFpachDecodeResult
	{
		private static void FormatMessage( NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1DlFpachDecodeResult message, FormatData formatData, TextDecoderContext context )
		{
			if( message.TryDecodeMessage() )
			{
				MethodInfo formatter = TextUtility.GetFormatMessageMethod( "Messages_Qualcomm", Assembly.GetExecutingAssembly() );
				if( formatter != null )
				{
					formatter.Invoke( null, new object[] { message, formatData, context } );
				}

				formatData.AddField(@"Version", message.Version);
				if( message.OptionalVersion1 != null )
				{
					IeQualcommTdscdmaL1DlFpachDecodeResultContentsVersion1.FormatIE( message.OptionalVersion1, formatData, context );
				}

			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool isFormatted = false;

			NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1DlFpachDecodeResult m = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaL1DlFpachDecodeResult;
			if( m != null )
			{
				FormatMessage( m, formatData, context );
				isFormatted = true;
			}

			return isFormatted;
		}
	}
}
