using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_ModifiedServiceList_LCR_v7c0ext 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_ModifiedServiceList_LCR_v7c0ext ie, FormatData formatData, TextDecoderContext context)
        {
            string item = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("MBMS-ModifiedServiceList-LCR-v7c0ext", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeMBMS_ModifiedService_LCR_v7c0ext item_data in ie._sequence_1)
                {
                    formatData.BeginArrayItem(item);

                    Text.L3.IeMBMS_ModifiedService_LCR_v7c0ext.FormatIE(item_data, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_ModifiedServiceList_LCR_v7c0ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_ModifiedServiceList_LCR_v7c0ext ie)
        {
            return "MBMS_ModifiedServiceList_LCR_v7c0ext";
        }
    }
}
