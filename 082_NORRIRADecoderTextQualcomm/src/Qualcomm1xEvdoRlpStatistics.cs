using System.ComponentModel;
using System.Text;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	/// <summary>
	/// Represents text formatter for the Qualcomm1xEvdoRlpStatistics message.
	/// </summary>
	[Message( (NORRIRA.IdentityRepository.MessageIdentity)26992 )]
	[DisplayName( "EV-DO RLP Statistics" )]
	[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
	public static class Qualcomm1xEvdoRlpStatistics
	{
		private static void FormatMessage( NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRlpStatistics message, NORRIRA.Decoder.Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context )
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
			// Service ID =
			formatData.AddField( _FormatMessage._97e459a7_e679_41c9_a347_ad004763d6c0, /* Service ID */ message.ServiceID );
			// Reset Time (ticks) =
			formatData.BeginIE( _FormatMessage._1f2fbeda_82b8_4b58_a749_c952da156d4b, /* Reset Time (ticks) */ IeQualcommTimestamp.GetValueText( message.ResetTime ) );
			IeQualcommTimestamp.FormatIE( message.ResetTime, formatData, context );
			formatData.EndIE();
			// Resets =
			formatData.AddField( _FormatMessage._8120dc30_c994_4336_88b9_fcba53375a93, /* Resets */ message.ResetCount );
			// Naks Sent =
			formatData.AddField( _FormatMessage._6f3252d8_a440_4e48_9169_6ea9e051096a, /* Naks Sent */ message.NaksSent );
			// Naks Received =
			formatData.AddField( _FormatMessage._3cd85ca7_345b_4ed5_abab_f885e770645e, /* Naks Received */ message.NaksReceived );
			// TX ReXmit Bytes =
			formatData.AddField( _FormatMessage._9e1bb365_208a_40b8_aa5d_c4603c2739a4, /* TX ReXmit Bytes */ message.TxReXmitBytes );
			// TX New Data Bytes =
			formatData.AddField( _FormatMessage._99fa2568_7566_4d80_9c31_c7f31145a76c, /* TX New Data Bytes */ message.TxNewDataBytes );
			// TX Total Bytes =
			formatData.AddField( _FormatMessage._4c201fe7_05bd_46c3_8ff6_54c6883ac0e7, /* TX Total Bytes */ message.TxTotalBytes );
			// RX ReXmit Bytes =
			formatData.AddField( _FormatMessage._18f33be6_c3ff_4a15_ab37_7516db6aa084, /* RX ReXmit Bytes */ message.RxReXmitBytes );
			// RX New Data Bytes =
			formatData.AddField( _FormatMessage._3e0f9cb7_2823_41b8_8be8_16573a67ae89, /* RX New Data Bytes */ message.RxNewDataBytes );
			// RX Duplicate Bytes =
			formatData.AddField( _FormatMessage._5975dad0_291b_4ebe_ba44_b2a5e9bae33f, /* RX Duplicate Bytes */ message.RxDuplicateBytes );
			// RX Total Bytes =
			formatData.AddField( _FormatMessage._6b17abe4_55eb_49ad_9b59_33cc066f6a3f, /* RX Total Bytes */ message.RxTotalBytes );
			// NAK Timeouts =
			formatData.AddField( _FormatMessage._2abd3964_9e18_411f_b548_a11f338165cc, /* NAK Timeouts */ message.NakTimeouts );
			// AN Reset Request Count =
			formatData.AddField( _FormatMessage._8241311d_e77b_444d_8cf5_b4fb38bfd291, /* AN Reset Request Count */ message.ANResetRequestCount );
			// AT Reset Request Count =
			formatData.AddField( _FormatMessage._5143246c_6458_4131_9fb5_690be07db49d, /* AT Reset Request Count */ message.ATResetRequestCount );
			// AN Reset Ack Count =
			formatData.AddField( _FormatMessage._596ace27_dce7_4500_8cda_f38b24054ba6, /* AN Reset Ack Count */ message.ANResetAckCount );
			// ReXmits Not Found =
			formatData.AddField( _FormatMessage._a10b1b65_03e9_479a_b835_530b92bb6469, /* ReXmits Not Found */ message.ReXmitsNotFound );
			// AN NAK Bytes Requested =
			formatData.AddField( _FormatMessage._cebe5a1f_8595_4766_82e4_3ed8554b140e, /* AN NAK Bytes Requested */ message.ANNakBytesRequested );
			// AT NAK Bytes Requested =
			formatData.AddField( _FormatMessage._d5fbb63b_56ec_45c7_b049_caab3945ac44, /* AT NAK Bytes Requested */ message.ATNakBytesRequested );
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
			NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRlpStatistics tmsg = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRlpStatistics;
			if ( tmsg != null )
			{
				FormatMessage( tmsg, formatData , context );
				handled = true;
			}

			return handled;
		}
	}
}
