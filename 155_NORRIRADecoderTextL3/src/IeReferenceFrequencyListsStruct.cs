namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
   	using NORRIRA.Decoder.Text.SharedUtility.Tables;
   
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeReferenceFrequencyListsStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeReferenceFrequencyListsStruct ie, FormatData formatData, TextDecoderContext context)
        {
            string arrayTitle = string.Empty;
            if (ie.referenceFrequencyList != null)
            {
                formatData.BeginArray("Reference Frequency List", string.Empty);
                foreach (var item in ie.referenceFrequencyList)
                {
                    formatData.BeginArrayItem(arrayTitle);
                    IeReferenceFrequencyStruct.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeReferenceFrequencyListsStruct ie)
        {
            string result = string.Empty;
            return result;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeReferenceFrequencyListsStruct ie)
        {
            return "Reference Frequency Lists";
        }	
    }
}
