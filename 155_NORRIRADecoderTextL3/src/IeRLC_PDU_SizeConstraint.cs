using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	using DM=NORRIRA.DataModel;

	/// <summary>
	/// Formatting support for IeRLC_PDU_SizeConstraint
	/// </summary>
	// EMPSL UserCodeRegionStart "usings"
	// EMPSL UserCodeRegionEnd
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRLC_PDU_SizeConstraint
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRLC_PDU_SizeConstraint ie, FormatData formatData, TextDecoderContext context)
		{
			// EMPSL UserCodeRegionStart "FormatIE"
			if( ie.OptionallengthIndicatorSize != null )
			{
				string strlengthIndicatorSize = string.Empty;
				if( ie.OptionallengthIndicatorSize.lengthIndicatorSize == 0 )
				{
					strlengthIndicatorSize = @"size7";
				}
				else if( ie.OptionallengthIndicatorSize.lengthIndicatorSize == 1 )
				{
					strlengthIndicatorSize = @"size15";
				}
				else
				{
					strlengthIndicatorSize = "ERROR Unknown enum";
				}
				formatData.AddField("lengthIndicatorSize", strlengthIndicatorSize);
			}
			formatData.AddField("minRLC-PDU-Size", ie.minRLC_PDU_Size);
			formatData.AddField("largestRLC-PDU-Size", ie.largestRLC_PDU_Size);
			// EMPSL UserCodeRegionEnd
		}
		
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeRLC_PDU_SizeConstraint ie )
		{
			// EMPSL UserCodeRegionStart "GetValueText"
			string strRetVal = string.Empty;
			return strRetVal;
			// EMPSL UserCodeRegionEnd
		}
		
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeRLC_PDU_SizeConstraint ie )
		{
			// EMPSL UserCodeRegionStart "GetName"
			return "RLC_PDU_SizeConstraint";
			// EMPSL UserCodeRegionEnd
		}
		
		// EMPSL UserCodeRegionStart "methods"
		// EMPSL UserCodeRegionEnd
	}
}
