using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]	
	public static class IeSysInfo3_BcchScheduling
	{		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfo3_BcchScheduling ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Where", string.Format("((FN div 51) mod 8 = 4 and (((FN div 51 div 8) mod ({0} + 1)) = 0", ie.where));

		}		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfo3_BcchScheduling ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfo3_BcchScheduling ie)
		{
			return "BCCH scheduling";
		}
	}
}
