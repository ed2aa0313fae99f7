using System.CodeDom.Compiler;


using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_ModifiedServiceList_v770ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_ModifiedServiceList_v770ext ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string MBMS_ModifiedServiceList_v770ext_Index = string.Empty;
            if(ie._sequence_1 != null)
            {
                formatData.BeginArray("MBMS-ModifiedServiceList-v770ext", string.Empty);
                foreach(NORRIRA.Decoder.Messages.L3.IeMBMS_ModifiedService_v770ext currItem in ie._sequence_1)
                {
                    formatData.BeginArrayItem(MBMS_ModifiedServiceList_v770ext_Index);
                    currItem.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_ModifiedServiceList_v770ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_ModifiedServiceList_v770ext ie)
        {
            return "MBMS_ModifiedServiceList_v770ext";
        }
    }
}
