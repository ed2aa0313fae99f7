namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSTARTSingle
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSTARTSingle/*Sequence<Messages.L3.IeSTARTSingle>*/ ie, FormatData formatData, TextDecoderContext context)
        {
            //RangeChoice, / RAB
            string output__cn_DomainIdentity = string.Empty;
            //Tables.Table<CN_DomainIdentity>
            output__cn_DomainIdentity = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.CN_DomainIdentityTable.Lookup(ie.cn_DomainIdentity));
            formatData.AddField("cn-DomainIdentity", output__cn_DomainIdentity);
            

            //Sequence, value of STARTSingle
            formatData.BeginIE("start-Value", IeSTART_Value.GetValueText(ie.start_Value));
            IeSTART_Value.FormatIE(ie.start_Value, formatData, context);
            formatData.EndIE();

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSTARTSingle/*Sequence<Messages.L3.IeSTARTSingle>*/ ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSTARTSingle/*Sequence<Messages.L3.IeSTARTSingle>*/ ie)
        {
            return "STARTSingle";
        }

    }
}
