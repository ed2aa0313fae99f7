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
	#region Class HiSiliconPhyDlThroughputInfoRequest

	/// <summary>
	/// Text Decoder, formatter for PHY DL Throughput Info Request.
	/// </summary>
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)")]
	[Message( MessageIdentity.HisiPhyDlThroughputInfoReq)]
	[DisplayName( "Phy DL Throughput Info Request" )]
	public static class HiSiliconPhyDlThroughputInfoRequest
	{
		private static void FormatMessage( NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPhyDlThroughputInfoRequest message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod( "FormatMessage", Assembly.GetExecutingAssembly());
				if( method != null )
				{
					method.Invoke( null, new object[] { message, formatData, context } );
				}
				formatData.AddField( "Message ID",  message.MessageId);
				string strBuff = string.Empty;
				strBuff = string.Format( "0x{0:X4} ({1})", message.StartSwitch, StartSwitch16Table.Lookup(message.StartSwitch));
				formatData.AddField( "Start/Switch", strBuff );
				formatData.AddField( "Report Period",  message.ReportPeriod);
			}
		}

		public static bool FormatMessage( NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPhyDlThroughputInfoRequest decodedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPhyDlThroughputInfoRequest;
			if( decodedMessage != null )
			{
				FormatMessage( decodedMessage, formatData, context );
				formatted = true;
			}
			return formatted;
		}

	}//class HiSiliconPhyDlThroughputInfoRequest

	#endregion

}//namespace NORRIRA.Decoder.Text.HiSilicon
