using System;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// RAS compression ratio upload 
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public static class IeRasCompressionRatioIn
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeRasCompressionRatioIn ie, FormatData formatData, TextDecoderContext context)
        {
            //RasCompressionRatioIn
            formatData.AddField("Uplink Compression Ratio", ie.RasCompressionRatioIn);

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeRasCompressionRatioIn ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeRasCompressionRatioIn ie)
        {
            return "Uplink Compression Ratio";
        }

    }

}
