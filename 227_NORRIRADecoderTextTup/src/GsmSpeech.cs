using System.ComponentModel;
using System.Reflection;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Tup
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
	[MessageAttribute( MessageIdentity.NetGsmSpeechCodecCapabilityGetReq )]
	[DisplayName( "NET_GSM_SPEECH_CODEC_CAPABILITY_GET_REQ" )]
	public static class NetGsmSpeechCodecCapabilityGetReq
	{
		private static void FormatMessage( Messages.Tup.NetGsmSpeechCodecCapabilityGetReq message, FormatData formatData, TextDecoderContext context )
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
			Messages.Tup.NetGsmSpeechCodecCapabilityGetReq typedMessage = message as Messages.Tup.NetGsmSpeechCodecCapabilityGetReq;
			if( typedMessage != null )
			{
				FormatMessage( typedMessage, formatData, context );
				res = true;
			}

			return res;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
	[MessageAttribute( MessageIdentity.MmiGsmSpeechCodecSetReq )]
	[DisplayName( "MMI_GSM_SPEECH_CODEC_SET_REQ" )]
	public static class MmiGsmSpeechCodecSetReq
	{
		private static void FormatMessage( Messages.Tup.MmiGsmSpeechCodecSetReq message, FormatData formatData, TextDecoderContext context )
		{
			if ( message != null && message.TryDecodeMessage() )
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod( "FormatMessage", Assembly.GetExecutingAssembly() );
				if( formatMessageMethod != null )
				{
					formatMessageMethod.Invoke( null, new object[] { message, formatData, context } );
				}

				formatData.AddField( "Capability", message.capability );
			}
		}

		public static bool FormatMessage( DataModel.Message message, FormatData formatData, TextDecoderContext context )
		{
			bool res = false;
			Messages.Tup.MmiGsmSpeechCodecSetReq typedMessage = message as Messages.Tup.MmiGsmSpeechCodecSetReq;
			if( typedMessage != null )
			{
				FormatMessage( typedMessage, formatData, context );
				res = true;
			}

			return res;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
	[MessageAttribute( MessageIdentity.LogGsmFrameQualityReportIdleSetReq )]
	[DisplayName( "LOG_GSM_FRAME_QUALITY_REPORT_IDLE_SET_REQ" )]
	public static class LogGsmFrameQualityReportIdleSetReq
	{
		private static void FormatMessage( Messages.Tup.LogGsmFrameQualityReportIdleSetReq message, FormatData formatData, TextDecoderContext context )
		{
			if ( message != null && message.TryDecodeMessage() )
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod( "FormatMessage", Assembly.GetExecutingAssembly() );
				if ( formatMessageMethod != null )
				{
					formatMessageMethod.Invoke( null, new object[] { message, formatData, context } );
				}

				string arrayItemText = string.Empty;
				if( message.MessageData != null )
				{
					formatData.BeginArray( "Data", string.Empty );

					foreach( Messages.Tup.IeFrameQualitySettings i in message.MessageData )
					{
						formatData.BeginArrayItem( arrayItemText );
						formatData.BeginIE( IeFrameQualitySettings.GetName( i ), IeFrameQualitySettings.GetValueText( i ) );
						IeFrameQualitySettings.FormatIE( i, formatData, context );
						formatData.EndIE();
						formatData.EndArrayItem();
					}

					formatData.EndArray();
				}
			}
		}

		public static bool FormatMessage( DataModel.Message message, FormatData formatData, TextDecoderContext context )
		{
			bool res = false;
			Messages.Tup.LogGsmFrameQualityReportIdleSetReq typedMessage = message as Messages.Tup.LogGsmFrameQualityReportIdleSetReq;

			if( typedMessage != null )
			{
				FormatMessage( typedMessage, formatData, context );
				res = true;
			}

			return res;
		}
	}
}
