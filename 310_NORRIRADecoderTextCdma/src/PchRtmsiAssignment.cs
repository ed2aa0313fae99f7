using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Text;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Cdma
{
	/// <summary>
	/// Adds value text, name and formatting functions to the generated partial <see cref="NORRIRA.Decoder.Messages.Cdma.PchRtmsiAssignment"/>.
	/// </summary>
	/// <remarks>
	/// This is generated code. Any changes made here will be lost when the code is regenerated.<para/>
	/// The name and formatting is generated from: Cdma2000/Text/PchRtmsiAssignment.cs
	/// </remarks>
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	[DisplayName( "R TMSI Assignment" )]
	[Message( MessageIdentity.RTMSI_ASSIGNMENT )]
	public static class PchRtmsiAssignment
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchRtmsiAssignment message,  FormatData formatData, TextDecoderContext context)
		{
			if ( message.TryDecodeMessage () )
			{
				String tmp;
				MethodInfo FormatLayer2Message = TextUtility.GetFormatMessageMethod ( "Layer2Messages", Assembly.GetExecutingAssembly () );

				if ( FormatLayer2Message != null )
					FormatLayer2Message.Invoke ( null, new object[] { message, formatData, context } );

				IeConditionalCdmaLayer2PagingHeader.FormatIE ( message.layer2Block, formatData, context );
				formatData.AddField ( "R_TMSI_INCL", message.R_TMSI_INCL );

				formatData.AddField ( "R_TMSI_ZONE_LEN", message.R_TMSI_ZONE_LEN );

				tmp = string.Empty;

				if ( message.R_TMSI_ZONE_ARRAY != null )
				{
					formatData.BeginArray ( "R_TMSI_ZONE_ARRAY", string.Empty );

					foreach ( byte element in message.R_TMSI_ZONE_ARRAY )
					{
						tmp = string.Format ( "[{0}]", element );

						formatData.BeginArrayItem ( tmp );
						formatData.EndArrayItem ();
					}
					formatData.EndArray ();
				}

				formatData.AddField ( "R_TMSI", message.R_TMSI_CODE );
				formatData.AddField ( "R_TMSI_EXP", message.R_TMSI_EXP_PRD );
				formatData.AddField ( "ZONE_INFO_INCL", message.ZONE_INFO_INCL );
				formatData.AddField ( "TOT_R_TMSI_ZONES", message.TOT_R_TMSI_ZONES );
				formatData.AddField ( "R_PREV_ZONE_PRD", message.R_PREV_ZONE_PRD );

				IeConditionalCrc30Bits.FormatIE ( message.CRC, formatData, context );
			}
		}

		/// <summary>
		/// Formats the text for Message in BTXT format
		/// </summary>
		/// <param name="message">Message to format</param>
		/// <param name="formatData">The format data to store formatted string</param>
		/// <param name="context">The text decoder context</param>
		/// <returns>True if message formatted successfully</returns>
		public static bool FormatMessage(Message message,  FormatData formatData, TextDecoderContext context)
		{
			bool success = false;

			NORRIRA.Decoder.Messages.Cdma.PchRtmsiAssignment decodedMessage = message as NORRIRA.Decoder.Messages.Cdma.PchRtmsiAssignment;

			if ( decodedMessage != null )
			{
				FormatMessage ( decodedMessage, formatData, context );
				success = true;
			}

			return success;
		}
	}
}
