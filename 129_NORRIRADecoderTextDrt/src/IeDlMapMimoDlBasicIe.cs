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
    public static class IeDlMapMimoDlBasicIe {
		
		public static void FormatIE( this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlBasicIe ie, FormatData formatData, TextDecoderContext context ) {				
			formatData.AddField( Labels.IeDlMapMimoDlBasicIe_Diuc, ie.Diuc);
			formatData.AddField( Labels.IeDlMapMimoDlBasicIe_ExtendedDiuc, ie.ExtendedDiuc);
			formatData.AddField( Labels.IeDlMapMimoDlBasicIe_Length, ie.Length);
			formatData.AddField( Labels.IeDlMapMimoDlBasicIe_NumRegion, ie.NumRegion);
			formatData.AddField( Labels.IeDlMapMimoDlBasicIe_numberOfRegionDataBasic, ie.numberOfRegionDataBasic);
			{
				string indexIndicator = string.Empty;
				if( ie.DlMapRegionDataBasicList != null ) {
					formatData.BeginArray( Labels.IeDlMapMimoDlBasicIe_DlMapRegionDataBasicList, string.Empty);
					foreach( NORRIRA.Decoder.Messages.Drt.IeDlMapRegionDataBasic data  in ie.DlMapRegionDataBasicList) {
						formatData.BeginArrayItem( indexIndicator );
						formatData.BeginIE( IeDlMapRegionDataBasic.GetName(data), IeDlMapRegionDataBasic.GetValueText(data) );
						IeDlMapRegionDataBasic.FormatIE( data, formatData, context );
						formatData.EndIE( );
						formatData.EndArrayItem( );
					}
					formatData.EndArray( );
				}
			}
		} //FormatIE()
		
		public static string GetValueText( this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlBasicIe ie ) {
			return string.Empty;
		} //GetValueText()
				
		public static string GetName( this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlBasicIe ie ) {
			return Labels.IeDlMapMimoDlBasicIe_Name;
		} //GetName()
				
    } //class
}
