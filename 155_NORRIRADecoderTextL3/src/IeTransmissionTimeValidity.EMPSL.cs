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
    public static class IeTransmissionTimeValidity
    {

        /// <summary>
        /// FormatIE for Information Element TransmissionTimeValidity
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTransmissionTimeValidity ie, FormatData formatData, TextDecoderContext context)
        {
        }

        /// <summary>
        /// Get Value Text for Information Element TransmissionTimeValidity
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTransmissionTimeValidity ie)	
        {
            string retVal = string.Empty;
            retVal = String.Format("{0}", ie.TransmissionTimeValidity);									
            return retVal;
        }

        /// <summary>
        /// Get Name for Information Element IeTransmissionTimeValidity
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTransmissionTimeValidity ie)
        {
            return "TransmissionTimeValidity";
        }
    }
}
#pragma warning restore 219
