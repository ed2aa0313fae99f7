using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3Eps {
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeNeighCellsPerBandclassCDMA2000_r11{
	public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellsPerBandclassCDMA2000_r11 ie, FormatData formatData, TextDecoderContext context)
	{
		formatData.BeginIE("arfcn",
		NORRIRA.Decoder.Text.L3Eps.IeARFCN_ValueCDMA2000.GetValueText(ie.arfcn));
		NORRIRA.Decoder.Text.L3Eps.IeARFCN_ValueCDMA2000.FormatIE(ie.arfcn, formatData, context);
		formatData.EndIE();
		string valueText = string.Empty;
		if ( ie._sequence_1 != null ){
			formatData.BeginArray("element", string.Empty);
			foreach( NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdCDMA2000 item in ie._sequence_1 ){
				valueText = string.Format("{0}", item.PhysCellIdCDMA2000);
				formatData.BeginArrayItem(valueText);
				formatData.EndArrayItem();
			}
			formatData.EndArray();
		}
	}
	public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellsPerBandclassCDMA2000_r11 ie){
		return string.Empty;
	}
	public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellsPerBandclassCDMA2000_r11 ie){
		return "IeNeighCellsPerBandclassCDMA2000_r11";
	}
}
}
