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
    public static class IeUECapabilityInformation_v680ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v680ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("ue-RadioAccessCapability-v680ext", IeUE_RadioAccessCapability_v680ext.GetValueText(ie.ue_RadioAccessCapability_v680ext));
            IeUE_RadioAccessCapability_v680ext.FormatIE(ie.ue_RadioAccessCapability_v680ext, formatData, context);
            
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v680ext_IEs ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v680ext_IEs ie)
        {
            return "UECapabilityInformation_v680ext_IEs";
        }
    }
}
