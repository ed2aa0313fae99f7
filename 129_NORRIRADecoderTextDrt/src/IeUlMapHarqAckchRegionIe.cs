using System.Text;
using System.CodeDom.Compiler;

using EDGE = NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text.Drt;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Drt {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapHarqAckchRegionIe {
		
		public static void FormatIE( this NORRIRA.Decoder.Messages.Drt.IeUlMapHarqAckchRegionIe ie, FormatData formatData, TextDecoderContext context ) {				
			formatData.AddField( Labels.IeUlMapHarqAckchRegionIe_Cid, ie.Cid);
			formatData.AddField( Labels.IeUlMapHarqAckchRegionIe_Uiuc, ie.Uiuc);
			formatData.AddField( Labels.IeUlMapHarqAckchRegionIe_Extended2Uiuc, ie.Extended2Uiuc);
			formatData.AddField( Labels.IeUlMapHarqAckchRegionIe_Length, ie.Length);
			formatData.AddField( Labels.IeUlMapHarqAckchRegionIe_OfdmaSymbolOffset, ie.OfdmaSymbolOffset);
			formatData.AddField( Labels.IeUlMapHarqAckchRegionIe_SubchannelOffset, ie.SubchannelOffset);
			formatData.AddField( Labels.IeUlMapHarqAckchRegionIe_NumOfdmaSymbols, ie.NumOfdmaSymbols);
			formatData.AddField( Labels.IeUlMapHarqAckchRegionIe_NumSubchannels, ie.NumSubchannels);
		} //FormatIE()
		
		public static string GetValueText( this NORRIRA.Decoder.Messages.Drt.IeUlMapHarqAckchRegionIe ie ) {
			return string.Empty;
		} //GetValueText()
				
		public static string GetName( this NORRIRA.Decoder.Messages.Drt.IeUlMapHarqAckchRegionIe ie ) {
			return Labels.IeUlMapHarqAckchRegionIe_Name;
		} //GetName()
				
    } //class
}
