namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHCS_NeighbouringCellInformation_ECN0
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeHCS_NeighbouringCellInformation_ECN0 ie, FormatData formatData, TextDecoderContext context)
        {
            #region OptionalPrimitive

            if (ie.Optionalhcs_PRIO != null)
            {
                // hcs-PRIO : HCS-NeighbouringCellInformation-ECN0.hcs-PRIO
                formatData.BeginIE("hcs-PRIO", global::NORRIRA.Decoder.Text.L3.IeHCS_PRIO.GetValueText(ie.Optionalhcs_PRIO));
                global::NORRIRA.Decoder.Text.L3.IeHCS_PRIO.FormatIE(ie.Optionalhcs_PRIO, formatData, context);
                formatData.EndIE();
            }

            #endregion OptionalPrimitive

            #region OptionalPrimitive

            if (ie.Optionalq_HCS != null)
            {
                // q-HCS : HCS-NeighbouringCellInformation-ECN0.q-HCS
                formatData.BeginIE("q-HCS", global::NORRIRA.Decoder.Text.L3.IeQ_HCS.GetValueText(ie.Optionalq_HCS));
                global::NORRIRA.Decoder.Text.L3.IeQ_HCS.FormatIE(ie.Optionalq_HCS, formatData, context);
                formatData.EndIE();
            }

            #endregion OptionalPrimitive

            // hcs-CellReselectInformation : HCS-NeighbouringCellInformation-ECN0.hcs-CellReselectInformation
            formatData.BeginIE("hcs-CellReselectInformation", global::NORRIRA.Decoder.Text.L3.IeHCS_CellReselectInformation_ECN0.GetValueText(ie.hcs_CellReselectInformation));
            global::NORRIRA.Decoder.Text.L3.IeHCS_CellReselectInformation_ECN0.FormatIE(ie.hcs_CellReselectInformation, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeHCS_NeighbouringCellInformation_ECN0 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeHCS_NeighbouringCellInformation_ECN0 ie)
        {
            return "HCS_NeighbouringCellInformation_ECN0";
        }
    }
}
