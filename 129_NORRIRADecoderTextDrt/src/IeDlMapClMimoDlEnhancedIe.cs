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
    public static class IeDlMapClMimoDlEnhancedIe {
		
		public static void FormatIE( this NORRIRA.Decoder.Messages.Drt.IeDlMapClMimoDlEnhancedIe ie, FormatData formatData, TextDecoderContext context ) {				
			formatData.AddField( Labels.IeDlMapClMimoDlEnhancedIe_Diuc, ie.Diuc);
			formatData.AddField( Labels.IeDlMapClMimoDlEnhancedIe_Extended2Diuc, ie.Extended2Diuc);
			formatData.AddField( Labels.IeDlMapClMimoDlEnhancedIe_Length, ie.Length);
			formatData.AddField( Labels.IeDlMapClMimoDlEnhancedIe_NumRegion, ie.NumRegion);
			formatData.AddField( Labels.IeDlMapClMimoDlEnhancedIe_numberOfDlMapRegionDataClMimo, ie.numberOfDlMapRegionDataClMimo);
			{
				string indexIndicator = string.Empty;
				if( ie.DlMapRegionDataClMimoList != null ) {
					formatData.BeginArray( Labels.IeDlMapClMimoDlEnhancedIe_DlMapRegionDataClMimoList, string.Empty);
					foreach( NORRIRA.Decoder.Messages.Drt.IeDlMapRegionDataClMimo data  in ie.DlMapRegionDataClMimoList) {
						formatData.BeginArrayItem( indexIndicator );
						formatData.BeginIE( IeDlMapRegionDataClMimo.GetName(data), IeDlMapRegionDataClMimo.GetValueText(data) );
						IeDlMapRegionDataClMimo.FormatIE( data, formatData, context );
						formatData.EndIE( );
						formatData.EndArrayItem( );
					}
					formatData.EndArray( );
				}
			}
		} //FormatIE()
		
		public static string GetValueText( this NORRIRA.Decoder.Messages.Drt.IeDlMapClMimoDlEnhancedIe ie ) {
			return string.Empty;
		} //GetValueText()
				
		public static string GetName( this NORRIRA.Decoder.Messages.Drt.IeDlMapClMimoDlEnhancedIe ie ) {
			return Labels.IeDlMapClMimoDlEnhancedIe_Name;
		} //GetName()
				
    } //class
}
