using System.Collections.Generic;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUtranFreqList {
        /// <summary>
        /// Formats the contents of <c>this</c> as text, using the the text decoder context specified.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUtranFreqList ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) 
        {
formatData.AddField("Length", ie.Length);
string arrayItemName = string.Empty;
if(ie.FddList != null)
{
formatData.BeginArray("FddList", (object)string.Empty);
foreach(ushort arrayItem in ie.FddList)
{
arrayItemName = string.Format("{0}", arrayItem);
formatData.BeginArrayItem(arrayItemName);
formatData.EndArrayItem();
}
formatData.EndArray();
}
arrayItemName = string.Empty;
if(ie.TddList != null)
{
formatData.BeginArray("TddList", (object)string.Empty);
foreach(ushort arrayItem in ie.TddList)
{
arrayItemName = string.Format("{0}", arrayItem);
formatData.BeginArrayItem(arrayItemName);
formatData.EndArrayItem();
}
formatData.EndArray();
}
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUtranFreqList ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUtranFreqList ie)
        {
            return "UTRAN Frequency List";
        }
    }
}
