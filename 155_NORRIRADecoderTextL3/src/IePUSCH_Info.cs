namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Renders PUSCH-Info, whose three parts are all optional.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePUSCH_Info
    {
        /// <summary>
        /// Formats IE PUSCH-Info into XML report.
        /// </summary>
        /// <param name="ie">IE <see cref="IePUSCH_Info"/></param>
        /// <param name="formatData"><see cref="FormatData"/></param>
        /// <param name="context"><see cref="TextDecoderContext"/></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePUSCH_Info ie, FormatData formatData, TextDecoderContext context)
        {
            // Each part is written only when it is non-null. A PUSCH-Info with none of them set
            // produces no output.
            if (ie.Optionaltfcs_ID != null)
            {
                formatData.BeginIE("tfcs-ID", IeTFCS_IdentityPlain.GetValueText(ie.Optionaltfcs_ID));
                IeTFCS_IdentityPlain.FormatIE(ie.Optionaltfcs_ID, formatData, context);
                formatData.EndIE();
            }

            // The checks are independent, so any combination of the three parts can appear. The
            // order stays tfcs-ID, commonTimeslotInfo, pusch-TimeslotsCodes.
            if (ie.OptionalcommonTimeslotInfo != null)
            {
                formatData.BeginIE("commonTimeslotInfo", IeCommonTimeslotInfo.GetValueText(ie.OptionalcommonTimeslotInfo));
                IeCommonTimeslotInfo.FormatIE(ie.OptionalcommonTimeslotInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalpusch_TimeslotsCodes != null)
            {
                // The report label is pusch-TimeslotsCodes, while the formatting type is
                // IeUplinkTimeslotsCodes.
                formatData.BeginIE("pusch-TimeslotsCodes", IeUplinkTimeslotsCodes.GetValueText(ie.Optionalpusch_TimeslotsCodes));
                IeUplinkTimeslotsCodes.FormatIE(ie.Optionalpusch_TimeslotsCodes, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Returns the value of the <see cref="IePUSCH_Info"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IePUSCH_Info"/></param>
        /// <returns>Value of IE in text format</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePUSCH_Info ie)
        {
            // Empty value text: the header carries no summary of the parts.
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the <see cref="IePUSCH_Info"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IePUSCH_Info"/></param>
        /// <returns>Name of IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePUSCH_Info ie)
        {
            return "PUSCH_Info";
        }
    }
}
