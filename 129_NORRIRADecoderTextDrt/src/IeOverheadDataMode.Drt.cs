namespace NORRIRA.Decoder.Text.Drt
{
    using System;
    using System.CodeDom.Compiler;
    using System.Linq;

    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.Drt.Tables;

    /// <summary>
    /// Formatter for the IeOverheadDataMode item.
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeOverheadDataMode
    {
        /// <summary>
        /// Format the IE.
        /// </summary>
        /// <param name="ie">IE structure.</param>
        /// <param name="formatData">Format data.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Drt.IeOverheadDataMode ie,
            FormatData formatData,
            TextDecoderContext context)
        {
             formatData.AddField("Enable frame prefix", string.Format("{0}: {1}", ie.enableFramePrefix, NORRIRA.Decoder.Text.Drt.Tables.TRUE_FALSETable.Lookup(ie.enableFramePrefix)));
             formatData.AddField("Enable downlink map", string.Format("{0}: {1}", ie.enableDownlinkMap, NORRIRA.Decoder.Text.Drt.Tables.TRUE_FALSETable.Lookup(ie.enableDownlinkMap)));
             formatData.AddField("Enable uplink map", string.Format("{0}: {1}", ie.enableUplinkMap, NORRIRA.Decoder.Text.Drt.Tables.TRUE_FALSETable.Lookup(ie.enableUplinkMap)));
             formatData.AddField("Enable DCD", string.Format("{0}: {1}", ie.enableDcd, NORRIRA.Decoder.Text.Drt.Tables.TRUE_FALSETable.Lookup(ie.enableDcd)));
             formatData.AddField("Enable UCD", string.Format("{0}: {1}", ie.enableUcd, NORRIRA.Decoder.Text.Drt.Tables.TRUE_FALSETable.Lookup(ie.enableUcd)));
        }

        /// <summary>
        /// Return a string of the IE value.
        /// </summary>
        /// <param name="ie">IE structure.</param>
        /// <returns>String representing the IE value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeOverheadDataMode ie)
        {
            return string.Empty; 
        }

        /// <summary>
        /// Return the name of the IE.
        /// </summary>
        /// <param name="ie">IE structure.</param>
        /// <returns>String containing the name of the IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeOverheadDataMode ie)
        {
            return "OverheadDataMode";
        }
    }
}
