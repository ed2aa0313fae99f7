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
    public static class IeDlMapHarqAckIe {
		
		public static void FormatIE( this NORRIRA.Decoder.Messages.Drt.IeDlMapHarqAckIe ie, FormatData formatData, TextDecoderContext context ) {				
			formatData.AddField( Labels.IeDlMapHarqAckIe_Diuc, ie.Diuc);
			formatData.AddField( Labels.IeDlMapHarqAckIe_Extended2Diuc, ie.Extended2Diuc);
			formatData.AddField( Labels.IeDlMapHarqAckIe_Length, ie.Length);
			formatData.AddField( Labels.IeDlMapHarqAckIe_numberOfBitmap8Type, ie.numberOfBitmap8Type);
			{
				string indexIndicator = string.Empty;
				if( ie.Bitmap8TypeList != null ) {
					formatData.BeginArray( Labels.IeDlMapHarqAckIe_Bitmap8TypeList, string.Empty);
					foreach( NORRIRA.Decoder.Messages.Drt.IeBitmap8Type data  in ie.Bitmap8TypeList) {
						formatData.BeginArrayItem( indexIndicator );
						formatData.BeginIE( IeBitmap8Type.GetName(data), IeBitmap8Type.GetValueText(data) );
						IeBitmap8Type.FormatIE( data, formatData, context );
						formatData.EndIE( );
						formatData.EndArrayItem( );
					}
					formatData.EndArray( );
				}
			}
		} //FormatIE()
		
		public static string GetValueText( this NORRIRA.Decoder.Messages.Drt.IeDlMapHarqAckIe ie ) {
			return string.Empty;
		} //GetValueText()
				
		public static string GetName( this NORRIRA.Decoder.Messages.Drt.IeDlMapHarqAckIe ie ) {
			return Labels.IeDlMapHarqAckIe_Name;
		} //GetName()
				
    } //class
}
