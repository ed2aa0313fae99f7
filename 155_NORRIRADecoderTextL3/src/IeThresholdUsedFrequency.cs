using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	using DM=NORRIRA.DataModel;

	/// <summary>
	/// Formatting support for IeThresholdUsedFrequency
	/// </summary>
	// EMPSL UserCodeRegionStart "usings"
	// EMPSL UserCodeRegionEnd
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeThresholdUsedFrequency
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeThresholdUsedFrequency ie, FormatData formatData, TextDecoderContext context)
		{
			// EMPSL UserCodeRegionStart "FormatIE"
			// EMPSL UserCodeRegionEnd
		}
		
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeThresholdUsedFrequency ie )
		{
			// EMPSL UserCodeRegionStart "GetValueText"
			string strRetVal = string.Empty;
			strRetVal = string.Format( "{0}", ie.ThresholdUsedFrequency );
			return strRetVal;
			// EMPSL UserCodeRegionEnd
		}
		
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeThresholdUsedFrequency ie )
		{
			// EMPSL UserCodeRegionStart "GetName"
			return "ThresholdUsedFrequency";
			// EMPSL UserCodeRegionEnd
		}
		
		// EMPSL UserCodeRegionStart "methods"
		// EMPSL UserCodeRegionEnd
	}
}
