using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
	public static class IeMBMS_PFLIndex
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_PFLIndex ie, FormatData formatData, TextDecoderContext context)
		{

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_PFLIndex ie)
		{
			string strvaluetext = string.Empty;
			strvaluetext = string.Format("{0}", ie.MBMS_PFLIndex);
			return strvaluetext;
		}
					
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_PFLIndex ie)
		{
			return "MBMS_PFLIndex";
		}
	}
}
