using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_UnmodifiedServiceList_v770ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_UnmodifiedServiceList_v770ext ie, FormatData formatData, TextDecoderContext context)
        {
            string label = string.Empty;
            if(ie._sequence_1 != null)
            {
                formatData.BeginArray("MBMS-UnmodifiedServiceList-v770ext", string.Empty );
                foreach(var MBMS_UnmodifiedService_v770ext_1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(label);
                    IeMBMS_UnmodifiedService_v770ext.FormatIE(MBMS_UnmodifiedService_v770ext_1, formatData, context);
                    
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_UnmodifiedServiceList_v770ext ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_UnmodifiedServiceList_v770ext ie)
        {
            return "MBMS_UnmodifiedServiceList_v770ext";
        }
    }
}
