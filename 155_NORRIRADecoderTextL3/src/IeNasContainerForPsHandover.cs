namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// TS 44.060 11.2.50h
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNasContainerForPsHandover
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNasContainerForPsHandover ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("NAS_CONTAINER_LENGTH", ie.NAS_CONTAINER_LENGTH);
            IeNasContainerForPsHo.FormatIE(ie.valuePart, formatData, context);
        }

        /// <summary>
        /// Build a complete value string for this IE.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNasContainerForPsHandover ie)
        {
            var retVal = String.Empty;

            return retVal;
        }

        /// <summary>
        /// Build a name string for this message.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNasContainerForPsHandover ie)
        {
            return "NAS Container for PS Handover";
        }

    }
}
