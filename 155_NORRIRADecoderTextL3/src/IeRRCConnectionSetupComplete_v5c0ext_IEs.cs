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
    public static class IeRRCConnectionSetupComplete_v5c0ext_IEs
    {

        /// <summary>Supplier of extension method FormatIE (IO_L3_RRC_RRCConnectionSetupComplete_v5c0ext_IEs)</summary>
        /// <param name="ie">One IE of type IE_L3_RRC_RRCConnectionSetupComplete_v5c0ext_IEs.</param>
        public static void FormatIE(this Operations.IeRRCConnectionSetupComplete_v5c0ext_IEs ie,  FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_RadioAccessCapability_v5c0ext != null)
            {    
                formatData.BeginIE( "ue-RadioAccessCapability-v5c0ext", IeUE_RadioAccessCapability_v5c0ext.GetValueText(ie.Optionalue_RadioAccessCapability_v5c0ext));
                ie.Optionalue_RadioAccessCapability_v5c0ext.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        


        /// <summary>Supplier of extension method GetValueText (RRCConnectionSetupComplete_v5c0ext_IEs)</summary>
        /// <param name="ie">This Operations.IeRRCConnectionSetupComplete_v5c0ext_IEs instance.</param>
        public static string GetValueText(this Operations.IeRRCConnectionSetupComplete_v5c0ext_IEs ie)
        {
                return string.Empty;
        }


        /// <summary>Supplier of extension method GetName (RRCConnectionSetupComplete_v5c0ext_IEs)</summary>
        /// <param name="ie">This Operations.RRCConnectionSetupComplete_v5c0ext_IEs instance.</param>
        public static string GetName(this Operations.IeRRCConnectionSetupComplete_v5c0ext_IEs ie)
        {
            return "RRCConnectionSetupComplete_v5c0ext_IEs";
        }

    }
}
