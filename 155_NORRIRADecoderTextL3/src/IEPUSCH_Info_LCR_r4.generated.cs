namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using Ies = NORRIRA.Decoder.Messages.L3;
    using Tables = NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    /// <summary>
    /// IePUSCH_Info_LCR_r4.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePUSCH_Info_LCR_r4
    {
        /// <summary>
        /// FormatIE.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this Ies.IePUSCH_Info_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaltfcs_ID != null)
            {
                formatData.BeginIE("tfcs-ID", IeTFCS_IdentityPlain.GetValueText(ie.Optionaltfcs_ID));
                IeTFCS_IdentityPlain.FormatIE(ie.Optionaltfcs_ID, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalcommonTimeslotInfo != null)
            {
                formatData.BeginIE("commonTimeslotInfo", IeCommonTimeslotInfo.GetValueText(ie.OptionalcommonTimeslotInfo));
                IeCommonTimeslotInfo.FormatIE(ie.OptionalcommonTimeslotInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalpusch_TimeslotsCodes != null)
            {
                formatData.BeginIE("pusch-TimeslotsCodes", IeUplinkTimeslotsCodes_LCR_r4.GetValueText(ie.Optionalpusch_TimeslotsCodes));
                IeUplinkTimeslotsCodes_LCR_r4.FormatIE(ie.Optionalpusch_TimeslotsCodes, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// GetValueText.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>string.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetValueText(this Ies.IePUSCH_Info_LCR_r4 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// GetName.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>string.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetName(this Ies.IePUSCH_Info_LCR_r4 ie)
        {
            return "PUSCH_Info_LCR_r4";
        }
    }
}
