namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    /// <summary>
    /// TextDecoderExtension Interface IeHandoverToUTRANCommand_v9c0ext_IEs
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHandoverToUTRANCommand_v9c0ext_IEs
    {
        
        /// <summary>
        /// TextDecoderExtension FormatIE
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_v9c0ext_IEs ie, FormatData formatData, TextDecoderContext context) {
            if (ie.Optionaldl_AddReconfTransChInfoList != null) {
				formatData.BeginIE("dl-AddReconfTransChInfoList", IeDL_AddReconfTransChInfoList_TDD128_v9c0ext.GetValueText(ie.Optionaldl_AddReconfTransChInfoList)) ;
				IeDL_AddReconfTransChInfoList_TDD128_v9c0ext.FormatIE(ie.Optionaldl_AddReconfTransChInfoList, formatData, context) ;
				formatData.EndIE();
			}
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_v9c0ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_v9c0ext_IEs ie)
        {
            return "HandoverToUTRANCommand_v9c0ext_IEs";
        }

    }

}
