namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUnknownPSI_MessageListStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUnknownPSI_MessageListStruct ie, FormatData formatData, TextDecoderContext context)
        {
            string fieldValue;
            
            // List
            if (ie.List != null)
            {
                formatData.BeginArray("List", string.Empty);
                foreach (var anonstructArrayitem in ie.List)
                {
                    fieldValue = string.Format("({0}) {1}", anonstructArrayitem, RLC_MESSAGE_TYPE_DLTable.Lookup(anonstructArrayitem));
                    formatData.BeginArrayItem(fieldValue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            // ADDITIONAL_MSG_TYPE
            formatData.AddField("ADDITIONAL_MSG_TYPE", string.Format("({0}) {1}", ie.ADDITIONAL_MSG_TYPE, ADDITIONAL_MSG_TYPETable.Lookup(ie.ADDITIONAL_MSG_TYPE)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUnknownPSI_MessageListStruct ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUnknownPSI_MessageListStruct ie)
        {
            return "UnknownPSI_MessageListStruct";
        }
	}
}
