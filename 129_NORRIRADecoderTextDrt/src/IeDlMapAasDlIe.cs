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
    public static class IeDlMapAasDlIe {
		
		public static void FormatIE( this NORRIRA.Decoder.Messages.Drt.IeDlMapAasDlIe ie, FormatData formatData, TextDecoderContext context ) {				
			formatData.AddField( Labels.IeDlMapAasDlIe_Diuc, ie.Diuc);
			formatData.AddField( Labels.IeDlMapAasDlIe_ExtendedDiuc, ie.ExtendedDiuc);
			formatData.AddField( Labels.IeDlMapAasDlIe_Length, ie.Length);
			formatData.AddField( Labels.IeDlMapAasDlIe_OfdmaSymbolOffset, ie.OfdmaSymbolOffset);
			formatData.BeginIE( IePermutationType3Bits.GetName(ie.Permutation), IePermutationType3Bits.GetValueText(ie.Permutation));
			IePermutationType3Bits.FormatIE(ie.Permutation, formatData, context);
			formatData.EndIE();
			formatData.AddField( Labels.IeDlMapAasDlIe_DlPermBase, ie.DlPermBase);
			formatData.AddField( Labels.IeDlMapAasDlIe_DlPreambleConfig, ie.DlPreambleConfig);
			formatData.AddField( Labels.IeDlMapAasDlIe_TimeShiftedPreamble, ie.TimeShiftedPreamble);
			formatData.AddField( Labels.IeDlMapAasDlIe_PrbsId, ie.PrbsId);
			formatData.AddField( Labels.IeDlMapAasDlIe_DiversitySupported, ie.DiversitySupported);
		} //FormatIE()
		
		public static string GetValueText( this NORRIRA.Decoder.Messages.Drt.IeDlMapAasDlIe ie ) {
			return string.Empty;
		} //GetValueText()
				
		public static string GetName( this NORRIRA.Decoder.Messages.Drt.IeDlMapAasDlIe ie ) {
			return Labels.IeDlMapAasDlIe_Name;
		} //GetName()
				
    } //class
}
