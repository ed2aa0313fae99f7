using System;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// Shift_JIS ie
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeShift_JIS
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeShift_JIS ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder sb = new StringBuilder();
            if (ie.NUM_FIELDS_ARRAY != null)
            {
                foreach (var item in ie.NUM_FIELDS_ARRAY)
                {
                    sb.Append(String.Format("{0}", (char)item));
                }
            }
            string textValue = sb.ToString();
            if (ie.NUM_FIELDS_ARRAY != null)
            {
                formatData.BeginArray("NUM_FIELDS_ARRAY", textValue);
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeShift_JIS ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeShift_JIS ie)
        {
            return "NUM_FIELDS_ARRAY";
        }
    }
}
