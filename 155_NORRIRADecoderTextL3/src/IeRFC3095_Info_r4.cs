using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	using DM=NORRIRA.DataModel;

	/// <summary>
	/// Formatting support for IeRFC3095_Info_r4
	/// </summary>
	// EMPSL UserCodeRegionStart "usings"
	// EMPSL UserCodeRegionEnd
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRFC3095_Info_r4
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRFC3095_Info_r4 ie, FormatData formatData, TextDecoderContext context)
		{
			// EMPSL UserCodeRegionStart "FormatIE"
			formatData.BeginIE("rohcProfileList", IeROHC_ProfileList_r4.GetValueText(ie.rohcProfileList));
			IeROHC_ProfileList_r4.FormatIE(ie.rohcProfileList, formatData, context);
			formatData.EndIE();
			if( ie.Optionalul_RFC3095 != null )
			{
				formatData.BeginIE("ul-RFC3095", IeUL_RFC3095_r4.GetValueText(ie.Optionalul_RFC3095));
				IeUL_RFC3095_r4.FormatIE(ie.Optionalul_RFC3095, formatData, context);
				formatData.EndIE();
			}
			if( ie.Optionaldl_RFC3095 != null )
			{
				formatData.BeginIE("dl-RFC3095", IeDL_RFC3095_r4.GetValueText(ie.Optionaldl_RFC3095));
				IeDL_RFC3095_r4.FormatIE(ie.Optionaldl_RFC3095, formatData, context);
				formatData.EndIE();
			}
			// EMPSL UserCodeRegionEnd
		}
		
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeRFC3095_Info_r4 ie )
		{
			// EMPSL UserCodeRegionStart "GetValueText"
			string strRetVal = string.Empty;
			return strRetVal;
			// EMPSL UserCodeRegionEnd
		}
		
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeRFC3095_Info_r4 ie )
		{
			// EMPSL UserCodeRegionStart "GetName"
			return "RFC3095_Info_r4";
			// EMPSL UserCodeRegionEnd
		}
		
		// EMPSL UserCodeRegionStart "methods"
		// EMPSL UserCodeRegionEnd
	}
}
