namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePuschInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IePuschInformation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("SFN", ie.Sfn);
            formatData.AddField("Sub_FN", ie.SubFn);
            formatData.AddField("Pusch_Rb_Num", ie.PuschRbNum);
            formatData.AddField("Pusch_Rb_Start", ie.PuschRbStart);
            formatData.AddField("Rv_Index", ie.RvIndex);
            formatData.AddField("UL_Mcs", ie.UlMcs);
            formatData.AddField("UL_MOD_Sched", ie.UlModSched);
            formatData.AddField("Tb_Size", ie.TbSize);
            formatData.AddField("Harq_ID", ie.HarqId);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IePuschInformation ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IePuschInformation ie)
        {
            return "PUSCH_Information";
        }
    }
}
