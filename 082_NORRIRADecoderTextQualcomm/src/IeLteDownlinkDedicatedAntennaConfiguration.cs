namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteDownlinkDedicatedAntennaConfiguration
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeLteDownlinkDedicatedAntennaConfiguration ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CodebookSubsetRestrictionMostSignificantWord", string.Format("{0}", (UInt64)ie.CodebookSubsetRestrictionMostSignificantWord * 4294967296UL + ie.CodebookSubsetRestrictionLeastSignificantWord));
            string AntennaDedicatedCfgPresent = string.Empty;
            AntennaDedicatedCfgPresent = string.Format("{0}", ConfigurationBitTable.Lookup(ie.AntennaDedicatedCfgPresent));
            formatData.AddField("AntennaDedicatedCfgPresent", AntennaDedicatedCfgPresent);
            if (ie.OptionalConfiguration != null)
            {
                string TransmissionMode = string.Empty;
                TransmissionMode = string.Format("{0}", AntennaTransmissionModeTable.Lookup(ie.OptionalConfiguration.TransmissionMode));
                formatData.AddField("TransmissionMode", TransmissionMode);
                string TxAntennaSelection = string.Empty;
                TxAntennaSelection = string.Format("{0}", ie.OptionalConfiguration.TxAntennaSelection);
                formatData.AddField("TxAntennaSelection", TxAntennaSelection);
                if (ie.OptionalConfiguration.OptionalTxAntennaSelectionControl != null)
                {
                    string OptionalTxAntennaSelectionControlName = string.Empty;
                    OptionalTxAntennaSelectionControlName = string.Format("{0}", TxAntennaSelectionControlTable.Lookup(ie.OptionalConfiguration.OptionalTxAntennaSelectionControl.Value));
                    formatData.AddField("OptionalTxAntennaSelectionControl", OptionalTxAntennaSelectionControlName);
                }
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeLteDownlinkDedicatedAntennaConfiguration ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeLteDownlinkDedicatedAntennaConfiguration ie)
        {
            return "LTE Downlink Dedicated Antenna Configuration";
        }
    }
}
