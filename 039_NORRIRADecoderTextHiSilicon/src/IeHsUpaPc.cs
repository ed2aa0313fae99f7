namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHsUpaPc
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeHsUpaPc ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("PRX_Base_Des", ie.PrxBaseDes);
            formatData.AddField("Beacon_Pl_Est", ie.BeaconPlEst);
            formatData.AddField("TPC_StepSize", ie.TpcStepSize);
            formatData.AddField("Pebase_Power_Control_Gap", ie.PebasePowerControlGap);
            formatData.AddField("UP_SYNC_STEP_SIZE", ie.UpSyncStepSize);
            formatData.AddField("UP_SYNC_FREQUENCY", ie.UpSyncFrequency);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeHsUpaPc ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeHsUpaPc ie)
        {
            return "Hs_Upa_Pc";
        }
    }
}
