using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;


namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTextString_7bit
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTextString_7bit ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder str = new StringBuilder();
            if (ie.String != null)
            {
                foreach (byte b in ie.String)
                {
                    str.Append(string.Format("{0}", GsmDefaultAlphabetTable.Lookup(b)));
                }
            }
            string value = str.ToString();
            if (ie.String != null)
            {
                formatData.BeginArray("Text String", value);
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTextString_7bit ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTextString_7bit ie)
        {
            return "Text String";
        }
    }
}
