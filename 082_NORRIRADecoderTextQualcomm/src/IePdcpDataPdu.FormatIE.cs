using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePdcpDataPdu
    {
        /// <summary>
        /// Formats all fields of the message IePdcpDataPdu using the provided FormatData.
        /// </summary>
        /// <param name="ie">The message instance being formatted.</param>
        /// <param name="formatData">The FormatData to use.</param>
        /// <param name="context">The TextDecoderContext being used for decode.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePdcpDataPdu ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (null != ie.OptionalSEVEN_BITS)
            {
                formatData.AddField("PDCP SN", ie.OptionalSEVEN_BITS.PdcpSn7Bits);

            }
            if (null != ie.OptionalTWELVE_BITS)
            {
                formatData.AddField("PDCP SN", ie.OptionalTWELVE_BITS.PdcpSn12Bits);
            }

        }

        /// <summary>
        /// No value text defined for message IePdcpDataPdu.
        /// </summary>
        /// <param name="ie">The message instance being formatted.</param>
        /// <returns>The value text to use.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePdcpDataPdu ie)
        {
            return string.Empty;
        }


        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePdcpDataPdu ie)
        {
            string IePdcpDataPdu = "IePdcpDataPdu";
            return IePdcpDataPdu;
        }
    }
}
