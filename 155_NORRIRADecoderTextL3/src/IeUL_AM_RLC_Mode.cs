using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using Dm = NORRIRA.Decoder.Messages.L3;
using ES = NORRIRA.Decoder.Text.L3;
using T3 = NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUL_AM_RLC_Mode
	{
		public static void FormatIE( this Dm.IeUL_AM_RLC_Mode ie, FormatData formatData, TextDecoderContext context )
		{
			formatData.BeginIE("transmissionRLC-Discard", IeTransmissionRLC_Discard.GetValueText(ie.transmissionRLC_Discard)); ES.IeTransmissionRLC_Discard.FormatIE( ie.transmissionRLC_Discard, formatData, context );  formatData.EndIE();
			string _transmissionWindowSize = string.Empty;
			_transmissionWindowSize = string.Format("{0}", T3.TransmissionWindowSizeTable.Lookup(ie.transmissionWindowSize));
			formatData.AddField("transmissionWindowSize", _transmissionWindowSize);
			string _timerRST = string.Empty;
			_timerRST = string.Format("{0}", T3.TimerRSTTable.Lookup(ie.timerRST));
			formatData.AddField("timerRST", _timerRST);
			string _max_RST = string.Empty;
			_max_RST = string.Format("{0}", T3.MaxRSTTable.Lookup(ie.max_RST));
			formatData.AddField("max-RST", _max_RST);
			if ( ie.OptionalpollingInfo != null){
				formatData.BeginIE("pollingInfo", IePollingInfo.GetValueText(ie.OptionalpollingInfo)); ES.IePollingInfo.FormatIE( ie.OptionalpollingInfo, formatData, context );  formatData.EndIE();
			}
		}
		public static string GetValueText(this Dm.IeUL_AM_RLC_Mode ie)
		{
			return string.Empty;
		}
		public static string GetName(this Dm.IeUL_AM_RLC_Mode ie)
		{
			return "UL_AM_RLC_Mode";
		}
	}
}
