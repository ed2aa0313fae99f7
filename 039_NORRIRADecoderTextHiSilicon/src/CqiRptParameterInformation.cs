using System;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.HiSilicon
{
	#region Class CqiRptParameterInformation

	/// <summary>
	/// Text Decoder, formatter for CQI Report Parameter Information.
	/// </summary>
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)")]
	[Message( MessageIdentity.HisiCqiRptParameterInfo)]
	[DisplayName( "CQI Report Parameter Information" )]
	public static class CqiRptParameterInformation
	{
		private static void FormatMessage( NORRIRA.Decoder.Messages.HiSilicon.CqiRptParameterInformation message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod( "FormatMessage", Assembly.GetExecutingAssembly());
				if( method != null )
				{
					method.Invoke( null, new object[] { message, formatData, context } );
				}
				string strBuff = string.Empty;
				strBuff = string.Format( "{0}", CqiReportModeTable.Lookup( message.CqiRptMode));
				formatData.AddField( "CQI Report Mode", strBuff);
				formatData.AddField( "CqiPeri_Ri",  message.CqiPeri_Ri);
				formatData.AddField( "CqiPeri_Wb",  message.CqiPeri_Wb);
				formatData.AddField( "CqiPeri_Sb",  message.CqiPeri_Sb);
				formatData.AddField( "Label Length",  message.LabelLen);
				formatData.AddField( "Bp_Num",  message.BpNum);
				formatData.AddField( "K",  message.K);
				formatData.AddField( "Best-M_Num",  message.BestMNum);
				formatData.AddField( "Combination/Rial&Index",  message.CombinationRialIndex);
			}
		}

		public static bool FormatMessage( NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;
			NORRIRA.Decoder.Messages.HiSilicon.CqiRptParameterInformation decodedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.CqiRptParameterInformation;
			if( decodedMessage != null )
			{
				FormatMessage( decodedMessage, formatData, context );
				formatted = true;
			}
			return formatted;
		}

	}//class CqiRptParameterInformation

	#endregion

}//namespace NORRIRA.Decoder.Text.HiSilicon
