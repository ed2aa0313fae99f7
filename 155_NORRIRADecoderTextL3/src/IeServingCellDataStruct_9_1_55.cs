namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq.Expressions;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.Decoder;

    /// <summary>
    /// TextDecoder class for IeServingCellDataStruct_9_1_55.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeServingCellDataStruct_9_1_55
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeServingCellDataStruct_9_1_55 ie, FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("DTX_USED", ie.DTX_USED);
            formatData.AddField("RXLEV_VAL", ie.RXLEV_VAL);
            formatData.AddField("RX_QUAL_FULL", ie.RX_QUAL_FULL);
            formatData.AddField("MEAN_BEP", ie.MEAN_BEP);
            formatData.AddField("CV_BEP", ie.CV_BEP);
            formatData.AddField("NBR_RCVD_BLOCKS", ie.NBR_RCVD_BLOCKS);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeServingCellDataStruct_9_1_55 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeServingCellDataStruct_9_1_55 ie)
        {
            return "Serving Cell Data";
        }

    }
}
