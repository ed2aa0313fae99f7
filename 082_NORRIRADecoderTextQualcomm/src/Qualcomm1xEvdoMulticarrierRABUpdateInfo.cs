using System;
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
	[DisplayName("EV-DO Multicarrier RAB Update Info")]
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)27552)]
	public static class Qualcomm1xEvdoMulticarrierRABUpdateInfo
	{
		/// <summary>
		/// Default  formatting for Qualcomm1xEvdoMulticarrierRABUpdateInfo
		/// </summary>
		private static void FormatMessage( NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierRABUpdateInfo message, FormatData formatData, TextDecoderContext context )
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

				formatData.AddField( "SubFrameCount", message.SubFrameCount );

				formatData.AddField( "Num Carriers", message.NumCarriers );

				formatData.BeginIE( NORRIRA.Decoder.Text.Qualcomm.IeQualcomm1xEvdoMulticarrierRABUpdateInfo_Carrier.GetName( message.Carrier ), NORRIRA.Decoder.Text.Qualcomm.IeQualcomm1xEvdoMulticarrierRABUpdateInfo_Carrier.GetValueText( message.Carrier ) );
					NORRIRA.Decoder.Text.Qualcomm.IeQualcomm1xEvdoMulticarrierRABUpdateInfo_Carrier.FormatIE( message.Carrier, formatData, context );
				formatData.EndIE();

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

			NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierRABUpdateInfo unitSpecificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierRABUpdateInfo;
			if( unitSpecificMessage != null )
			{
				FormatMessage( unitSpecificMessage, formatData, context );
				ret = true;
			}

			return ret;
		}
	}
}
