using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text;
using System.ComponentModel;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	/// <summary>
	/// Text decoder for message instances of the Qualcomm.QualcommUmtsUlVocoderVersion2 message.
	/// </summary>
	[Message( MessageIdentity.UmtsUplinkVocoderPacket )]
	[DisplayName( "UMTS UL Vocoder Ver2" )]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommUmtsUlVocoderVersion2
	{
		private static void FormatMessage( NORRIRA.Decoder.Messages.Qualcomm.QualcommUmtsUlVocoderVersion2 message, FormatData formatData, TextDecoderContext context )
		{
			if( message.TryDecodeMessage() )
			{
				System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod( "FormatMessage", System.Reflection.Assembly.GetExecutingAssembly() );
				if( formatMessageMethod != null )  formatMessageMethod.Invoke (null, new object[] { message, formatData, context } );
				formatData.AddField( "Vocoder Mode", String.Format( "{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.VocoderModeTableTable.Lookup(message.VocoderMode)) );
				string str1 = String.Empty;
				if( message.OptionalAmr!= null )
				{
					str1 = String.Empty;
					str1 = String.Format( "{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.FrameRateAmrTable.Lookup(message.OptionalAmr.FrameRate));
					formatData.AddField( "Frame Rate", str1 ); 
				}			
				string str2 = String.Empty;
				if( message.OptionalAmr!= null )
				{
					str2 = String.Format( "{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.FrameTypeAmrTxTable.Lookup(message.OptionalAmr.FrameType));
					formatData.AddField( "Frame Type", str2 );
				}
				string str3 = String.Empty;
				if( message.OptionalAmrWb!= null )
				{
					str3 = String.Format( "{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.FrameRateAmrWbTable.Lookup(message.OptionalAmrWb.FrameRate)); 
					formatData.AddField( "Frame Rate", str3 );
				}			
				string str4 = String.Empty;
				if( message.OptionalAmrWb!= null )
				{
					str4 = String.Format( "{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.FrameTypeAmrTxTable.Lookup(message.OptionalAmrWb.FrameType));
					formatData.AddField( "Frame Type", str4 );
				}
				if( message.OptionalEfrFr!= null )
					formatData.AddField( "Frame Type", String.Format( "{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.EFR_FR_FrameTypeTable.Lookup(message.OptionalEfrFr.EFR_FR_FrameType)) );
				if( message.OptionalHalfRate!= null )
				{
					string str6;
					if( message.OptionalHalfRate.HRFrameTypeUL == 0 )
						str6 = "Speech Frame";
					else if( message.OptionalHalfRate.HRFrameTypeUL == 1 )
						str6 = "Frame for a lost AMR speech block";
					else
						str6 = "Frame For a Valid SID";
					formatData.AddField( "Frame Type", str6 );
					string str5 = String.Empty;
					str5 = String.Format( "{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.HRStatusFlagTableTable.Lookup(message.OptionalHalfRate.HRStatusFlag1));
					formatData.AddField( "HR Status Flag", str5 );
					str6 = String.Empty;
					str6 = String.Format( "{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.HRStatusFlagTableTable.Lookup(message.OptionalHalfRate.HRStatusFlag2));
					formatData.AddField( "HR Status Flag", str6 );
				}	
			}
		}
		/// <summary>
		/// Attempts to decode a message and formats it if successful by adding it's data items to a decoded data list.
		/// </summary>
		/// <param name="message">The message to format</param>
		/// <param name="formatData">A list of FormatData objects where the newly formatted data item will be added</param>
		/// <param name="context">The information about the context surrounding this message.  This includes
		/// any additional information that might add value to displaying the message such as the state
		/// of a state-machine.</param>
		/// <returns>True if the message was decoded successfully, false otherwise</returns>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Qualcomm.QualcommUmtsUlVocoderVersion2 currentMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommUmtsUlVocoderVersion2;
			if( currentMessage!= null )
			{
				FormatMessage( currentMessage, formatData, context );
				result = true;
			}
			return result;
		}		
	}
}
