using System;
using System.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Framework.Text;
using IE = NORRIRA.Decoder.Messages.HiSilicon.IeT_PdcpInfo;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    #region Format IE : Primary

    /// <summary>
    /// Formats the IE into FormatData 
    /// </summary>
    /// <remarks>
    /// This file is used to format the fields of class IeT_PdcpInfo. It contains only the primary format function FormatIE.
    /// </remarks>
    /// <seealso cref="NORRIRA.Decoder.Framework.Text.FormatData"/>
    /// <seealso cref="NORRIRA.Decoder.Framework.Text.TextDecoderContext"/>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_PdcpInfo
    {
        public static void FormatIE(this IE ie, FormatData formatData, TextDecoderContext context)
        {
            #region IE IMPLEMENTATION
            formatData.AddField("Lossless_SRNS_RELOC_Support", ie.losslessSrnsRelocSupport);
            formatData.AddField("PDCP_PDU_Header", ie.pdcpPduHeader);
            formatData.AddField("Compression_Num", (Byte)ie.compressNum);
            string compressionInfoCount = string.Empty;
            if (ie.T_HeaderCompressionInfo != null)
            {
                formatData.BeginArray("T_HeaderCompressionInfo", string.Empty);
                foreach (var item in ie.T_HeaderCompressionInfo)
                {
                    formatData.BeginArrayItem(compressionInfoCount);
                    formatData.BeginIE(IeT_HeaderCompressionInfo.GetName(item), IeT_HeaderCompressionInfo.GetValueText(item));
                    IeT_HeaderCompressionInfo.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            #endregion

        }
        #endregion

        #region Format IE : Secondary
        public static string GetValueText(this IE ie)
        {
            return string.Empty;
        }
        #endregion

        #region Format IE : GetName
        public static string GetName(this IE ie)
        {
            return "T_Header_Compression_Info";
        }
        #endregion


    }
}
