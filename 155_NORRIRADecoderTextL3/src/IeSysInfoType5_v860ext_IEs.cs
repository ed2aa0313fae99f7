namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// IeSysInfoType5_v860ext_IEs inserter code.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType5_v860ext_IEs
    {
        /// <summary>
        /// Adds this IE object's data to formatData.
        /// </summary>
        /// <param name="ie">The IE object to format.</param>
        /// <param name="formatData">The FormatData reference to which data is added.</param>
        /// <param name="context">The text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_v860ext_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string valStr = string.Empty; // Used for formatting textual parts
            if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeSysInfoType5_v860ext_IEs.modeSpecificInfo_1636Choice.fdd)
            {
                valStr = "fdd";
            }
            else if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IeSysInfoType5_v860ext_IEs.modeSpecificInfo_1636Choice.tdd128)
            {
                valStr = "tdd128";
            }
            else
            {
                valStr = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", valStr);
            if (ie.Optionalfdd != null && ie.Optionalfdd.Optionalhs_dsch_DrxCellfach_info != null)
            {
                formatData.BeginIE("hs-dsch-DrxCellfach-info", IeHS_DSCH_DrxCellfach_info.GetValueText(ie.Optionalfdd.Optionalhs_dsch_DrxCellfach_info));
                IeHS_DSCH_DrxCellfach_info.FormatIE(ie.Optionalfdd.Optionalhs_dsch_DrxCellfach_info, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaltdd128 != null)
            {
                if (ie.Optionaltdd128.Optionalhs_dsch_CommonSysInfo != null)
                {
                    formatData.BeginIE("hs-dsch-CommonSystemInformation", IeHS_DSCH_CommonSystemInformation_TDD128.GetValueText(ie.Optionaltdd128.Optionalhs_dsch_CommonSysInfo.hs_dsch_CommonSystemInformation));
                    IeHS_DSCH_CommonSystemInformation_TDD128.FormatIE(ie.Optionaltdd128.Optionalhs_dsch_CommonSysInfo.hs_dsch_CommonSystemInformation, formatData, context);
                    formatData.EndIE();
                    if (ie.Optionaltdd128.Optionalhs_dsch_CommonSysInfo.Optionalhs_dsch_PagingSystemInformation != null)
                    {
                        formatData.BeginIE("hs-dsch-PagingSystemInformation", IeHS_DSCH_PagingSystemInformation_TDD128.GetValueText(ie.Optionaltdd128.Optionalhs_dsch_CommonSysInfo.Optionalhs_dsch_PagingSystemInformation));
                        IeHS_DSCH_PagingSystemInformation_TDD128.FormatIE(ie.Optionaltdd128.Optionalhs_dsch_CommonSysInfo.Optionalhs_dsch_PagingSystemInformation, formatData, context);
                        formatData.EndIE();
                    }
                }
                if (ie.Optionaltdd128.Optionalhs_dsch_DrxCellfach_info != null)
                {
                    formatData.BeginIE("hs-dsch-DrxCellfach-info", IeHS_DSCH_DrxCellfach_info_TDD128.GetValueText(ie.Optionaltdd128.Optionalhs_dsch_DrxCellfach_info));
                    IeHS_DSCH_DrxCellfach_info_TDD128.FormatIE(ie.Optionaltdd128.Optionalhs_dsch_DrxCellfach_info, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// Returns the short value text for this IE object.
        /// </summary>
        /// <param name="ie">The IE object.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_v860ext_IEs ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name for this IE object.
        /// </summary>
        /// <param name="ie">The IE object.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_v860ext_IEs ie)
        {
            return "SysInfoType5_v860ext_IEs";
        }
    }
}
