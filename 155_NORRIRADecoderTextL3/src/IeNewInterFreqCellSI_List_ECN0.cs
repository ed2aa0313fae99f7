using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
	/// <summary>
	/// Formatter class for message IeNewInterFreqCellSI_List_ECN0
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeNewInterFreqCellSI_List_ECN0 {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_ECN0 ie, FormatData formatData, TextDecoderContext context)
		{
			string itemNumber = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("NewInterFreqCellSI-List-ECN0",	string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_ECN0 arrayItem in ie._sequence_1)
				{
					formatData.BeginArrayItem(itemNumber);
					NORRIRA.Decoder.Text.L3.IeNewInterFreqCellSI_ECN0.FormatIE(arrayItem, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_ECN0 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_ECN0 ie)
        {
            return "NewInterFreqCellSI_List_ECN0";
        }



	}
}
