using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
	/// <summary>
	/// Formatter class for message IeMBMS_PTM_RBInformation_CList
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMBMS_PTM_RBInformation_CList {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_PTM_RBInformation_CList ie, FormatData formatData, TextDecoderContext context)
		{
			string itemNumber = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("MBMS-PTM-RBInformation-CList",	string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeMBMS_PTM_RBInformation_C arrayItem in ie._sequence_1)
				{
					formatData.BeginArrayItem(itemNumber);
					NORRIRA.Decoder.Text.L3.IeMBMS_PTM_RBInformation_C.FormatIE(arrayItem, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_PTM_RBInformation_CList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_PTM_RBInformation_CList ie)
        {
            return "MBMS_PTM_RBInformation_CList";
        }



	}
}
