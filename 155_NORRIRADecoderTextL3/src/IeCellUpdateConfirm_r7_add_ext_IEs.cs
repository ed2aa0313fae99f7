namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// IE Extension for IeCellUpdateConfirm_r7_add_ext_IEs
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellUpdateConfirm_r7_add_ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_r7_add_ext_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalcellUpdateConfirm_v7d0ext != null)
            {
                formatData.BeginIE("cellUpdateConfirm-v7d0ext", IeCellUpdateConfirm_v7d0ext_IEs.GetValueText(ie.OptionalcellUpdateConfirm_v7d0ext));
                IeCellUpdateConfirm_v7d0ext_IEs.FormatIE(ie.OptionalcellUpdateConfirm_v7d0ext, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalv7f0NonCriticalExtensions != null)
            {
                formatData.BeginIE("cellUpdateConfirm-v7f0ext", IeCellUpdateConfirm_v7f0ext_IEs.GetValueText(ie.Optionalv7f0NonCriticalExtensions.cellUpdateConfirm_v7f0ext));
                IeCellUpdateConfirm_v7f0ext_IEs.FormatIE(ie.Optionalv7f0NonCriticalExtensions.cellUpdateConfirm_v7f0ext, formatData, context);
                formatData.EndIE();

                if (ie.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions != null)
                {
                    formatData.BeginIE("cellUpdateConfirm-v7g0ext", IeCellUpdateConfirm_v7g0ext_IEs.GetValueText(ie.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.cellUpdateConfirm_v7g0ext));
                    IeCellUpdateConfirm_v7g0ext_IEs.FormatIE(ie.Optionalv7f0NonCriticalExtensions.Optionalv7g0NonCriticalExtensions.cellUpdateConfirm_v7g0ext, formatData, context);
                    formatData.EndIE();
                }
            }
            
        }

        /// <summary>
        /// Implement IValueText
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_r7_add_ext_IEs ie)
        {
            return string.Empty;

        }

        /// <summary>
        /// Implement IName
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_r7_add_ext_IEs ie)
        {
            return "CellUpdateConfirm_r7_add_ext_IEs";
        }
    }
}
