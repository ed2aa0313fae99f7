using System;
using System.Reflection;
using System.CodeDom.Compiler;
using System.Text;
using System.Collections.Generic;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.DataModel;


using NORRIRA.Decoder.Messages.Qualcomm;

using NORRIRA.Decoder.Text.Qualcomm.Tables;

using System.ComponentModel;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("EV-DO Rev A PCP Packet Status")]
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)27529)]
	public static class Qualcomm1xEvdoRevApcpPktStats
	{
		/// <summary>
		/// Default  formatting for Qualcomm1xEvdoRevApcpPktStats
		/// </summary>
		private static void FormatMessage( NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevApcpPktStats message, FormatData formatData, TextDecoderContext context )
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

				formatData.AddField( "Log Record Number", message.LogRecordNumber );

				formatData.AddField( "Is Previous Packet Canceled", message.IsPreviousPacketCanceled );

				formatData.AddField( "Is Packet Overflowed", message.IsPacketOverflowed );

				formatData.AddField( "Is Packet format A", message.IsPacketFormat_A );

				formatData.AddField( "Max Packet Size", message.MaxPacketSize );

				formatData.AddField( "Num Queues", message.NumQueues );

				if( message.QueueInfo != null )
				{
				formatData.BeginArray( "Queue Info", string.Empty );

				string arrayText = string.Empty;

					foreach( NORRIRA.Decoder.Messages.Qualcomm.IeQualcommPCPPktStats_QueueInfo arrayElement in message.QueueInfo )
					{
						formatData.BeginArrayItem( arrayText );

							formatData.BeginIE( "Queue", NORRIRA.Decoder.Text.Qualcomm.IeQualcommPCPPktStats_QueueInfo.GetValueText( arrayElement ) );
								NORRIRA.Decoder.Text.Qualcomm.IeQualcommPCPPktStats_QueueInfo.FormatIE( arrayElement, formatData, context );
							formatData.EndIE();

						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}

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

			NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevApcpPktStats unitSpecificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevApcpPktStats;
			if( unitSpecificMessage != null )
			{
				FormatMessage( unitSpecificMessage, formatData, context );
				ret = true;
			}

			return ret;
		}
	}
}
