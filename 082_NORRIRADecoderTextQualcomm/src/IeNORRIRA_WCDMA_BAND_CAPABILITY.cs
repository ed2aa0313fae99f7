using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNORRIRA_WCDMA_BAND_CAPABILITY
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_WCDMA_BAND_CAPABILITY ie, FormatData formatData, TextDecoderContext context) 
        {
            if (ie.WCDMA_BAND_CAPABILITY == 0)
            {
                formatData.BeginBitmaskTable(ie.WCDMA_BAND_CAPABILITY, "WCDMA Band Capability", BitMaskTables.QualcommNorriraWcdmaBand_MaskBitMaskTable.Lookup(0, ie.WCDMA_BAND_CAPABILITY));
                formatData.EndBitmaskTable();
            }
            else
            {
                formatData.BeginBitmaskTable(ie.WCDMA_BAND_CAPABILITY, "WCDMA Band Capability", string.Empty);
                for (int bit = 31; bit >= 0; --bit)
                {
                    formatData.AddComment(BitMaskTables.QualcommNorriraWcdmaBand_MaskBitMaskTable.Lookup(bit, ie.WCDMA_BAND_CAPABILITY));
                }
                formatData.EndBitmaskTable();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_WCDMA_BAND_CAPABILITY ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_WCDMA_BAND_CAPABILITY ie)
        {
            return "WCDMA_BAND_CAPABILITY";
        }
    }
}
