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
    public static class IeMBMS_ServiceTransmInfo
    {

        /// <summary>
        /// FormatIE for Information Element MBMS_ServiceTransmInfo
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_ServiceTransmInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("start", ie.start);
            formatData.AddField("duration", ie.duration);
        }

        /// <summary>
        /// Get Value Text for Information Element MBMS_ServiceTransmInfo
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_ServiceTransmInfo ie)	
        {
            return String.Empty;
        }

        /// <summary>
        /// Get Name for Information Element IeMBMS_ServiceTransmInfo
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_ServiceTransmInfo ie)
        {
            return "MBMS_ServiceTransmInfo";
        }
    }
}
#pragma warning restore 219
