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
    public static class IeRB_IdentityList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_IdentityList ie, FormatData formatData, TextDecoderContext context)
        {
            string label = string.Empty;
            if(ie._sequence_1 != null)
            {
                formatData.BeginArray("RB-IdentityList", string.Empty );
                foreach(var RB_Identity_1 in ie._sequence_1)
                {
                    label = String.Format("{0}", RB_Identity_1.RB_Identity);
                    formatData.BeginArrayItem(label);
                
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_IdentityList ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRB_IdentityList ie)
        {
            return "RB_IdentityList";
        }
    }
}
