namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using TableLookup=NORRIRA.Decoder.Text.L3.Tables.FinalAckIndicationTable;
    using NORRIRA.Decoder.Messages.L3;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAckNackDescription
    {
        
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAckNackDescription ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
            {
                formatData.AddField("Final Ack Indication", string.Format("({0}) {1}",ie.FinalAckInd,TableLookup.Lookup(ie.FinalAckInd)));
                if((ie.OptionalINCOMPLETE != null))
                {
                    formatData.AddField("Starting Sequence Number", ie.OptionalINCOMPLETE.SSN);
                    formatData.BeginIE(IeAckNackDescription_ReceivedBlockBitmap.GetName(ie.OptionalINCOMPLETE.bitmap), IeAckNackDescription_ReceivedBlockBitmap.GetValueText(ie.OptionalINCOMPLETE.bitmap));
                    IeAckNackDescription_ReceivedBlockBitmap.FormatIE(ie.OptionalINCOMPLETE.bitmap, formatData, context);
                    formatData.EndIE();
                }
            }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAckNackDescription ie)
            {
                return string.Empty;
            }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAckNackDescription ie)
            {
                return "Ack/Nack Description";
            }
    }
}
