using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	using DM=NORRIRA.DataModel;

	/// <summary>
	/// Formatting support for IeTFCS_InfoForDSCH
	/// </summary>
	// EMPSL UserCodeRegionStart "usings"
	// EMPSL UserCodeRegionEnd
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTFCS_InfoForDSCH
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTFCS_InfoForDSCH ie, FormatData formatData, TextDecoderContext context)
		{
			// EMPSL UserCodeRegionStart "FormatIE"
			string strChoice = string.Empty;
			if( ie._choice_2 == 0 )
			{
				strChoice = @"ctfc2bit";
			}
			else if( ie._choice_2 == 1 )
			{
				strChoice = @"ctfc4bit";
			}
			else if( ie._choice_2 == 2 )
			{
				strChoice = @"ctfc6bit";
			}
			else if( ie._choice_2 == 3 )
			{
				strChoice = @"ctfc8bit";
			}
			else if( ie._choice_2 == 4 )
			{
				strChoice = @"ctfc12bit";
			}
			else if( ie._choice_2 == 5 )
			{
				strChoice = @"ctfc16bit";
			}
			else if( ie._choice_2 == 6 )
			{
				strChoice = @"ctfc24bit";
			}
			else
			{
				strChoice = "ERROR Unknown choice";
			}
			formatData.AddField( "TFCS-InfoForDSCH", strChoice );
			if( ie.Optionalctfc2bit != null )
			{
				formatData.AddField("ctfc2bit", ie.Optionalctfc2bit);
			}
			if( ie.Optionalctfc4bit != null )
			{
				formatData.AddField("ctfc4bit", ie.Optionalctfc4bit);
			}
			if( ie.Optionalctfc6bit != null )
			{
				formatData.AddField("ctfc6bit", ie.Optionalctfc6bit);
			}
			if( ie.Optionalctfc8bit != null )
			{
				formatData.AddField("ctfc8bit", ie.Optionalctfc8bit);
			}
			if( ie.Optionalctfc12bit != null )
			{
				formatData.AddField("ctfc12bit", ie.Optionalctfc12bit);
			}
			if( ie.Optionalctfc16bit != null )
			{
				formatData.AddField("ctfc16bit", ie.Optionalctfc16bit);
			}
			if( ie.Optionalctfc24bit.HasValue )
			{
				formatData.AddField("ctfc24bit", ie.Optionalctfc24bit);
			}
			// EMPSL UserCodeRegionEnd
		}
		
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeTFCS_InfoForDSCH ie )
		{
			// EMPSL UserCodeRegionStart "GetValueText"
			string strRetVal = string.Empty;
			return strRetVal;
			// EMPSL UserCodeRegionEnd
		}
		
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeTFCS_InfoForDSCH ie )
		{
			// EMPSL UserCodeRegionStart "GetName"
			return "TFCS_InfoForDSCH";
			// EMPSL UserCodeRegionEnd
		}
		
		// EMPSL UserCodeRegionStart "methods"
		// EMPSL UserCodeRegionEnd
	}
}
