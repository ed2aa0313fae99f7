namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePdcchTpcConfigurationForPusch
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePdcchTpcConfigurationForPusch ie, FormatData formatData, TextDecoderContext context)
        {
            string PuschTpcCfgPresent = string.Empty;
            PuschTpcCfgPresent = string.Format("{0}", ConfigurationBitTable.Lookup(ie.PuschTpcCfgPresent));
            formatData.AddField("PuschTpcCfgPresent", PuschTpcCfgPresent);
            if (ie.OptionalConfiguration != null)
            {
                string TpcPusch = string.Empty;
                TpcPusch = string.Format("{0}", ie.OptionalConfiguration.TpcPusch);
                formatData.AddField("TpcPusch", TpcPusch);
                if (ie.OptionalConfiguration.OptionalEnabled != null)
                {
                    formatData.AddField("TpcRnti", ie.OptionalConfiguration.OptionalEnabled.TpcRnti);
                    formatData.AddField("DciFormat", ie.OptionalConfiguration.OptionalEnabled.DciFormat);
                    formatData.AddField("TpcIndex", ie.OptionalConfiguration.OptionalEnabled.TpcIndex);
                }
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePdcchTpcConfigurationForPusch ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePdcchTpcConfigurationForPusch ie)
        {
            return "Pdcch Tpc Configuration For Pusch";
        }
    }
}
