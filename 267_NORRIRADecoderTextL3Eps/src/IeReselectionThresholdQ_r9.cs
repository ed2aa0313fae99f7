namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.Decoder.Framework.Text;
	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeReselectionThresholdQ_r9
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeReselectionThresholdQ_r9 ie, FormatData formatData, TextDecoderContext context)
		{}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeReselectionThresholdQ_r9 ie)
		{
			string value = string.Empty;
			value = string.Format("{0}", ie.ReselectionThresholdQ_r9);
			return value;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeReselectionThresholdQ_r9 ie)
		{
			return "ReselectionThresholdQ_r9";
		}
	}
}
