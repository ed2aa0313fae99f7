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
    public static class IePreambleIndexVector {
		
		public static void FormatIE( this NORRIRA.Decoder.Messages.Drt.IePreambleIndexVector ie, FormatData formatData, TextDecoderContext context ) {				
			formatData.AddField( Labels.IePreambleIndexVector_nrPI, ie.nrPI);
			{
				string indexIndicator = string.Empty;
				if( ie.PreambleIndexes != null ) {
					formatData.BeginArray( Labels.IePreambleIndexVector_PreambleIndexes, string.Empty);
					foreach( ushort preambleIndex in ie.PreambleIndexes) {
						indexIndicator = string.Format(Labels.ArrayItem, preambleIndex);
						formatData.BeginArrayItem( indexIndicator);
						formatData.EndArrayItem( );
					}
					formatData.EndArray( );
				}
			}
		} //FormatIE()
		
		public static string GetValueText( this NORRIRA.Decoder.Messages.Drt.IePreambleIndexVector ie ) {
			return string.Empty;
		} //GetValueText()
				
		public static string GetName( this NORRIRA.Decoder.Messages.Drt.IePreambleIndexVector ie ) {
			return Labels.IePreambleIndexVector_Name;
		} //GetName()
				
    } //class
}
