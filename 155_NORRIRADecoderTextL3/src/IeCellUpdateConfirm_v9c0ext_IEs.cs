namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellUpdateConfirm_v9c0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v9c0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                formatData.BeginIE("dl-AddReconfTransChInfoList", ie.Optionaldl_AddReconfTransChInfoList.GetValueText());
                ie.Optionaldl_AddReconfTransChInfoList.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v9c0ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v9c0ext_IEs ie)
        {
            return "CellUpdateConfirm_v9c0ext_IEs";
        }
    }
}
