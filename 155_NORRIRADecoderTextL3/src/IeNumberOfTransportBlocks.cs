using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	using DM=NORRIRA.DataModel;

	/// <summary>
	/// Formatting support for IeNumberOfTransportBlocks
	/// </summary>
	// EMPSL UserCodeRegionStart "usings"
	// EMPSL UserCodeRegionEnd
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeNumberOfTransportBlocks
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNumberOfTransportBlocks ie, FormatData formatData, TextDecoderContext context)
		{
			// EMPSL UserCodeRegionStart "FormatIE"
			string strChoice = string.Empty;
			if( ie._choice_2 == 0 )
			{
				strChoice = @"zero";
			}
			else if( ie._choice_2 == 1 )
			{
				strChoice = @"one";
			}
			else if( ie._choice_2 == 2 )
			{
				strChoice = @"small";
			}
			else if( ie._choice_2 == 3 )
			{
				strChoice = @"large";
			}
			else
			{
				strChoice = "ERROR Unknown choice";
			}
			formatData.AddField( "NumberOfTransportBlocks", strChoice );
			if( ie.Optionalzero != null )
			{
			}
			if( ie.Optionalone != null )
			{
			}
			if( ie.Optionalsmall_ != null )
			{
				formatData.AddField( "small", ie.Optionalsmall_ );
			}
			if( ie.Optionallarge != null )
			{
				formatData.AddField( "large", ie.Optionallarge );
			}
			// EMPSL UserCodeRegionEnd
		}
		
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeNumberOfTransportBlocks ie )
		{
			// EMPSL UserCodeRegionStart "GetValueText"
			string strRetVal = string.Empty;
			return strRetVal;
			// EMPSL UserCodeRegionEnd
		}
		
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeNumberOfTransportBlocks ie )
		{
			// EMPSL UserCodeRegionStart "GetName"
			return "NumberOfTransportBlocks";
			// EMPSL UserCodeRegionEnd
		}
		
		// EMPSL UserCodeRegionStart "methods"
		// EMPSL UserCodeRegionEnd
	}
}
