namespace NORRIRA.Decoder.Text.Qualcomm
{
    using global::NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommHsdpaUlHsDpcchItem
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommHsdpaUlHsDpcchItem ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
//----------Beginning of handwritten code region-----------
//----------End of handwritten code region-----------
            if ((ie.OptionalMimoVersion0 != null)) {
                formatData.BeginIE(IeMimoItem.GetName(ie.OptionalMimoVersion0), IeMimoItem.GetValueText(ie.OptionalMimoVersion0));
                IeMimoItem.FormatIE(ie.OptionalMimoVersion0, formatData, context);
                formatData.EndIE();
            }
            if ((ie.OptionalMimoVersion1 != null)) {
                formatData.BeginIE(IeCqiEdition2.GetName(ie.OptionalMimoVersion1), IeCqiEdition2.GetValueText(ie.OptionalMimoVersion1));
                IeCqiEdition2.FormatIE(ie.OptionalMimoVersion1, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommHsdpaUlHsDpcchItem ie)
        {
            string value = string.Empty;
            if ((ie.OptionalPREREV2b != null)) {
                if ((ie.OptionalPREREV2b.CQI == 31))
                {
                    value = string.Format("AckNack={0}({1})", ie.OptionalPREREV2b.ackNack, NORRIRA.Decoder.Text.Qualcomm.Tables.Q_Hsdpa_Samples_AckNackTable.Lookup(ie.OptionalPREREV2b.ackNack));
                }
                else
                {
                    value = string.Format("CQI={0},AckNack={1}({2})", ie.OptionalPREREV2b.CQI, ie.OptionalPREREV2b.ackNack, NORRIRA.Decoder.Text.Qualcomm.Tables.Q_Hsdpa_Samples_AckNackTable.Lookup(ie.OptionalPREREV2b.ackNack));
                }
            }
            else if ((ie.OptionalMimoVersion0 != null)) {
                value = string.Format("{0}", IeMimoItem.GetValueText(ie.OptionalMimoVersion0));
            }
            else if ((ie.OptionalMimoVersion1 != null)) {
                value = string.Format("{0}", IeCqiEdition2.GetValueText(ie.OptionalMimoVersion1));
            }
            else {
            value = "ack/nack and CQI are not transmitted in this slot.";
            }
            return value;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommHsdpaUlHsDpcchItem ie)
        {
            return "QualcommHsdpaUlHsDpcchItem";
        }
    }
}
