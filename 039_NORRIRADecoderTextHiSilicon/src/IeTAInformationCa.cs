namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTAInformationCa
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeTAInformationCa ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("sfn", ie.Sfn);
            formatData.AddField("subFn", ie.SubFn);
            formatData.AddField("taValue", ie.TaValue);
            string isCarrierValidStr = string.Empty;
            
            isCarrierValidStr = string.Format("{0}", IsCarrierValidTable.Lookup(ie.IsCarrierValid));
            formatData.AddField("isCarrierValid", isCarrierValidStr);
            string carrierIndexStr = string.Empty;
            
            carrierIndexStr = string.Format("{0}", CarrierIndexTable.Lookup(ie.CarrierIndex));
            formatData.AddField("CarrierIndex", carrierIndexStr);
            formatData.AddField("TimeDeviationFromPcell", ie.TimeDeviationFromPcell);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeTAInformationCa ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeTAInformationCa ie)
        {
            return "TAInformationCa";
        }
    }
}
