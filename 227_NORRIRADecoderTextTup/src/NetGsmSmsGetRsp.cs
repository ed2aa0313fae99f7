using System.ComponentModel;
using System.Reflection;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Tup
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
	[MessageAttribute( MessageIdentity.NetGsmSmsGetRsp )]
	[DisplayName( "NET_GSM_SMS_GET_RSP" )]
	public static class NetGsmSmsGetRsp
	{
		private static void FormatMessage( Messages.Tup.NetGsmSmsGetRsp message, FormatData formatData, TextDecoderContext context )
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

				string arrayItemText = string.Empty;
				if( message.SMSGetRsp != null )
				{
					formatData.BeginArray( "SMS Get Rsp", string.Empty );

					foreach( byte i in message.SMSGetRsp )
					{
						arrayItemText = string.Format( "0x{0:X2}", i );
						formatData.BeginArrayItem( arrayItemText );
						formatData.EndArrayItem();
					}

					formatData.EndArray();
				}
			}
		}

		public static bool FormatMessage( DataModel.Message message, FormatData formatData, TextDecoderContext context )
		{
			bool res = false;
			Messages.Tup.NetGsmSmsGetRsp typedMessage = message as Messages.Tup.NetGsmSmsGetRsp;

			if( typedMessage != null )
			{
				FormatMessage( typedMessage, formatData, context );
				res = true;
			}

			return res;
		}
	}
}
