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
	[MessageAttribute( MessageIdentity.NetGsmMsConnectionGetReq )]
	[DisplayName( "NET_GSM_MS_CONNECTION_GET_REQ" )]
	public static class NetGsmMsConnectionGetReq
	{
		private static void FormatMessage( Messages.Tup.NetGsmMsConnectionGetReq message, FormatData formatData, TextDecoderContext context )
		{
			if ( message != null && message.TryDecodeMessage() )
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod( "FormatMessage", Assembly.GetExecutingAssembly() );
				if ( formatMessageMethod != null )
				{
					formatMessageMethod.Invoke( null, new object[] { message, formatData, context } );
				}
			}
		}

		public static bool FormatMessage( DataModel.Message message, FormatData formatData, TextDecoderContext context )
		{
			bool res = false;
			Messages.Tup.NetGsmMsConnectionGetReq typedMessage = message as Messages.Tup.NetGsmMsConnectionGetReq;
			if( typedMessage != null )
			{
				FormatMessage( typedMessage, formatData, context );
				res = true;
			}

			return res;
		}
	}
}
