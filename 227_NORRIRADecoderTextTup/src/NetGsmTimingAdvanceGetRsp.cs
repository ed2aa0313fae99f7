using System.ComponentModel;
using System.Reflection;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.Tup.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Tup
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
	[MessageAttribute( MessageIdentity.NetGsmTimingAdvanceGetRsp )]
	[DisplayName( "NET_GSM_TIMING_ADVANCE_GET_RSP" )]
	public static class NetGsmTimingAdvanceGetRsp
	{
		private static void FormatMessage( Messages.Tup.NetGsmTimingAdvanceGetRsp message, FormatData formatData, TextDecoderContext context )
		{
			if ( message != null && message.TryDecodeMessage() )
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod( "FormatMessage", Assembly.GetExecutingAssembly() );
				if ( formatMessageMethod != null )
				{
					formatMessageMethod.Invoke( null, new object[] { message, formatData, context } );
				}

				formatData.BeginIE( IeGenericResponseResult.GetName( message.result ), IeGenericResponseResult.GetValueText( message.result ) );
				IeGenericResponseResult.FormatIE( message.result, formatData, context );
				formatData.EndIE();

				if( message.OptionalVALID != null )
				{
					formatData.AddField( "Timing Advance Mode", message.OptionalVALID.TimingAdvanceMode );
					formatData.AddField( "Timing Advance", message.OptionalVALID.TimingAdvance );
				}
			}
		}

		public static bool FormatMessage( DataModel.Message message, FormatData formatData, TextDecoderContext context )
		{
			bool res = false;
			Messages.Tup.NetGsmTimingAdvanceGetRsp typedMessage = message as Messages.Tup.NetGsmTimingAdvanceGetRsp;
			if( typedMessage != null )
			{
				FormatMessage( typedMessage, formatData, context );
				res = true;
			}

			return res;
		}
	}
}
