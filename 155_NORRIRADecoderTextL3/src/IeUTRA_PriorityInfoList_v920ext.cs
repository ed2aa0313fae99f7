using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
	public static class IeUTRA_PriorityInfoList_v920ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUTRA_PriorityInfoList_v920ext ie, FormatData formatData, TextDecoderContext context)
		{
			// Optional threshServingLow2
			if (ie.OptionalthreshServingLow2 != null)
			{
				formatData.AddField("threshServingLow2", ie.OptionalthreshServingLow2);
			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUTRA_PriorityInfoList_v920ext ie)
		{
			string strvaluetext = string.Empty;
			
			return strvaluetext;
		}
					
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUTRA_PriorityInfoList_v920ext ie)
		{
			return "UTRA_PriorityInfoList_v920ext";
		}
	}
}
