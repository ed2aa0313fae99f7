namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using Operations = NORRIRA.Decoder.Messages.L3;
    using Tables = NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Supply decoding method: FormatIE
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementReport_v5b0ext_IEs
    {

        /// <summary>Supplier of extension method FormatIE (IO_L3_RRC_MeasurementReport_v5b0ext_IEs)</summary>
        /// <param name="ie">One IE of type IE_L3_RRC_MeasurementReport_v5b0ext_IEs.</param>
        public static void FormatIE(this Operations.IeMeasurementReport_v5b0ext_IEs ie,  FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalinterRATCellInfoIndication != null)
            {    
                formatData.BeginIE( "interRATCellInfoIndication", IeInterRATCellInfoIndication.GetValueText(ie.OptionalinterRATCellInfoIndication));
                ie.OptionalinterRATCellInfoIndication.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        


        /// <summary>Supplier of extension method GetValueText (MeasurementReport_v5b0ext_IEs)</summary>
        /// <param name="ie">This Operations.IeMeasurementReport_v5b0ext_IEs instance.</param>
        public static string GetValueText(this Operations.IeMeasurementReport_v5b0ext_IEs ie)
        {
                return string.Empty;
        }


        /// <summary>Supplier of extension method GetName (MeasurementReport_v5b0ext_IEs)</summary>
        /// <param name="ie">This Operations.MeasurementReport_v5b0ext_IEs instance.</param>
        public static string GetName(this Operations.IeMeasurementReport_v5b0ext_IEs ie)
        {
            return "MeasurementReport_v5b0ext_IEs";
        }

    }
}
