namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    
    public static class IeUCSM_Info
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUCSM_Info ie, FormatData formatData, TextDecoderContext context)
        {
            string minimumSpreadingFactor = string.Empty;
            minimumSpreadingFactor = string.Format("{0}", Tables.MinimumSpreadingFactorTable.Lookup(ie.minimumSpreadingFactor));
            formatData.AddField("minimumSpreadingFactor", minimumSpreadingFactor);
            formatData.BeginIE("nf-Max",IeNF_Max.GetValueText(ie.nf_Max));
            IeNF_Max.FormatIE(ie.nf_Max, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("channelReqParamsForUCSM",IeChannelReqParamsForUCSM.GetValueText(ie.channelReqParamsForUCSM));
            IeChannelReqParamsForUCSM.FormatIE(ie.channelReqParamsForUCSM, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUCSM_Info ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUCSM_Info ie)
        {
            return "UCSM_Info";
        }
        
    }
    

}
