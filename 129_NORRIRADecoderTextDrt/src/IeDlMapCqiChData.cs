namespace NORRIRA.Decoder.Text.Drt
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using System.CodeDom.Compiler;
    using System;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapCqiChData
    {
        /// <summary>
        /// Format IE - DlMapCqiChData
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <param name="formatData">format data</param>
        /// <param name="context">The decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapCqiChData ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Allocation Index", ie.AllocationIndex);
            formatData.AddField("Period", ie.Period);
            formatData.AddField("Frame Offset", ie.FrameOffset);
            formatData.AddField("Duration", ie.Duration);
        }

        /// <summary>
        /// Get IE - DlMapCqiChData value text
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapCqiChData ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get IE - DlMapCqiChData name
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapCqiChData ie)
        {
            return "DlMapCqiChData";
        }        
    }
}
