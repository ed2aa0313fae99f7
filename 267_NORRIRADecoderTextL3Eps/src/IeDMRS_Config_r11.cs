using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
	/* == DMRS-Config-r11 Format == */
	/// <summary>
	/// Formats IeDMRS_Config_r11.
	/// </summary>
	/// <returns>No return value.</returns>
	/// <param name="ie">IE to format.</param>
	/// <param name="formatData">FormatData object to store formatting data.</param>
	/// <param name="context">TextDecoderContext object to store decode data.</param>
	/// <remarks>Generated from L3Eps format messages.</remarks>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDMRS_Config_r11
	{
	    public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeDMRS_Config_r11 ie, FormatData formatData, TextDecoderContext context)
	    {
	            string dmrs_TableAlternative_r11Text = string.Empty;
	            if (ie._choice_2 == 0) {
	                dmrs_TableAlternative_r11Text = "release";
	            } else if (ie._choice_2 == 1) {
	                dmrs_TableAlternative_r11Text = "setup";
	            } else {
	                dmrs_TableAlternative_r11Text = $"Unknown({ie._choice_2})";
	            }
	            formatData.AddField("dmrs-TableAlternative-r11", dmrs_TableAlternative_r11Text);
	            if (ie.Optionalrelease != null) {
	            }
	            if (ie.Optionalsetup != null) {
	                formatData.AddField("scramblingIdentity-r11", ie.Optionalsetup.scramblingIdentity_r11);
	                formatData.AddField("scramblingIdentity2-r11", ie.Optionalsetup.scramblingIdentity2_r11);
	            }
	    }
	    public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeDMRS_Config_r11 ie)
	    {
	        return string.Empty;
	    }
	    public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeDMRS_Config_r11 ie)
	    {
	        return "DMRS-Config-r11";
	    }
	}
}
