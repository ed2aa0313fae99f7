using System.CodeDom.Compiler;
using System.Reflection;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.Cdma.Tables;

namespace NORRIRA.Decoder.Text.Cdma
{
	/// <summary>
	/// Adds value text, name and formatting functions to the generated partial <see cref="NORRIRA.Decoder.Messages.Cdma.PchSecurityModeCommand"/>.
	/// </summary>
	/// <remarks>
	/// This is generated code. Any changes made here will be lost when the code is regenerated.<para/>
	/// The name and formatting is generated from: Cdma2000/Text/PchSecurityModeCommand.cs
	/// </remarks>
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	[DisplayName( "Security Mode Command" )]
	[Message( MessageIdentity.RECORD_INFO_PACKET_PCH_SECURITY_MODE_COMMAND )]
	public static class PchSecurityModeCommand
	{
		private static void FormatMessage ( NORRIRA.Decoder.Messages.Cdma.PchSecurityModeCommand message, FormatData formatData, TextDecoderContext context )
		{
			if ( message.TryDecodeMessage () )
			{
				MethodInfo FormatLayer2Message = TextUtility.GetFormatMessageMethod ( "Layer2Messages", Assembly.GetExecutingAssembly () );

				if ( FormatLayer2Message != null )
					FormatLayer2Message.Invoke ( null, new object[] { message, formatData, context } );

				IeConditionalCdmaLayer2PagingHeader.FormatIE ( message.layer2Block, formatData, context );

				formatData.AddField ( "Ciphering and Signalling Integrity Mode", string.Format ( "0x{0} ({1})", message.C_SIG_ENCRYPT_MODE, C_SIG_ENCRYPT_MODETable.Lookup ( message.C_SIG_ENCRYPT_MODE ) ) );

				if ( message.OptionalINCL_ENC_KEY_SIZE != null )
					formatData.AddField ( "Ciphering Key Length", string.Format ( "0x{0} ({1})", message.OptionalINCL_ENC_KEY_SIZE.ENC_KEY_SIZE, ENC_KEY_SIZETable.Lookup ( message.OptionalINCL_ENC_KEY_SIZE.ENC_KEY_SIZE ) ) );

				IeConditionalCrc30Bits.FormatIE ( message.CRC, formatData, context );
			}
		}

		public static bool FormatMessage ( Message message, FormatData formatData, TextDecoderContext context )
		{
			bool success = false;

			NORRIRA.Decoder.Messages.Cdma.PchSecurityModeCommand decodedMessage = message as NORRIRA.Decoder.Messages.Cdma.PchSecurityModeCommand;

			if ( decodedMessage != null )
			{
				FormatMessage ( decodedMessage, formatData, context );
				success = true;
			}

			return success;
		}
	}
}
