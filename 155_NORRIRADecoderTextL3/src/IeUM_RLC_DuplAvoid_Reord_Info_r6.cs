namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// L3 message extensions
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUM_RLC_DuplAvoid_Reord_Info_r6
    {
        /// <summary>
        /// Adds IeUM_RLC_DuplAvoid_Reord_Info_r6 fields to the given <em>formatData</em>.
        /// </summary>
        /// <param name="ie">Configurable parameters for UM RLC duplicate avoidance and reordering functionality.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.6.122.</param>
        /// <param name="formatData">FormatData to format.</param>
        /// <param name="context">The TextDecoderContext that contains contextual data of text decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUM_RLC_DuplAvoid_Reord_Info_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            string timer_DARString = string.Empty;
            timer_DARString = string.Format("{0}", Tables.TimerDAR_r6Table.Lookup(ie.timer_DAR));
            formatData.AddField("timer-DAR", timer_DARString);

            string widowSize_DARString = string.Empty;
            widowSize_DARString = string.Format("{0}", Tables.WindowSizeDAR_r6Table.Lookup(ie.widowSize_DAR));
            formatData.AddField("widowSize-DAR", widowSize_DARString);
        }

        /// <summary>
        /// Gets string representation of decoded ValueText.
        /// </summary>
        /// <param name="ie">Configurable parameters for UM RLC duplicate avoidance and reordering functionality.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.6.122.</param>
        /// <returns>Decoded ValueText.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUM_RLC_DuplAvoid_Reord_Info_r6 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets decoded IeUM_RLC_DuplAvoid_Reord_Info_r6 name.
        /// </summary>
        /// <param name="ie">Configurable parameters for UM RLC duplicate avoidance and reordering functionality.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.6.122.</param>
        /// <returns>Decoded IeUM_RLC_DuplAvoid_Reord_Info_r6 name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUM_RLC_DuplAvoid_Reord_Info_r6 ie)
        {
            return "UM_RLC_DuplAvoid_Reord_Info_r6";
        }
    }
}
