using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Text;
using System.Runtime.ExceptionServices;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGprsBsicDescriptionStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGprsBsicDescriptionStruct ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalBA_Index_Start_BSIC != null)
            {
                formatData.AddField("BA_Index_Start_BSIC", ie.OptionalBA_Index_Start_BSIC);
            }

            ie.Bsic.FormatIE(formatData, context);

            formatData.AddField("Number of remaining BSIC", ie.NumberRemainingBsic);

            {
                string strItem = string.Empty;

                if (ie.BsicArray != null)
                {
                    formatData.BeginArray("BSIC List", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeGprsBsicDescriptionStruct.BsicArrayElement item1 in ie.BsicArray)
                    {
                        formatData.BeginArrayItem(strItem);

                        formatData.AddField("Frequency scrolling", item1.FrequencyScrolling);
                        item1.Bsic.FormatIE(formatData, context);

                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGprsBsicDescriptionStruct ie)
        {
            string sValueText = string.Empty;

            return sValueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGprsBsicDescriptionStruct ie)
        {
            return "GprsBsicDescriptionStruct";
        }
    }
}
