using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.Tup.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Tup
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
	[MessageAttribute( MessageIdentity.NetGsmMsCapabilitySetReq )]
	[DisplayName( "NET_GSM_MS_CAPABILITY_SET_REQ" )]
	public static class NetGsmMsCapabilitySetReq
	{
		private static void FormatMessage( Messages.Tup.NetGsmMsCapabilitySetReq message, FormatData formatData, TextDecoderContext context )
		{
			if ( message != null && message.TryDecodeMessage() )
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod( "FormatMessage", Assembly.GetExecutingAssembly() );
				if ( formatMessageMethod != null )
				{
					formatMessageMethod.Invoke( null, new object[] { message, formatData, context } );
				}

				formatData.AddField( "Type", String.Format( " ({0})", message.Type, TupGsmMsCapabilityDataTypeTableTable.Lookup( message.Type ) ) );
				formatData.AddField( "Length", message.Length );

				formatData.BeginIE( IeTupGsmMsCapabilityData.GetName( message.Capability ), IeTupGsmMsCapabilityData.GetValueText( message.Capability ) );
				IeTupGsmMsCapabilityData.FormatIE( message.Capability, formatData, context );
				formatData.EndIE();
			}
		}

		public static bool FormatMessage( DataModel.Message message, FormatData formatData, TextDecoderContext context )
		{
			bool res = false;
			Messages.Tup.NetGsmMsCapabilitySetReq typedMessage = message as Messages.Tup.NetGsmMsCapabilitySetReq;
			if ( typedMessage != null )
			{
				FormatMessage( typedMessage, formatData, context );
				res = true;
			}

			return res;
		}
	}
}
