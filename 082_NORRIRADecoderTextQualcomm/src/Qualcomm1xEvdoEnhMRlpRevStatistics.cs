using System;
using System.ComponentModel;
using System.Text;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	/// <summary>
	/// Represents text formatter for the Qualcomm1xEvdoEnhMRlpRevStatistics message.
	/// </summary>
	[Message( (NORRIRA.IdentityRepository.MessageIdentity)27533 )]
	[DisplayName( "EV-DO Enhanced Multiflow RLP Reverse Statistics" )]
	[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
	public static class Qualcomm1xEvdoEnhMRlpRevStatistics
	{
		private static void FormatMessage( NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoEnhMRlpRevStatistics message, NORRIRA.Decoder.Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context )
		{
			/* ==========================================================================================
			 * 
			 * Start of Managed Properties and Formatting (still auto-generated)
			 * 
			 * ==========================================================================================
			 */

			if ( message.TryDecodeMessage() == false )
				return;
			MethodInfo formatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod( gnga8s.qfuvok("ǛǮǷ"), Assembly.GetExecutingAssembly() );

			if ( formatMethod != null )
				formatMethod.Invoke( null, new object[] { message, formatData, context } );
			// Version =
			formatData.AddField( _FormatMessage._63b73fe3_8494_43c3_9802_2cce157587f6, /* Version */ message.Version );
			// Link Flow ID =
			formatData.AddField( _FormatMessage._6731ed18_e95e_4a37_a939_d11ac4c44fbf, /* Link Flow ID */ message.LinkFlowId );
			// Route Number =
			formatData.AddField( _FormatMessage._94d3822f_d9ca_4b94_8018_cc3108e0c1c2, /* Route Number */ message.RouteNumber );
			// Flow Protocol =
			formatData.AddField( _FormatMessage._82eb20b7_dcff_49fe_8e5f_cf0dfbecdbcf, /* Flow Protocol */ message.FlowProtocol );
			// Route Protocol =
			formatData.AddField( _FormatMessage._11def4c3_730d_4fc2_8ec3_06c4531fa204, /* Route Protocol */ message.RouteProtocol );
			// Packet Stream =
			formatData.AddField( _FormatMessage._92e4b8c6_82b6_41fa_aaea_e6b756e48938, /* Packet Stream */ message.PacketStream );
			// Segment Sequencing =
			formatData.AddField( _FormatMessage._68bae63c_3d6e_496f_831a_3f968e15fa35, /* Segment Sequencing */ message.SegmentSequencing );
			// Reset Time (ticks) =
			formatData.BeginIE( IeQualcommTimestamp.GetName( message.ResetTime ), /* Reset Time (ticks) */ IeQualcommTimestamp.GetValueText( message.ResetTime ) );
			IeQualcommTimestamp.FormatIE( message.ResetTime, formatData, context );
			formatData.EndIE();
			// ReTransmits Not Found =
			formatData.AddField( _FormatMessage._ff34e2d8_8ff1_44e8_92a0_8c0d4e88f68d, /* ReTransmits Not Found */ message.ReTransmitsNotFound );
			// AN NAK Bytes Requested =
			formatData.AddField( _FormatMessage._6f8f906c_5de3_4ef4_b19f_498d849a4261, /* AN NAK Bytes Requested */ message.NakBytesRequestedAN );
			// AN NAKs Sent =
			formatData.AddField( _FormatMessage._4544c61b_68f9_41f0_b564_0ebb50fb88f7, /* AN NAKs Sent */ message.NakWindowsRequestedAN );
			// TX Re-Transmit Bytes =
			formatData.AddField( _FormatMessage._6059d1da_d942_446f_8309_f0437d9e4711, /* TX Re-Transmit Bytes */ message.TxReTransmitBytes );
			// TX Re-Transmit Frames =
			formatData.AddField( _FormatMessage._89482c61_e64d_4211_8bcc_b3f5d35228e3, /* TX Re-Transmit Frames */ message.TxReTransmitFrames );
			// TX New Data Bytes =
			formatData.AddField( _FormatMessage._40623113_b0ef_41d1_9617_606a9df49a29, /* TX New Data Bytes */ message.TxNewDataBytes );
			// TX New Data Frames =
			formatData.AddField( _FormatMessage._3f770328_fcbd_4b5d_9b0d_af1c0d6a8d47, /* TX New Data Frames */ message.TxNewDataFrames );
			// TX Total Bytes =
			formatData.AddField( _FormatMessage._8a3fd8f5_47ca_41c4_b626_18030214aace, /* TX Total Bytes */ message.TxTotalBytes );
			// TX Total Frames =
			formatData.AddField( _FormatMessage._c06ca07f_f799_4342_a8c8_fa81f4c534b1, /* TX Total Frames */ message.TxTotalFrames );
			// TX First Data Unit =
			formatData.AddField( _FormatMessage._a0e23d59_8b04_41c8_a2a9_4f78be76f632, /* TX First Data Unit */ message.TxFirstDataUnit );
			// TX Last Data Unit =
			formatData.AddField( _FormatMessage._80cbd07f_a430_4057_af59_eb18c984fef1, /* TX Last Data Unit */ message.TxLastDataUnit );
			// Resets =
			formatData.AddField( _FormatMessage._f5bbbe98_1d6d_4121_ba72_8218e36122b8, /* Resets */ message.Resets );
			// Reset Request Count - AT =
			formatData.AddField( _FormatMessage._b9706646_697a_4c36_9de7_abbe722cec8c, /* Reset Request Count - AT */ message.ResetRequestCountAT );
			// Reset Ack Count - AN =
			formatData.AddField( _FormatMessage._a75dd544_a2ea_49c5_b48b_728de57d02c4, /* Reset Ack Count - AN */ message.ResetAckCountAN );
			// Reset Request Count - AN =
			formatData.AddField( _FormatMessage._13bdee35_5e45_4786_a079_d15d338afe1f, /* Reset Request Count - AN */ message.ResetRequestCountAN );
			/* ==========================================================================================
			 * 
			 * End of Managed Properties and Formatting
			 * 
			 * ==========================================================================================
			 */
		}
		/// <summary>
		/// Formats the message given and writes the output to the <see cref="Framework.Text.FormatData"/>.
		/// </summary>
		/// <param name="message">The <see cref="NORRIRA.DataModel.Message"/> to format.</param>
		/// <param name="formatData">The <see cref="Framework.Text.FormatData"/> to format the message to.</param>
		public static bool FormatMessage( NORRIRA.DataModel.Message message, Framework.Text.FormatData formatData , Framework.Text.TextDecoderContext context)
		{
			bool handled = false;
			NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoEnhMRlpRevStatistics tmsg = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoEnhMRlpRevStatistics;
			if ( tmsg != null )
			{
				FormatMessage( tmsg, formatData , context );
				handled = true;
			}

			return handled;
		}
	}
}
