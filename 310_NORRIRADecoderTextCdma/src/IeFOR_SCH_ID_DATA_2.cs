using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Cdma
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFOR_SCH_ID_DATA_2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeFOR_SCH_ID_DATA_2 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("FOR_SCH_ID", ie.FOR_SCH_ID);
            formatData.AddField("NUM_3X_REC", ie.NUM_3X_REC);
            if (ie.NUM_3X_REC_ARRAY != null)
            {
                string itemIndent = "";
                formatData.BeginArray("NUM_3X_REC_ARRAY", "");
                foreach (NORRIRA.Decoder.Messages.Cdma.IeNUM_3X_REC_ARRAY_ELEMENT item in ie.NUM_3X_REC_ARRAY)
                {
                    formatData.BeginArrayItem(itemIndent);
                    formatData.BeginIE(IeNUM_3X_REC_ARRAY_ELEMENT.GetName(item), IeNUM_3X_REC_ARRAY_ELEMENT.GetValueText(item));
                    IeNUM_3X_REC_ARRAY_ELEMENT.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeFOR_SCH_ID_DATA_2 ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeFOR_SCH_ID_DATA_2 ie)
        {
            return "FOR_SCH_ID_DATA_2";
        }

    }
}
