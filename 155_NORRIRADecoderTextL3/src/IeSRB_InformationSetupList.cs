using System;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Text.L3{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSRB_InformationSetupList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSRB_InformationSetupList ie, FormatData formatData, TextDecoderContext context)
        {
            String iName = String.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("SRB-InformationSetupList", String.Empty);
                
                foreach (NORRIRA.Decoder.Messages.L3.IeSRB_InformationSetup val in ie._sequence_1)
                {
                    formatData.BeginArrayItem(iName);
                    IeSRB_InformationSetup.FormatIE(val,formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSRB_InformationSetupList ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSRB_InformationSetupList ie)
        {
            return "SRB_InformationSetupList";
        }
    }
}
