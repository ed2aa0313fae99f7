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
    public static class IeRAB_InformationSetupList_r6_ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetupList_r6_ext ie, FormatData formatData, TextDecoderContext context)
        {
            string label = string.Empty;
            if(ie._sequence_1 != null)
            {
                formatData.BeginArray("RAB-InformationSetupList-r6-ext", string.Empty );
                foreach(var RAB_InformationSetup_r6_ext_6 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(label);
                    IeRAB_InformationSetup_r6_ext.FormatIE(RAB_InformationSetup_r6_ext_6, formatData, context);
                    
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetupList_r6_ext ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetupList_r6_ext ie)
        {
            return "RAB_InformationSetupList_r6_ext";
        }
    }
}
