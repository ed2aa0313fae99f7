namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEnabledFreqBands
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeEnabledFreqBands ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.GSM_HW_Capability != 0)
            {
                formatData.BeginBitmaskTable(ie.GSM_HW_Capability, "GSM_HW_Capability", string.Empty);
                for (int i = 31; i >= 0; i--)
                {
                    formatData.AddComment(BitMaskTables.GSM_BAND_CapabilityTypeBitMaskTable.Lookup(i, ie.GSM_HW_Capability));
                }
                formatData.EndBitmaskTable();
            }
            else
            {
                formatData.BeginBitmaskTable(ie.GSM_HW_Capability, "GSM_HW_Capability", BitMaskTables.GSM_BAND_CapabilityTypeBitMaskTable.Lookup(0, ie.GSM_HW_Capability));
                formatData.EndBitmaskTable();
            }
            if (ie.WCDMA_HW_Capability != 0)
            {
                formatData.BeginBitmaskTable(ie.WCDMA_HW_Capability, "WCDMA_HW_Capability", string.Empty);
                for (int i = 31; i >= 0; i--)
                {
                    formatData.AddComment(BitMaskTables.WCDMA_BAND_CapabilityTypeBitMaskTable.Lookup(i, ie.WCDMA_HW_Capability));
                }
                formatData.EndBitmaskTable();
            }
            else
            {
                formatData.BeginBitmaskTable(ie.WCDMA_HW_Capability, "WCDMA_HW_Capability", BitMaskTables.WCDMA_BAND_CapabilityTypeBitMaskTable.Lookup(0, ie.WCDMA_HW_Capability));
                formatData.EndBitmaskTable();
            }
            if (ie.GSM_SW_Capability != 0)
            {
                formatData.BeginBitmaskTable(ie.GSM_SW_Capability, "GSM_SW_Capability", string.Empty);
                for (int i = 31; i >= 0; i--)
                {
                    formatData.AddComment(BitMaskTables.GSM_BAND_CapabilityTypeBitMaskTable.Lookup(i, ie.GSM_SW_Capability));
                }
                formatData.EndBitmaskTable();
            }
            else
            {
                formatData.BeginBitmaskTable(ie.GSM_SW_Capability, "GSM_SW_Capability", BitMaskTables.GSM_BAND_CapabilityTypeBitMaskTable.Lookup(0, ie.GSM_SW_Capability));
                formatData.EndBitmaskTable();
            }
            if (ie.WCDMA_SW_Capability != 0)
            {
                formatData.BeginBitmaskTable(ie.WCDMA_SW_Capability, "WCDMA_SW_Capability", string.Empty);
                for (int i = 31; i >= 0; i--)
                {
                    formatData.AddComment(BitMaskTables.WCDMA_BAND_CapabilityTypeBitMaskTable.Lookup(i, ie.WCDMA_SW_Capability));
                }
                formatData.EndBitmaskTable();
            }
            else
            {
                formatData.BeginBitmaskTable(ie.WCDMA_SW_Capability, "WCDMA_SW_Capability", BitMaskTables.WCDMA_BAND_CapabilityTypeBitMaskTable.Lookup(0, ie.WCDMA_SW_Capability));
                formatData.EndBitmaskTable();
            }
            if (ie.OptionalLTE_Frequency_Bands.HasValue)
            {
                formatData.AddField("OptionalLTE_Frequency_Bands", ie.OptionalLTE_Frequency_Bands);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeEnabledFreqBands ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeEnabledFreqBands ie)
        {
            return "EnabledFreqBands";
        }
    }
}
