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
	/// IE DGNSS-SgnTypeElement (Text)
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeDGNSS_SgnTypeElement
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeDGNSS_SgnTypeElement ie, FormatData formatData, TextDecoderContext context)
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
			formatData.AddField("gnss_StatusHealth", ie.gnss_StatusHealth);
			formatData.BeginIE("dgnss_SatList", IeDGNSS_SatList.GetValueText(ie.dgnss_SatList));
			IeDGNSS_SatList.FormatIE(ie.dgnss_SatList, formatData, context);
			formatData.EndIE();
			if(ie.OptionalExtension != null)
			{
				IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
			}
			//</PRESERVE>
			#endregion
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeDGNSS_SgnTypeElement ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeDGNSS_SgnTypeElement ie)
		{
			return "DGNSS-SgnTypeElement";
		}
	}
}
