namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
   	using NORRIRA.Decoder.Text.SharedUtility.Tables;
   
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCcnSupportDescriptionStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCcnSupportDescriptionStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Number_Cells", ie.Number_Cells);
            string arrayTitle = string.Empty;
            if (ie.CCN_SUPPORTEDList != null)
            {
                formatData.BeginArray("CCN Supported", string.Empty);
                foreach (var item in ie.CCN_SUPPORTEDList)
                {
                    arrayTitle = string.Format("({0}) {1}", item, CCN_SUPPORTEDTable.Lookup(item));
                    formatData.BeginArrayItem(arrayTitle);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCcnSupportDescriptionStruct ie)
        {
            string result = string.Empty;
            return result;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCcnSupportDescriptionStruct ie)
        {
            return "CCN Support Description Struct";
        }	
    }
}
