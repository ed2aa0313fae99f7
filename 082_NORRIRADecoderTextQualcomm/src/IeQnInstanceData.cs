namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Qualcomm;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQnInstanceData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQnInstanceData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"Scheduler Group Id", ie.SchedulerGroupId);
            formatData.AddField(@"Number of Carriers", ie.NumCarriers);
            formatData.AddField(@"QN Id", ie.QnId);
            formatData.BeginIE(@"QN Create Time", IeQualcommTimestamp.GetValueText(ie.QnCreateTime));
            IeQualcommTimestamp.FormatIE(ie.QnCreateTime, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(@"QN Delete Time", IeQualcommTimestamp.GetValueText(ie.QnDeleteTime));
            IeQualcommTimestamp.FormatIE(ie.QnDeleteTime, formatData, context);
            formatData.EndIE();
            formatData.AddField(@"RX New Data Bytes", ie.RxNewDataBytes);
            formatData.AddField(@"RX New Data Frames", ie.RxNewDataFrames);
            formatData.AddField(@"Quick NAK Ind Count", ie.QuickNakIndCount);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQnInstanceData ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQnInstanceData ie)
        {
            return @"N1 synchronization messages";
        }
    }
}
