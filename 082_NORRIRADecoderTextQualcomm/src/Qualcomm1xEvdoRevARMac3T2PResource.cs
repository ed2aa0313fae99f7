using System;
using System.Reflection;
using System.CodeDom.Compiler;
using System.Text;
using System.Linq;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.DataModel;


using NORRIRA.Decoder.Messages.Qualcomm;

using NORRIRA.Decoder.Text.Qualcomm.Tables;

using System.ComponentModel;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)27519)]
	[DisplayName("EV-DO Rev A RMAC-3 T2P Resource")]
	public static class Qualcomm1xEvdoRevARMac3T2PResource
	{
		/// <summary>
		/// Default  formatting for Qualcomm1xEvdoRevARMac3T2PResource
		/// </summary>
		private static void FormatMessage( NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevARMac3T2PResource message, FormatData formatData, TextDecoderContext context )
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

				formatData.BeginIE( NORRIRA.Decoder.Text.Qualcomm.IeQualcommT2PValue.GetName( message.TxT2P ), NORRIRA.Decoder.Text.Qualcomm.IeQualcommT2PValue.GetValueText( message.TxT2P ) );
					NORRIRA.Decoder.Text.Qualcomm.IeQualcommT2PValue.FormatIE( message.TxT2P, formatData, context );
				formatData.EndIE();

				formatData.AddField( "Packet ID", message.PacketId );

				formatData.AddField( "Sub Frame Count", message.SubFrameCount );

				formatData.AddField( "Packet Size Index", string.Format( "{0} ({1})", message.PacketSizeIndex, QualcommEvdoPacketSizeIndexTable.Lookup( message.PacketSizeIndex ) ) );

				formatData.AddField( "Sum Payload", message.SumPayload );

				formatData.AddField( "Normal HDR", message.NormalHDR );

				formatData.AddField( "Pilot Strength (dB)", string.Format( "{0}", message.PilotStrength_dB_x1M / 1048576d ) );

				formatData.AddField( "FRAB", message.FRAB );

				formatData.AddField( "Num Flows", message.NumFlows );

				string arrayText = string.Empty;

				if( message.MacFlows != null )
				{
				formatData.BeginArray( "MAC Flows", string.Empty );

					foreach( NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevARMac3T2PResource.MacFlowsElement arrayElement in message.MacFlows )
					{
						formatData.BeginArrayItem( arrayText );

						formatData.AddField( "Flow Allotment", arrayElement.FlowAllotment );

						formatData.BeginIE( NORRIRA.Decoder.Text.Qualcomm.IeQualcommT2PValue.GetName( arrayElement.T2POutflow ), NORRIRA.Decoder.Text.Qualcomm.IeQualcommT2PValue.GetValueText( arrayElement.T2POutflow ) );
							NORRIRA.Decoder.Text.Qualcomm.IeQualcommT2PValue.FormatIE( arrayElement.T2POutflow, formatData, context );
						formatData.EndIE();

						formatData.AddField( "Bucket Level", string.Format( "{0}", arrayElement.BucketLevel_x1K / 1024d ) );

						formatData.AddField( "QRAB", arrayElement.QRAB );

						formatData.AddField( "MAC Flow ID", arrayElement.MacFlowId );

						formatData.AddField( "Delta T2P Inflow", string.Format( "{0}", arrayElement.DeltaT2PInflow_x1K / 1024d ) );

						formatData.BeginIE( NORRIRA.Decoder.Text.Qualcomm.IeQualcommT2PValue.GetName( arrayElement.T2PInflow ), NORRIRA.Decoder.Text.Qualcomm.IeQualcommT2PValue.GetValueText( arrayElement.T2PInflow ) );
							NORRIRA.Decoder.Text.Qualcomm.IeQualcommT2PValue.FormatIE( arrayElement.T2PInflow, formatData, context );
						formatData.EndIE();

						formatData.AddField( "T2P Hold Time", arrayElement.T2PHoldTime );

						formatData.BeginIE( NORRIRA.Decoder.Text.Qualcomm.IeQualcommT2PValue.GetName( arrayElement.BucketSaturationLevel ), NORRIRA.Decoder.Text.Qualcomm.IeQualcommT2PValue.GetValueText( arrayElement.BucketSaturationLevel ) );
							NORRIRA.Decoder.Text.Qualcomm.IeQualcommT2PValue.FormatIE( arrayElement.BucketSaturationLevel, formatData, context );
						formatData.EndIE();

						formatData.AddField( "Bucket Factor", string.Format( "{0}", arrayElement.BucketFactor_x1M / 1048576d ) );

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

			NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevARMac3T2PResource unitSpecificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevARMac3T2PResource;
			if( unitSpecificMessage != null )
			{
				FormatMessage( unitSpecificMessage, formatData, context );
				ret = true;
			}

			return ret;
		}
	}
}
