namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using Ies = NORRIRA.Decoder.Messages.L3;
    using Tables = NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    /// <summary>
    /// IeUL_PhysChCapabilityInfoTDD_128_v770ext.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_PhysChCapabilityInfoTDD_128_v770ext
    {
        /// <summary>
        /// FormatIE.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this Ies.IeUL_PhysChCapabilityInfoTDD_128_v770ext ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("maxPhysChPerTimeslot", IeMaxPhysChPerTimeslot_LCR_r7.GetValueText(ie.maxPhysChPerTimeslot));
            IeMaxPhysChPerTimeslot_LCR_r7.FormatIE(ie.maxPhysChPerTimeslot, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// GetValueText.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>string.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetValueText(this Ies.IeUL_PhysChCapabilityInfoTDD_128_v770ext ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// GetName.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>string.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetName(this Ies.IeUL_PhysChCapabilityInfoTDD_128_v770ext ie)
        {
            return "UL_PhysChCapabilityInfoTDD_128_v770ext";
        }
    }
}
