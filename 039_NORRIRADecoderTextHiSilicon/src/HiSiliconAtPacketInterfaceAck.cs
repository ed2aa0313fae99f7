using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	#region Class HiSiliconAtPacketInterfaceAck

	/// <summary>
	/// Text Decoder, formatter for AT Packet Interface Ack.
	/// </summary>
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)")]
	[Message( MessageIdentity.HiSiliconAtPacketInterfaceAck)]
	[DisplayName( "AT Packet Interface Ack" )]
	public static class HiSiliconAtPacketInterfaceAck
	{
		private static void FormatMessage( NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAtPacketInterfaceAck message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod( "FormatMessage", Assembly.GetExecutingAssembly());
				if( method != null )
				{
					method.Invoke( null, new object[] { message, formatData, context } );
				}
				formatData.BeginIE( "AT Command Ack Stream", IeAsciiString_8bit.GetValueText( message.AtCommandAckStream));
				IeAsciiString_8bit.FormatIE( message.AtCommandAckStream, formatData, context);
				formatData.EndIE();
			}
		}

		public static bool FormatMessage( NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAtPacketInterfaceAck decodedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconAtPacketInterfaceAck;
			if( decodedMessage != null )
			{
				FormatMessage( decodedMessage, formatData, context );
				formatted = true;
			}
			return formatted;
		}

	}//class HiSiliconAtPacketInterfaceAck

	#endregion

}//namespace NORRIRA.Decoder.Text.HiSilicon
