using System;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// GSM_7bitDefaultAlphabet ie
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGSM_7bitDefaultAlphabet
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeGSM_7bitDefaultAlphabet ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder sb = new StringBuilder();
            if (ie.NUM_FIELDS_ARRAY != null)
            {
                foreach (var item in ie.NUM_FIELDS_ARRAY)
                {
                    sb.Append(String.Format("{0}", GSM_DefaultAlphabetTable.Lookup(item)));
                }
            }
            string textValue = sb.ToString();
            if (ie.NUM_FIELDS_ARRAY != null)
            {
                formatData.BeginArray("NUM_FIELDS_ARRAY", textValue);
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeGSM_7bitDefaultAlphabet ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeGSM_7bitDefaultAlphabet ie)
        {
            return "NUM_FIELDS_ARRAY";
        }
    }
}
