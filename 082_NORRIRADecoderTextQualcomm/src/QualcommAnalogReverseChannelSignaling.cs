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
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)26909)]
	[DisplayName("Undecoded analog reverse channel signalling message")]
	public static class QualcommAnalogReverseChannelSignaling
	{
		/// <summary>
		/// Default  formatting for Qualcomm_AnalogReverseChannelSignaling
		/// </summary>
		private static void FormatMessage( NORRIRA.Decoder.Messages.Qualcomm.QualcommAnalogReverseChannelSignaling message, FormatData formatData, TextDecoderContext context )
		{
			if( message.TryDecodeMessage() )
			{
				// This message has child messages.
				MethodInfo mi = TextUtility.GetFormatMessageMethod( "0x0002750F", Assembly.GetExecutingAssembly() );
				if( mi != null )
				{
					mi.Invoke( null, new object[] { message, formatData, context } );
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

			NORRIRA.Decoder.Messages.Qualcomm.QualcommAnalogReverseChannelSignaling unitSpecificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommAnalogReverseChannelSignaling;
			if( unitSpecificMessage != null )
			{
				FormatMessage( unitSpecificMessage, formatData, context );
				ret = true;
			}

			return ret;
		}
	}
}
