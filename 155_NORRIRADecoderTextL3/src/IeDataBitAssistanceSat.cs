namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDataBitAssistanceSat
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeDataBitAssistanceSat ie, FormatData formatData, TextDecoderContext context)
        {
            // satID : DataBitAssistanceSat.satID
            formatData.AddField("satID", ie.satID);

            // dataBitAssistanceSgnList : DataBitAssistanceSat.dataBitAssistanceSgnList
            formatData.BeginIE("dataBitAssistanceSgnList", global::NORRIRA.Decoder.Text.L3.IeDataBitAssistanceSgnList.GetValueText(ie.dataBitAssistanceSgnList));
            global::NORRIRA.Decoder.Text.L3.IeDataBitAssistanceSgnList.FormatIE(ie.dataBitAssistanceSgnList, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeDataBitAssistanceSat ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeDataBitAssistanceSat ie)
        {
            return "DataBitAssistanceSat";
        }
    }
}
