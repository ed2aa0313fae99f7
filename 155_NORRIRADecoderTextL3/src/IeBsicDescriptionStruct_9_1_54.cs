using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBsicDescriptionStruct_9_1_54 {
        /// <summary>
        /// Formats the contents of <c>this</c> as text, using the the text decoder context specified.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeBsicDescriptionStruct_9_1_54 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) 
        {
string arrayItemName;
if(ie.OptionalBA_Index_Start_BSIC != null)
{
formatData.AddField("BA_Index_Start_BSIC", ie.OptionalBA_Index_Start_BSIC);
}
formatData.BeginIE(IeGsmBsic_6bit.GetName(ie.Bsic), (object)IeGsmBsic_6bit.GetValueText(ie.Bsic));
IeGsmBsic_6bit.FormatIE(ie.Bsic, formatData, context);
formatData.EndIE();
formatData.AddField("NumberRemainingBsic", ie.NumberRemainingBsic);
arrayItemName = string.Empty;
if(ie.BsicArray != null)
{
formatData.BeginArray("BsicArray", (object)string.Empty);
// Print an array
foreach(NORRIRA.Decoder.Messages.L3.IeBsicDescriptionStruct_9_1_54.BsicArrayElement arrayItem in ie.BsicArray)
{
formatData.BeginArrayItem(arrayItemName);
formatData.AddField("FrequencyScrolling", arrayItem.FrequencyScrolling);
formatData.BeginIE(IeGsmBsic_6bit.GetName(arrayItem.Bsic), (object)IeGsmBsic_6bit.GetValueText(arrayItem.Bsic));
IeGsmBsic_6bit.FormatIE(arrayItem.Bsic, formatData, context);
formatData.EndIE();
formatData.EndArrayItem();
}
formatData.EndArray();
}
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeBsicDescriptionStruct_9_1_54 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeBsicDescriptionStruct_9_1_54 ie)
        {
            return "BSIC Description";
        }
    }
}
