using System;
using System.Reflection;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.DataModel;


using NORRIRA.Decoder.Messages.Qualcomm;

using System.ComponentModel;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)27509)]
	[DisplayName("EV-DO Multi RLP Reverse Statistics")]
	public static class Qualcomm1xEVDOMultiRlpRevStatistics
	{
		/// <summary>
		/// Default  formatting for Qualcomm1xEVDOMultiRlpRevStatistics
		/// </summary>
		private static void FormatMessage( NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEVDOMultiRlpRevStatistics message, FormatData formatData, TextDecoderContext context )
		{
			if( message.TryDecodeMessage() )
			{
				// This message has child messages.
				MethodInfo mi = TextUtility.GetFormatMessageMethod( "0x0002750F", Assembly.GetExecutingAssembly() );
				if( mi != null )
				{
					mi.Invoke( null, new object[] { message, formatData, context } );
				}
				formatData.AddField( "Version", message.Version );

				formatData.AddField( "RLP Flow ID", message.RlpFlowId );

				formatData.BeginIE( NORRIRA.Decoder.Text.Qualcomm.IeQualcommTimestamp.GetName( message.ResetTime ), NORRIRA.Decoder.Text.Qualcomm.IeQualcommTimestamp.GetValueText( message.ResetTime ) );
					NORRIRA.Decoder.Text.Qualcomm.IeQualcommTimestamp.FormatIE( message.ResetTime, formatData, context );
				formatData.EndIE();

				formatData.AddField( "ReTransmits not found (In FCH)", message.ReTransmitsNotFound );

				formatData.AddField( "AN NAK Bytes Requested", message.ANNakBytesRequested );

				formatData.AddField( "Tx Retransmitted bytes", message.TxRetransmittedBytes );

				formatData.AddField( "Tx New Data Bytes", message.TxNewDataBytes );

				formatData.AddField( "Tx Total Bytes", message.TxTotalBytes );

				formatData.AddField( "Reset Count", message.ResetCount );

				formatData.AddField( "AT Reset Request Count", message.ATResetRequestCount );

				formatData.AddField( "AN Reset Ack Count", message.ANResetAckCount );

				formatData.AddField( "AN Reset Request Count", message.ANResetRequestCount );

			}
		}

		/// <summary>
		/// static method that calls the FormatMessage method
		/// </summary>
		/// <param name="message"> message of type Message</param>
	  	/// <param name = "formatData" > FormatData object.</param>
	  	/// <param name = "context"> TextDecoderContext object </param>
		public static bool FormatMessage(  NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context )
		{
			bool ret = false;

			NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEVDOMultiRlpRevStatistics unitSpecificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEVDOMultiRlpRevStatistics;
			if( unitSpecificMessage != null )
			{
				FormatMessage( unitSpecificMessage, formatData, context );
				ret = true;
			}

			return ret;
		}
	}
}
