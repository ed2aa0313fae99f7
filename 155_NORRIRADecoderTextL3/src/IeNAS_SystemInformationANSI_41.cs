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
    public static class IeNAS_SystemInformationANSI_41
    {

        /// <summary>Supplier of extension method FormatIE (IO_L3_RRC_NAS_SystemInformationANSI_41)</summary>
        /// <param name="ie">One IE of type IE_L3_RRC_NAS_SystemInformationANSI_41.</param>
        public static void FormatIE(this Operations.IeNAS_SystemInformationANSI_41 ie,  FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE( "ANSI-41-NAS-Parameter", IeANSI_41_NAS_Parameter.GetValueText(ie.containedType));
            ie.containedType.FormatIE(formatData, context);
            formatData.EndIE();


        }
        


        /// <summary>Supplier of extension method GetValueText (NAS_SystemInformationANSI_41)</summary>
        /// <param name="ie">This Operations.IeNAS_SystemInformationANSI_41 instance.</param>
        public static string GetValueText(this Operations.IeNAS_SystemInformationANSI_41 ie)
        {
                return string.Empty;
        }


        /// <summary>Supplier of extension method GetName (NAS_SystemInformationANSI_41)</summary>
        /// <param name="ie">This Operations.NAS_SystemInformationANSI_41 instance.</param>
        public static string GetName(this Operations.IeNAS_SystemInformationANSI_41 ie)
        {
            return "NAS-SystemInformationANSI-41";
        }

    }
}
