namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// IePUSCH_PowerControlInfo_r7 inserter code.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePUSCH_PowerControlInfo_r7
    {
        /// <summary>
        /// Adds this IE object's data to formatData.
        /// </summary>
        /// <param name="ie">The IE object to format.</param>
        /// <param name="formatData">The FormatData reference to which data is added.</param>
        /// <param name="context">The text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePUSCH_PowerControlInfo_r7 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("ul-TargetSIR", IeUL_TargetSIR.GetValueText(ie.ul_TargetSIR));
            IeUL_TargetSIR.FormatIE(ie.ul_TargetSIR, formatData, context);
            formatData.EndIE();
            string valStr = string.Empty;
            if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.TDD_Option.tdd384)
            {
                valStr = "tdd384";
            }
            else if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.TDD_Option.tdd768)
            {
                valStr = "tdd768";
            }
            else if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.TDD_Option.tdd128)
            {
                valStr = "tdd128";
            }
            else
            {
                valStr = "ERROR Unknown choice";
            }
            formatData.AddField("tddOption", valStr);
            if (ie.Optionaltdd128 != null && ie.Optionaltdd128.Optionaltpc_StepSize != null)
            {
                formatData.BeginIE("tpc-StepSize", IeTPC_StepSizeTDD.GetValueText(ie.Optionaltdd128.Optionaltpc_StepSize));
                IeTPC_StepSizeTDD.FormatIE(ie.Optionaltdd128.Optionaltpc_StepSize, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Returns the short value text for this IE object.
        /// </summary>
        /// <param name="ie">The IE object.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePUSCH_PowerControlInfo_r7 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name for this IE object.
        /// </summary>
        /// <param name="ie">The IE object.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePUSCH_PowerControlInfo_r7 ie)
        {
            return "PUSCH_PowerControlInfo_r7";
        }
    }
}
