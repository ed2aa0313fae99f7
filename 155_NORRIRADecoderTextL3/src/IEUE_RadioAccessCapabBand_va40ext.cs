namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapabBand_va40ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBand_va40ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("ue-RadioAccessCapabBandFDDList5", IeUE_RadioAccessCapabBandFDDList5.GetValueText(ie.ue_RadioAccessCapabBandFDDList5));
            IeUE_RadioAccessCapabBandFDDList5.FormatIE(ie.ue_RadioAccessCapabBandFDDList5, formatData, context);
            formatData.EndIE();
            if (ie.Optionalue_RadioAccessCapabBandFDDList_ext2 != null)
            {
                formatData.BeginIE("ue-RadioAccessCapabBandFDDList-ext2", IeUE_RadioAccessCapabBandFDDList_ext2.GetValueText(ie.Optionalue_RadioAccessCapabBandFDDList_ext2));
                IeUE_RadioAccessCapabBandFDDList_ext2.FormatIE(ie.Optionalue_RadioAccessCapabBandFDDList_ext2, formatData, context);
                formatData.EndIE();
            }
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBand_va40ext ie)
        {
            var value = string.Empty;
            return value;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabBand_va40ext ie)
        {
            return "UE_RadioAccessCapabBand_va40ext";
        }
    }

}
