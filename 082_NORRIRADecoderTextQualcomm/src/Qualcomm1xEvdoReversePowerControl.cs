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
	/// Represents text formatter for the Qualcomm1xEvdoReversePowerControl message.
	/// </summary>
	[Message( (NORRIRA.IdentityRepository.MessageIdentity)26979 )]
	[DisplayName( "EV-DO Reverse Power Control" )]
	[System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
	public static class Qualcomm1xEvdoReversePowerControl
	{
		private static void FormatMessage( NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoReversePowerControl message, NORRIRA.Decoder.Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context )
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
			// Num Records =
			formatData.AddField( _FormatMessage._1192dec9_c047_4aa4_b99a_23d56662201b, /* Num Records */ message.NumRecords );
			string arrayType;
			// Records[ label ] list
			if ( message.Records != null )
			{
				arrayType = string.Empty;
				// Records[ label ] =
				formatData.BeginArray( _FormatMessage._b4ba5961_bf90_445c_a191_373ce5c78403, /* Records[ label ] */ string.Empty );
				foreach ( NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoReversePowerControl.RecordsElement item in message.Records )
				{
					formatData.BeginArrayItem( arrayType );
					if ( true )
					{
						// Rx AGC =
						formatData.BeginIE( _FormatMessage._b2f23185_6ae3_4e09_9494_578ae9f9515a, /* Rx AGC */ IeQualcommPowerValue_dB_x256.GetValueText( item.RxAGC ) );
						IeQualcommPowerValue_dB_x256.FormatIE( item.RxAGC, formatData, context );
						formatData.EndIE();
						// Tx Total Limited =
						formatData.BeginIE( _FormatMessage._61480b37_e3b6_45b1_a4d2_9ce5aa5c49b0, /* Tx Total Limited */ IeQualcommPowerValue_dB_x256.GetValueText( item.TxTotalLimited ) );
						IeQualcommPowerValue_dB_x256.FormatIE( item.TxTotalLimited, formatData, context );
						formatData.EndIE();
						// Tx Adjust =
						formatData.BeginIE( _FormatMessage._600e89b2_46f4_44f5_8431_f929b7796192, /* Tx Adjust */ IeQualcommPowerValue_dB_x256.GetValueText( item.TxAdjust ) );
						IeQualcommPowerValue_dB_x256.FormatIE( item.TxAdjust, formatData, context );
						formatData.EndIE();
						// RPC History =
						formatData.AddField( _FormatMessage._ca9a72ac_d5b7_4701_874f_49a0fea36b66, /* RPC History */ item.RpcHistory );
						// Tx Pilot =
						formatData.BeginIE( _FormatMessage._7972c9d6_b872_408f_9155_293928c6a26f, /* Tx Pilot */ IeQualcommPowerValue_dB_x256.GetValueText( item.TxPilot ) );
						IeQualcommPowerValue_dB_x256.FormatIE( item.TxPilot, formatData, context );
						formatData.EndIE();
						// DRC Channel Gain =
						formatData.AddField( _FormatMessage._bfbb1d64_02fd_49f6_a21b_3d20c4623918, /* DRC Channel Gain */ item.DrcChannelGain );
						// ACK Channel Gain =
						formatData.AddField( _FormatMessage._ab79af32_bfe5_41f5_a053_8e93b3947af3, /* ACK Channel Gain */ item.AckChannelGain );
						// Data Channel Gain =
						formatData.AddField( _FormatMessage._cdd35e9a_89f9_422b_a854_c526195a2b3d, /* Data Channel Gain */ item.DataChannelGain );
						// Pilot Channel Gain =
						formatData.AddField( _FormatMessage._6e1f34eb_cd4d_4170_b407_0794b55cb463, /* Pilot Channel Gain */ item.PilotChannelGain );
						// DRC Lock Period =
						formatData.AddField( _FormatMessage._707a13d3_2f6c_4491_8523_493611b9967a, /* DRC Lock Period */ string.Format( gnga8s.qfuvok("ǜǽǯǳǫǚǲǰǹȌǼȉȆȂǹȏǫȌǯǽǚǷǸǹȍǷǳǺ"), item.DrcLockPeriod, NORRIRA.Decoder.Text.Qualcomm.Tables.QualcommDrcLockPeriodTable.Lookup( item.DrcLockPeriod ) ) );
						// Max Tx Pwr RRI =
						formatData.AddField( _FormatMessage._5522ed71_f905_4b1f_9399_6143d35c2882, /* Max Tx Pwr RRI */ item.MaxTxPwrRRI );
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
			NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoReversePowerControl tmsg = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoReversePowerControl;
			if ( tmsg != null )
			{
				FormatMessage( tmsg, formatData , context );
				handled = true;
			}

			return handled;
		}
	}
}
