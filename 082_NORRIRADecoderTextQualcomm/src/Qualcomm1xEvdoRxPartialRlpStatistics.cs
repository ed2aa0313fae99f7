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
	/// Represents text formatter for the Qualcomm1xEvdoRxPartialRlpStatistics message.
	/// </summary>
	[Message( (NORRIRA.IdentityRepository.MessageIdentity)27010 )]
	[DisplayName( "EV-DO Rx Partial RLP Statistics" )]
	[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
	public static class Qualcomm1xEvdoRxPartialRlpStatistics
	{
		private static void FormatMessage( NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRxPartialRlpStatistics message, NORRIRA.Decoder.Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context )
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
			// Header Length (bits) =
			formatData.AddField( _FormatMessage._a8cb3d31_6f98_42f8_a459_c392b34a187f, /* Header Length (bits) */ message.HeaderLength );
			// Service ID =
			formatData.AddField( _FormatMessage._d64f1298_3f97_4a86_8bbd_cab4ee35b59f, /* Service ID */ message.ServiceId );
			// Num Packets =
			formatData.AddField( _FormatMessage._b2dc0acf_8d69_462b_9b66_93e2788c2639, /* Num Packets */ message.NumPackets );
			string arrayType;
			// Packets[ label ] list
			if ( message.PacketInfo != null )
			{
				arrayType = string.Empty;
				// Packets[ label ] =
				formatData.BeginArray( _FormatMessage._79ab71a3_2ace_45bd_bf59_574b4eddd67a, /* Packets[ label ] */ string.Empty );
				foreach ( NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRxPartialRlpStatistics.PacketInfoElement item in message.PacketInfo )
				{
					formatData.BeginArrayItem( arrayType );
					if ( true )
					{
						// Frame Segment Info =
						IeQualcommRxPartialRlpPacketInfo.FormatIE( item.info, formatData, context );
						// Relative Timestamp =
						formatData.AddField( _FormatMessage._92a2fde5_8f79_48ff_9afe_b3b08c34eda1, /* Relative Timestamp */ item.TimeReference );
						// Partial Packet (HEX) =
						formatData.BeginIE( _FormatMessage._17335656_30ba_4604_8c1a_736d348aefee, /* Partial Packet (HEX) */ NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText( item.PartialPacket ) );
						NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE( item.PartialPacket, formatData, context );
						formatData.EndIE();
					}
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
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
			NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRxPartialRlpStatistics tmsg = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRxPartialRlpStatistics;
			if ( tmsg != null )
			{
				FormatMessage( tmsg, formatData , context );
				handled = true;
			}

			return handled;
		}
	}
}
