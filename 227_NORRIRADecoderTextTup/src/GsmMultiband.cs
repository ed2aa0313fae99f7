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
	[MessageAttribute( MessageIdentity.CshGsmMultibandReportingSetRsp )]
	[DisplayName( "CSH_GSM_MULTIBAND_REPORTING_SET_RSP" )]
	public static class CshGsmMultibandReportingSetRsp
	{
		private static void FormatMessage( Messages.Tup.CshGsmMultibandReportingSetRsp message, FormatData formatData, TextDecoderContext context )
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
			}
		}

		public static bool FormatMessage( DataModel.Message message, FormatData formatData, TextDecoderContext context )
		{
			bool res = false;
			Messages.Tup.CshGsmMultibandReportingSetRsp typedMessage = message as Messages.Tup.CshGsmMultibandReportingSetRsp;
			if( typedMessage != null )
			{
				FormatMessage( typedMessage, formatData, context );
				res = true;
			}

			return res;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
	[MessageAttribute( MessageIdentity.NetGsmEncryptionCapabilitySetRsp )]
	[DisplayName( "NET_GSM_ENCRYPTION_CAPABILITY_SET_RSP" )]
	public static class NetGsmEncryptionCapabilitySetRsp
	{
		private static void FormatMessage( Messages.Tup.NetGsmEncryptionCapabilitySetRsp message, FormatData formatData, TextDecoderContext context )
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
			}
		}

		public static bool FormatMessage( DataModel.Message message, FormatData formatData, TextDecoderContext context )
		{
			bool res = false;
			Messages.Tup.NetGsmEncryptionCapabilitySetRsp typedMessage = message as Messages.Tup.NetGsmEncryptionCapabilitySetRsp;
			if( typedMessage != null )
			{
				FormatMessage( typedMessage, formatData, context );
				res = true;
			}

			return res;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
	[MessageAttribute( MessageIdentity.DebugGsmStackReq )]
	[DisplayName( "DBG_GSM_STACK_REQ" )]
	public static class DebugGsmStackReq
	{
		private static void FormatMessage( Messages.Tup.DebugGsmStackReq message, FormatData formatData, TextDecoderContext context )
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
			Messages.Tup.DebugGsmStackReq typedMessage = message as Messages.Tup.DebugGsmStackReq;
			if( typedMessage != null )
			{
				FormatMessage( typedMessage, formatData, context );
				res = true;
			}

			return res;
		}
	}
}
