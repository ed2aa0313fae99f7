#pragma warning disable 219
namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// EMPSL class file
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLC_Capability_va40ext
    {

        /// <summary>
        /// FormatIE for Information Element RLC_Capability_va40ext
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRLC_Capability_va40ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaltotalRLC_AM_BufferSize != null) 
            {
                string totalRLC_AM_BufferSizeValue = string.Empty;
                totalRLC_AM_BufferSizeValue = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.TotalRLC_AM_BufferSize_va40extTable.Lookup(ie.OptionaltotalRLC_AM_BufferSize.Value));
                formatData.AddField("totalRLC-AM-BufferSize", totalRLC_AM_BufferSizeValue);
            }
        }

        /// <summary>
        /// Get Value Text for Information Element RLC_Capability_va40ext
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRLC_Capability_va40ext ie)	
        {
            return String.Empty;
        }

        /// <summary>
        /// Get Name for Information Element IeRLC_Capability_va40ext
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRLC_Capability_va40ext ie)
        {
            return "RLC_Capability_va40ext";
        }
    }
}
#pragma warning restore 219
