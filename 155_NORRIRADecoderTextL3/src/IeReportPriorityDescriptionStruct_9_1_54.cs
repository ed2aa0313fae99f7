using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeReportPriorityDescriptionStruct_9_1_54 {
        /// <summary>
        /// Formats the contents of <c>this</c> as text, using the the text decoder context specified.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeReportPriorityDescriptionStruct_9_1_54 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) 
        {
formatData.AddField("NumberOfCells", ie.NumberOfCells);
string arrayItemName = string.Empty;
if(ie.CellList != null)
{
formatData.BeginArray("CellList", (object)string.Empty);
foreach(byte arrayItem in ie.CellList)
{
arrayItemName = string.Format("{0}", arrayItem);
formatData.BeginArrayItem(arrayItemName);
formatData.EndArrayItem();
}
formatData.EndArray();
}
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeReportPriorityDescriptionStruct_9_1_54 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeReportPriorityDescriptionStruct_9_1_54 ie)
        {
            return "Report Priority Description";
        }
    }
}
