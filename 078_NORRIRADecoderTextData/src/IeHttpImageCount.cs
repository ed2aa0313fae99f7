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
    /// HTTP Image Count 
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public static class IeHttpImageCount
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeHttpImageCount ie, FormatData formatData, TextDecoderContext context)
        {
            //httpImageCount
            formatData.AddField("HTTP Image Count", ie.HttpImageCount);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeHttpImageCount ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeHttpImageCount ie)
        {
            return "HTTP Image Count";
        }

    }

}
