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
    public static class IeSampling {
		
		public static void FormatIE( this NORRIRA.Decoder.Messages.Drt.IeSampling ie, FormatData formatData, TextDecoderContext context ) {				
			formatData.BeginIE( Labels.IeSampling_na, NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.na));
			NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.na, formatData, context);
			formatData.EndIE();
		} //FormatIE()
		
		public static string GetValueText( this NORRIRA.Decoder.Messages.Drt.IeSampling ie ) {
			return string.Empty;
		} //GetValueText()
				
		public static string GetName( this NORRIRA.Decoder.Messages.Drt.IeSampling ie ) {
			return Labels.IeSampling_Name;
		} //GetName()
				
    } //class
}
