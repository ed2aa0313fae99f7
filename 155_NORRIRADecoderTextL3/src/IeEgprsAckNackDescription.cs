namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages.L3;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEgprsAckNackDescription
    {
        
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEgprsAckNackDescription ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
            {
                if((ie.OptionalunlimitedContents != null))
                {
                    IeEgprsAckNackDesc_Contents.FormatIE(ie.OptionalunlimitedContents, formatData, context);
                }
                if((ie.OptionalLIMITED != null))
                {
                    formatData.AddField("length", ie.OptionalLIMITED.length);
                    IeEgprsAckNackDesc_Contents.FormatIE(ie.OptionalLIMITED.limitedContents, formatData, context);
                }
            }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEgprsAckNackDescription ie)
            {
                return string.Empty;
            }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEgprsAckNackDescription ie)
            {
                return "EGPRS Ack/Nack Description";
            }
    }
}
