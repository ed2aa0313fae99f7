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
	/// IE GNSS-DataBitsSatElement (Text)
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeGNSS_DataBitsSatElement
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_DataBitsSatElement ie, FormatData formatData, TextDecoderContext context)
		{
			#region IE Member Variable Declarations
			#endregion
		
			#region IE Container Loop Declarations
			#endregion
		
			#region IE Member Variable Instantiations
			#endregion

			#region DataFormat (11/02/2016)
			//<PRESERVE>

			formatData.BeginIE("svID", IeSV_ID.GetValueText(ie.svID));
			IeSV_ID.FormatIE(ie.svID, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("gnss_DataBitsSgnList", IeGNSS_DataBitsSgnList.GetValueText(ie.gnss_DataBitsSgnList));
			IeGNSS_DataBitsSgnList.FormatIE(ie.gnss_DataBitsSgnList, formatData, context);
			formatData.EndIE();

			if (ie.OptionalExtension != null)
			{
			    IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
			}
			//</PRESERVE>
			#endregion
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_DataBitsSatElement ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_DataBitsSatElement ie)
		{
			return "GNSS-DataBitsSatElement";
		}
	}
}
