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
    public static class IeUlMapCqichEnhancedAllocIe {
		
		public static void FormatIE( this NORRIRA.Decoder.Messages.Drt.IeUlMapCqichEnhancedAllocIe ie, FormatData formatData, TextDecoderContext context ) {				
			formatData.AddField( Labels.IeUlMapCqichEnhancedAllocIe_Cid, ie.Cid);
			formatData.AddField( Labels.IeUlMapCqichEnhancedAllocIe_Uiuc, ie.Uiuc);
			formatData.AddField( Labels.IeUlMapCqichEnhancedAllocIe_ExtendedUiuc, ie.ExtendedUiuc);
			formatData.AddField( Labels.IeUlMapCqichEnhancedAllocIe_Length, ie.Length);
			formatData.AddField( Labels.IeUlMapCqichEnhancedAllocIe_CqichId, ie.CqichId);
			formatData.AddField( Labels.IeUlMapCqichEnhancedAllocIe_Period, ie.Period);
			formatData.AddField( Labels.IeUlMapCqichEnhancedAllocIe_FrameOffset, ie.FrameOffset);
			formatData.AddField( Labels.IeUlMapCqichEnhancedAllocIe_Duration, ie.Duration);
			formatData.AddField( Labels.IeUlMapCqichEnhancedAllocIe_CqichNum, ie.CqichNum);
			formatData.AddField( Labels.IeUlMapCqichEnhancedAllocIe_numberOfCqichData, ie.numberOfCqichData);
			{
				string indexIndicator = string.Empty;
				if( ie.CqichDataList != null ) {
					formatData.BeginArray( Labels.IeUlMapCqichEnhancedAllocIe_CqichDataList, string.Empty);
					foreach( NORRIRA.Decoder.Messages.Drt.IeUlMapCqichData data  in ie.CqichDataList) {
						formatData.BeginArrayItem( indexIndicator );
						formatData.BeginIE( IeUlMapCqichData.GetName(data), IeUlMapCqichData.GetValueText(data) );
						IeUlMapCqichData.FormatIE( data, formatData, context );
						formatData.EndIE( );
						formatData.EndArrayItem( );
					}
					formatData.EndArray( );
				}
			}
			formatData.AddField( Labels.IeUlMapCqichEnhancedAllocIe_BandAmcPrecoding, ie.BandAmcPrecoding);
			formatData.AddField( Labels.IeUlMapCqichEnhancedAllocIe_NrPrecodersFeedback, ie.NrPrecodersFeedback);
		} //FormatIE()
		
		public static string GetValueText( this NORRIRA.Decoder.Messages.Drt.IeUlMapCqichEnhancedAllocIe ie ) {
			return string.Empty;
		} //GetValueText()
				
		public static string GetName( this NORRIRA.Decoder.Messages.Drt.IeUlMapCqichEnhancedAllocIe ie ) {
			return Labels.IeUlMapCqichEnhancedAllocIe_Name;
		} //GetName()
				
    } //class
}
