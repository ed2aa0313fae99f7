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
    public static class IeDeltaPp_m
    {

        /// <summary>
        /// FormatIE for Information Element DeltaPp_m
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDeltaPp_m ie, FormatData formatData, TextDecoderContext context)
        {
        }

        /// <summary>
        /// Get Value Text for Information Element DeltaPp_m
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDeltaPp_m ie)	
        {
            string retVal = string.Empty;
            retVal = String.Format("{0}", ie.DeltaPp_m);									
            return retVal;
        }

        /// <summary>
        /// Get Name for Information Element IeDeltaPp_m
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDeltaPp_m ie)
        {
            return "DeltaPp_m";
        }
    }
}
#pragma warning restore 219
