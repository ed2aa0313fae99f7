using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	/* == BandParameters-v1090 Format == */
	/// <summary>
	/// Formats IeBandParameters_v1090.
	/// </summary>
	/// <returns>No return value.</returns>
	/// <param name="ie">IE to format.</param>
	/// <param name="formatData">FormatData object to store formatting data.</param>
	/// <param name="context">TextDecoderContext object to store decode data.</param>
	/// <remarks>Generated from L3Eps format messages.</remarks>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeBandParameters_v1090
	{
	    public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeBandParameters_v1090 ie, FormatData formatData, TextDecoderContext context)
	    {
	        if (ie.OptionalbandEUTRA_v1090 != null) {
	            formatData.BeginIE("bandEUTRA-v1090", IeFreqBandIndicator_v9e0.GetValueText(ie.OptionalbandEUTRA_v1090));
	                IeFreqBandIndicator_v9e0.FormatIE(ie.OptionalbandEUTRA_v1090, formatData, context);
	            formatData.EndIE();
	        }
	        if (ie.OptionalExtension != null) {
	            IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
	        }
	    }
	    public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeBandParameters_v1090 ie)
	    {
	        return string.Empty;
	    }
	    public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeBandParameters_v1090 ie)
	    {
	        return "BandParameters-v1090";
	    }
	}
}
