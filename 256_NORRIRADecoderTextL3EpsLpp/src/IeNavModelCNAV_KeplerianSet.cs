using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
	using Messages = NORRIRA.Decoder.Messages.L3EpsLpp;
	///<summary>This class contains Formatting, GetValueText and GetName methods for
	///Messages.L3EpsLpp.IeNavModelCNAV_KeplerianSet</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeNavModelCNAV_KeplerianSet
   {

		///<summary>This method formats the Text.L3EpsLpp.IeNavModelCNAV_KeplerianSet
		///reference object given as input. The formatted output strings are
		///appended to the FormatData given as input.</summary>
		///<param name="formatData">The output filter object, containing the
		///formatted output.</param>
		///<param name="context">The context object for this decoding session</param>
		///<param name="ie">The reference object to be formatted</param>
		public static void FormatIE(this Messages.IeNavModelCNAV_KeplerianSet ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
		{
			formatData.AddField("cnavTop", (ie.cnavTop));
			formatData.AddField("cnavURAindex", (ie.cnavURAindex));
			formatData.AddField("cnavDeltaA", (ie.cnavDeltaA));
			formatData.AddField("cnavAdot", (ie.cnavAdot));
			formatData.AddField("cnavDeltaNo", (ie.cnavDeltaNo));
			formatData.AddField("cnavDeltaNoDot", (ie.cnavDeltaNoDot));
			formatData.AddField("cnavMo", (ie.cnavMo));
			formatData.AddField("cnavE", (ie.cnavE));
			formatData.AddField("cnavOmega", (ie.cnavOmega));
			formatData.AddField("cnavOMEGA0", (ie.cnavOMEGA0));
			formatData.AddField("cnavDeltaOmegaDot", (ie.cnavDeltaOmegaDot));
			formatData.AddField("cnavIo", (ie.cnavIo));
			formatData.AddField("cnavIoDot", (ie.cnavIoDot));
			formatData.AddField("cnavCis", (ie.cnavCis));
			formatData.AddField("cnavCic", (ie.cnavCic));
			formatData.AddField("cnavCrs", (ie.cnavCrs));
			formatData.AddField("cnavCrc", (ie.cnavCrc));
			formatData.AddField("cnavCus", (ie.cnavCus));
			formatData.AddField("cnavCuc", (ie.cnavCuc));
			if(ie.OptionalExtension!=null)
			{
				IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition,formatData, context);
			}
		}

		///<summary>This method returns the value text of the
		///Text.L3EpsLpp.IeNavModelCNAV_KeplerianSet reference object given as input.</summary>
		///<param name="ie">The reference object, whose value text is returned.</param>
		///<returns>The formatted value text string.</returns>
		public static string GetValueText(this Messages.IeNavModelCNAV_KeplerianSet ie)
		{
			return string.Empty;
		}

		///<summary>This method returns the name of the
		///Messages.L3EpsLpp.IeNavModelCNAV_KeplerianSet reference object given as input.</summary>
		///<param name="ie">The Text.L3EpsLpp.IeNavModelCNAV_KeplerianSet reference object</param>
		///<returns>The name of the reference object</returns>
		public static string GetName(this Messages.IeNavModelCNAV_KeplerianSet ie)
		{
			return "NavModelCNAV_KeplerianSet";
		} 
	}
}
