namespace NORRIRA.Decoder.Text.L3
{
    using global::NORRIRA.Decoder.Framework.Text;
    using global::NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellSelectReselectInfoSIB_11_12
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoSIB_11_12 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalq_Offset1S_N != null)
            {
                formatData.BeginIE("q-Offset1S-N", IeQ_OffsetS_N.GetValueText(ie.Optionalq_Offset1S_N));
                IeQ_OffsetS_N.FormatIE(ie.Optionalq_Offset1S_N, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalq_Offset2S_N != null)
            {
                formatData.BeginIE("q-Offset2S-N", IeQ_OffsetS_N.GetValueText(ie.Optionalq_Offset2S_N));
                IeQ_OffsetS_N.FormatIE(ie.Optionalq_Offset2S_N, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmaxAllowedUL_TX_Power != null)
            {
                formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
                IeMaxAllowedUL_TX_Power.FormatIE(ie.OptionalmaxAllowedUL_TX_Power, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalhcs_NeighbouringCellInformation_RSCP != null)
            {
                formatData.BeginIE("hcs-NeighbouringCellInformation-RSCP", IeHCS_NeighbouringCellInformation_RSCP.GetValueText(ie.Optionalhcs_NeighbouringCellInformation_RSCP));
                IeHCS_NeighbouringCellInformation_RSCP.FormatIE(ie.Optionalhcs_NeighbouringCellInformation_RSCP, formatData, context);
                formatData.EndIE();
            }
            string modeSpecificInfoString = string.Empty;
            if (ie._choice_2 == 0)
            {
                modeSpecificInfoString = "fdd";            
            }
            else if (ie._choice_2 == 1)
            {
                modeSpecificInfoString = "tdd";            
            }
            else if (ie._choice_2 == 2)
            {
                modeSpecificInfoString = "gsm";            
            }
            else
            {
                modeSpecificInfoString = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", modeSpecificInfoString);
            
            if (ie.Optionalfdd != null)
            {
                if (ie.Optionalfdd.Optionalq_QualMin != null)
                {
                    formatData.BeginIE("q-QualMin", IeQ_QualMin.GetValueText(ie.Optionalfdd.Optionalq_QualMin));
                    IeQ_QualMin.FormatIE(ie.Optionalfdd.Optionalq_QualMin, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalfdd.Optionalq_RxlevMin != null)
                {
                    formatData.BeginIE("q-RxlevMin", IeQ_RxlevMin.GetValueText(ie.Optionalfdd.Optionalq_RxlevMin));
                    IeQ_RxlevMin.FormatIE(ie.Optionalfdd.Optionalq_RxlevMin, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.Optionaltdd != null)
            {
                if (ie.Optionaltdd.Optionalq_RxlevMin != null)
                {
                    formatData.BeginIE("q-RxlevMin", IeQ_RxlevMin.GetValueText(ie.Optionaltdd.Optionalq_RxlevMin));
                    IeQ_RxlevMin.FormatIE(ie.Optionaltdd.Optionalq_RxlevMin, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.Optionalgsm != null)
            {
                if (ie.Optionalgsm.Optionalq_RxlevMin != null)
                {
                    formatData.BeginIE("q-RxlevMin", IeQ_RxlevMin.GetValueText(ie.Optionalgsm.Optionalq_RxlevMin));
                    IeQ_RxlevMin.FormatIE(ie.Optionalgsm.Optionalq_RxlevMin, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoSIB_11_12 ie)
        {            
            return string.Empty;
        }
        
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoSIB_11_12 ie)
        {
            return "CellSelectReselectInfoSIB_11_12";
        }
    }
}
