using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3EpsLpp
{
	/// <summary>
	/// IE GNSS-SgnMeasElement (Text)
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeGNSS_SgnMeasElement
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SgnMeasElement ie, FormatData formatData, TextDecoderContext context)
		{
			#region IE Member Variable Declarations
			#endregion
		
			#region IE Container Loop Declarations
			#endregion
		
			#region IE Member Variable Instantiations
			#endregion

			#region DataFormat (11/02/2016)
			//<PRESERVE>

			formatData.BeginIE("gnss_SignalID", IeGNSS_SignalID.GetValueText(ie.gnss_SignalID)); 
			IeGNSS_SignalID.FormatIE(ie.gnss_SignalID, formatData, context);
			formatData.EndIE();
			
			int? codePhaseAmbiguity = ie.Optionalgnss_CodePhaseAmbiguity != null ? (int?)ie.Optionalgnss_CodePhaseAmbiguity : null;
			if (codePhaseAmbiguity != null)
			{
			    formatData.AddField("Gnss Codephase Ambiguity", ie.Optionalgnss_CodePhaseAmbiguity);
			}
			formatData.BeginIE("gnss_SatMeasList", IeGNSS_SatMeasList.GetValueText(ie.gnss_SatMeasList));
			IeGNSS_SatMeasList.FormatIE(ie.gnss_SatMeasList, formatData, context);
			formatData.EndIE();

			if (ie.OptionalExtension != null)
			{
			    IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
			}
			//</PRESERVE>
			#endregion
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SgnMeasElement ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_SgnMeasElement ie)
		{
			return "GNSS-SgnMeasElement";
		}
	}
}
