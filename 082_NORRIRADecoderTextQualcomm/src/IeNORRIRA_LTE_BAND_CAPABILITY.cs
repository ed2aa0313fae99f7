using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNORRIRA_LTE_BAND_CAPABILITY
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_LTE_BAND_CAPABILITY ie, FormatData formatData, TextDecoderContext context) 
        {
            //LTE_BAND_CAPABILITY_LSB
            if (ie.LTE_BAND_CAPABILITY_LSB == 0)
            {
                formatData.BeginBitmaskTable(ie.LTE_BAND_CAPABILITY_LSB, "LTE_BAND_CAPABILITY_LSB", BitMaskTables.QualcommNorriraLteBand_LSBBitMaskTable.Lookup(0, ie.LTE_BAND_CAPABILITY_LSB));
                formatData.EndBitmaskTable();
            }
            else
            {
                formatData.BeginBitmaskTable(ie.LTE_BAND_CAPABILITY_LSB, "LTE_BAND_CAPABILITY_LSB", string.Empty);
                for (int bit = 31; bit >= 0; --bit)
                {
                    formatData.AddComment(BitMaskTables.QualcommNorriraLteBand_LSBBitMaskTable.Lookup(bit, ie.LTE_BAND_CAPABILITY_LSB));
                }
                formatData.EndBitmaskTable();
            }
            
            //LTE_BAND_CAPABILITY_MSB
            if (ie.LTE_BAND_CAPABILITY_MSB == 0)
            {
                formatData.BeginBitmaskTable(ie.LTE_BAND_CAPABILITY_MSB, "LTE_BAND_CAPABILITY_MSB", BitMaskTables.QualcommNorriraLteBand_MSBBitMaskTable.Lookup(0, ie.LTE_BAND_CAPABILITY_MSB));
                formatData.EndBitmaskTable();
            }
            else
            {
                formatData.BeginBitmaskTable(ie.LTE_BAND_CAPABILITY_MSB, "LTE_BAND_CAPABILITY_MSB", string.Empty);
                for (int bit = 31; bit >= 0; --bit)
                {
                    formatData.AddComment(BitMaskTables.QualcommNorriraLteBand_MSBBitMaskTable.Lookup(bit, ie.LTE_BAND_CAPABILITY_MSB));
                }
                formatData.EndBitmaskTable();
            }
		}

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_LTE_BAND_CAPABILITY ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_LTE_BAND_CAPABILITY ie)
        {
            return "LTE_BAND_CAPABILITY";
        }
    }
}
