/*
 * Renders burst receive-level data as text: the frame number, a nested timeslot-map block
 * formatted by IeIE_TimeslotMap, and an array with one item per receive-level sample. The nested
 * element goes through BeginIE, FormatIE and EndIE in that order, so its fields land inside its
 * own block rather than beside Framenumber.
 */
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeBurstRxLevData_t
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeBurstRxLevData_t ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Framenumber", ie.Framenumber );
            formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeIE_TimeslotMap.GetName(ie.timeslotMap), NORRIRA.Decoder.Text.BraneNia.IeIE_TimeslotMap.GetValueText(ie.timeslotMap));
            NORRIRA.Decoder.Text.BraneNia.IeIE_TimeslotMap.FormatIE(ie.timeslotMap, formatData, context);
            formatData.EndIE();
            string itemText = string.Empty;
            if(ie.RxLevArray != null)
            {
                formatData.BeginArray("RxLevArray", string.Empty);
                foreach (var element in ie.RxLevArray)
                {
                    sbyte rxLev = element;
                    // A sample of 127 is printed as "n/a" instead of a number. Any other value,
                    // including a negative one such as -95, is written as its signed decimal text
                    // "-95".
                    if(rxLev == (sbyte)127)
                    {
                        itemText = "n/a";
                    }
                    else
                    {
                        itemText = string.Format("{0}", rxLev);
                    }
                    // Each item carries its text only as a label, so BeginArrayItem is closed
                    // straight away with no child fields.
                    formatData.BeginArrayItem(itemText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeBurstRxLevData_t ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeBurstRxLevData_t ie)
        {
            return "#IeBurstRxLevData#";
        }
    }
}
