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
    public static class IeRadioBearerRelease_v9c0ext_IEs
    {

        /// <summary>Supplier of extension method FormatIE (IO_L3_RRC_RadioBearerRelease_v9c0ext_IEs)</summary>
        /// <param name="ie">One IE of type IE_L3_RRC_RadioBearerRelease_v9c0ext_IEs.</param>
        public static void FormatIE(this Operations.IeRadioBearerRelease_v9c0ext_IEs ie,  FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {    
                formatData.BeginIE( "dl-AddReconfTransChInfoList", IeDL_AddReconfTransChInfoList_TDD128_v9c0ext.GetValueText(ie.Optionaldl_AddReconfTransChInfoList));
                ie.Optionaldl_AddReconfTransChInfoList.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        


        /// <summary>Supplier of extension method GetValueText (RadioBearerRelease_v9c0ext_IEs)</summary>
        /// <param name="ie">This Operations.IeRadioBearerRelease_v9c0ext_IEs instance.</param>
        public static string GetValueText(this Operations.IeRadioBearerRelease_v9c0ext_IEs ie)
        {
                return string.Empty;
        }


        /// <summary>Supplier of extension method GetName (RadioBearerRelease_v9c0ext_IEs)</summary>
        /// <param name="ie">This Operations.RadioBearerRelease_v9c0ext_IEs instance.</param>
        public static string GetName(this Operations.IeRadioBearerRelease_v9c0ext_IEs ie)
        {
            return "RadioBearerRelease_v9c0ext_IEs";
        }

    }
}
