using System.CodeDom.Compiler;
using System.Reflection;
using System.Text;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Cdma
{
	/// <summary>
	/// Adds value text, name and formatting functions to the generated partial <see cref="NORRIRA.Decoder.Messages.Cdma.PchAnsi41SystemParameters"/>.
	/// </summary>
	/// <remarks>
	/// This is generated code. Any changes made here will be lost when the code is regenerated.<para/>
	/// The name and formatting is generated from: Cdma2000/Text/PchAnsi41SystemParameters.cs
	/// </remarks>
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	[DisplayName( "ANSI-41 System Parameters" )]
	[Message( MessageIdentity.RECORD_INFO_PACKET_PCH_ANSI41_SYSTEM_PARAMETER )]
	public static class PchAnsi41SystemParameters
	{
		/// <summary>
		/// Formats the decoded message.
		/// </summary>
		/// <param name="message">The decoded message.</param>
		/// <param name="formatData">The formattable output.</param>
		/// <param name="context">The decoding and formatting context.</param>
		private static void FormatMessage ( NORRIRA.Decoder.Messages.Cdma.PchAnsi41SystemParameters message, FormatData formatData, TextDecoderContext context )
		{
			if ( message.TryDecodeMessage () )
			{
				StringBuilder tmpString = new StringBuilder ();
				MethodInfo FormatLayer2Message = TextUtility.GetFormatMessageMethod ( "Layer2Messages", Assembly.GetExecutingAssembly () );

				if ( FormatLayer2Message != null )
					FormatLayer2Message.Invoke ( null, new object[] { message, formatData, context } );

				formatData.AddField ( "PILOT_PN",       message.PILOT_PN );
				formatData.AddField ( "CONFIG_MSG_SEQ", message.CONFIG_MSG_SEQ );
				formatData.AddField ( "SID",            message.SID );
				formatData.AddField ( "NID",            message.NID );

				formatData.AddField ( "PACKET_ZONE_ID", message.PACKET_ZONE_ID );

				formatData.AddField ( "REG_ZONE",       message.REG_ZONE );
				formatData.AddField ( "TOTAL_ZONES",    message.TOTAL_ZONES );

				formatData.AddField ( "ZONE_TIMER",      string.Format ( "0x{0} ({1})", message.ZONE_TIMER, Tables.ZONE_TIMERTable.Lookup ( message.ZONE_TIMER ) ) );

				formatData.AddField ( "MULT_SIDS",  message.MULT_SIDS );
				formatData.AddField ( "MULT_NIDS",  message.MULT_NIDS );

				formatData.AddField ( "HOME_REG",   message.HOME_REG );

				formatData.AddField ( "FOR_SID_REG", message.FOR_SID_REG );
				formatData.AddField ( "FOR_NID_REG", message.FOR_NID_REG );
				formatData.AddField ( "POWER_UP_REG", message.POWER_UP_REG );
				formatData.AddField ( "POWER_DOWN_REG", message.POWER_DOWN_REG );

				formatData.AddField ( "PARAMETER_REG", message.PARAMETER_REG );

				formatData.AddField ( "REG_PRD", message.REG_PRD );

				formatData.AddField ( "DIST_REG_INCL", message.DIST_REG_INCL ); // Distance Based Registration Parameters Included

				if ( message.OptionalINCL_DIST_REG_INCL != null )
				{
					formatData.AddField ( "REG_DIST", message.OptionalINCL_DIST_REG_INCL.REG_DIST );
				}

				formatData.AddField ( "DELETE_FOR_TMSI", message.DELETE_FOR_TMSI );

				formatData.BeginIE ( IeUSE_TMSI_and_PREF_MSID_TYPE.GetName ( message.USE_TMSI_and_PREF_MSID_TYPE ), IeUSE_TMSI_and_PREF_MSID_TYPE.GetValueText ( message.USE_TMSI_and_PREF_MSID_TYPE ) );
				IeUSE_TMSI_and_PREF_MSID_TYPE.FormatIE ( message.USE_TMSI_and_PREF_MSID_TYPE, formatData, context );
				formatData.EndIE ();

				formatData.AddField ( "TMSI_ZONE_LEN", message.TMSI_ZONE_LEN );

				if ( message.TMSI_ZONE_ARRAY != null )
				{
					foreach ( byte zone in message.TMSI_ZONE_ARRAY )
						tmpString.Append ( string.Format ( "[{0}]", zone ) );
				}

				string tmp = tmpString.ToString ();

				if ( message.TMSI_ZONE_ARRAY != null )
				{
					formatData.BeginArray ( "TMSI_ZONE_ARRAY", tmp );
					formatData.EndArray ();
				}

				formatData.AddField ( "IMSI_T_SUPPORTED", message.IMSI_T_SUPPORTED );

				formatData.AddField ( "MAX_NUM_ALT_SO", message.MAX_NUM_ALT_SO );

				formatData.AddField ( "AUTO_MSG_SUPPORTED", message.AUTO_MSG_SUPPORTED ); // Autonomous Registration Messages Acceptance

				if ( message.OptionalINCL_AUTO_MSG_SUPPORTED != null )
				{
					formatData.AddField ( "AUTO_MSG_INTERVAL", message.OptionalINCL_AUTO_MSG_SUPPORTED.AUTO_MSG_INTERVAL );
				}

				formatData.AddField ( "OTHER_INFO_INCL", message.OTHER_INFO_INCL ); // Base Identification and Security Parameters Included

				if ( message.OptionalINCL_OTHER_INFO_INCL != null )
				{
					formatData.AddField ( "BASE_ID", message.OptionalINCL_OTHER_INFO_INCL.BASE_ID );
					formatData.AddField ( "GALSAREN", message.OptionalINCL_OTHER_INFO_INCL.GALSAREN );
					formatData.AddField ( "IMSI_11_12", message.OptionalINCL_OTHER_INFO_INCL.IMSI_11_12 );
					formatData.AddField ( "BROADCAST_GPS_ASST", message.OptionalINCL_OTHER_INFO_INCL.BROADCAST_GPS_ASST );

					formatData.BeginIE ( IeSIG_ENCRYPT_SUP.GetName ( message.OptionalINCL_OTHER_INFO_INCL.SIG_ENCRYPT_SUP ), IeSIG_ENCRYPT_SUP.GetValueText ( message.OptionalINCL_OTHER_INFO_INCL.SIG_ENCRYPT_SUP ) );
					IeSIG_ENCRYPT_SUP.FormatIE ( message.OptionalINCL_OTHER_INFO_INCL.SIG_ENCRYPT_SUP, formatData, context );
					formatData.EndIE ();
				}

				formatData.AddField ( "CS_SUPPORTED", message.CS_SUPPORTED ); // Circuit Services

				formatData.AddField ( "MS_INIT_POS_LOC_SUP_IND", message.MS_INIT_POS_LOC_SUP_IND );

				IeConditionalCrc30Bits.FormatIE ( message.CRC, formatData, context );
			}
		}

		/// <summary>
		/// Formats the text for Message in BTXT format
		/// </summary>
		/// <param name="message">Message to format</param>
		/// <param name="formatData">The format data to store formatted string</param>
		/// <param name="context">The text decoder context</param>
		/// <returns>
		/// True if message formatted successfully
		/// </returns>
		public static bool FormatMessage(Message message,  FormatData formatData, TextDecoderContext context)
		{
			bool success = false;

			NORRIRA.Decoder.Messages.Cdma.PchAnsi41SystemParameters decodedMessage = message as NORRIRA.Decoder.Messages.Cdma.PchAnsi41SystemParameters;

			if ( decodedMessage != null )
			{
				FormatMessage ( decodedMessage, formatData, context );
				success = true;
				return success;
			}

			return success;
		}
	}
}
