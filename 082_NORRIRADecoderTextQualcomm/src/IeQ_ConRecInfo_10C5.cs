namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_ConRecInfo_10C5
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_ConRecInfo_10C5 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"CON_REF", ie.CON_REF);
            formatData.AddField(@"SERVICE_OPTION", string.Format(@"{0} ({1})", ie.SERVICE_OPTION, ServiceOptionNumberTable.Lookup(ie.SERVICE_OPTION)));
            formatData.AddField(@"FOR_TRAFFIC", ie.FOR_TRAFFIC);
            formatData.AddField(@"REV_TRAFFIC", ie.REV_TRAFFIC);
            formatData.AddField(@"UI_ENCRYPT_MODE", ie.UI_ENCRYPT_MODE);
            formatData.AddField(@"SR_ID", ie.SR_ID);
            formatData.AddField(@"RLP_BLOB_LEN", ie.RLP_BLOB_LEN);
            formatData.AddField(@"QOS_PARAMS_LEN", ie.QOS_PARAMS_LEN);
            formatData.BeginIE(IeHexString_8bit.GetName(ie.RLP_BLOB), IeHexString_8bit.GetValueText(ie.RLP_BLOB));
            IeHexString_8bit.FormatIE(ie.RLP_BLOB, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeHexString_8bit.GetName(ie.QOS_PARAMS), IeHexString_8bit.GetValueText(ie.QOS_PARAMS));
            IeHexString_8bit.FormatIE(ie.QOS_PARAMS, formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_ConRecInfo_10C5 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_ConRecInfo_10C5 ie)
        {
            return @"Contruction Record Information";
        }
    }
}
