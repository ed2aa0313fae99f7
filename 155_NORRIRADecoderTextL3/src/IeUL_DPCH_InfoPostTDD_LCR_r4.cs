namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using Messages.L3;
    using Framework.Text;
    
    /// <summary>
    /// Decoder for UL-DPCH-InfoPostTDD-LCR-r4
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_DPCH_InfoPostTDD_LCR_r4
    {
        /// <summary>
        /// Formats the specified UL_DPCH_InfoPostTDD_LCR_r4.
        /// </summary>
        /// <param name="ie">The UL_DPCH_InfoPostTDD_LCR_r4.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE( this Messages.L3.IeUL_DPCH_InfoPostTDD_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        { 
            formatData.BeginIE("ul-DPCH-PowerControlInfo", IeUL_DPCH_PowerControlInfoPostTDD_LCR_r4.GetValueText(ie.ul_DPCH_PowerControlInfo));
            IeUL_DPCH_PowerControlInfoPostTDD_LCR_r4.FormatIE(ie.ul_DPCH_PowerControlInfo, formatData, context); 
            formatData.EndIE();
            if(ie.Optionalul_TimingAdvance != null)
            {
                 formatData.BeginIE("ul-TimingAdvance", IeUL_TimingAdvanceControl_LCR_r4.GetValueText(ie.Optionalul_TimingAdvance));
                IeUL_TimingAdvanceControl_LCR_r4.FormatIE(ie.Optionalul_TimingAdvance, formatData, context); 
                formatData.EndIE();
            }
            formatData.BeginIE("ul-CCTrCH-TimeslotsCodes", IeUplinkTimeslotsCodes_LCR_r4.GetValueText(ie.ul_CCTrCH_TimeslotsCodes));
            IeUplinkTimeslotsCodes_LCR_r4.FormatIE(ie.ul_CCTrCH_TimeslotsCodes, formatData, context); 
            formatData.EndIE();
        }
        /// <summary>
        /// Gets the value text.
        /// </summary>
        /// <param name="ie">The UL_DPCH_InfoPostTDD_LCR_r4.</param>
        /// <returns>The text describing the value of the provided UL_DPCH_InfoPostTDD_LCR_r4</returns>
        public static string GetValueText( this Messages.L3.IeUL_DPCH_InfoPostTDD_LCR_r4 ie)
        {
            return string.Empty; 
        }
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The UL_DPCH_InfoPostTDD_LCR_r4.</param>
        /// <returns>The name of the provided UL_DPCH_InfoPostTDD_LCR_r4</returns>
        public static string GetName( this Messages.L3.IeUL_DPCH_InfoPostTDD_LCR_r4 ie)
        {
            return "UL_DPCH_InfoPostTDD_LCR_r4";
        }
    }
}
