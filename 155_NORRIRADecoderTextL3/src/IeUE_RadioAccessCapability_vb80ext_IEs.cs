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
    public static class IeUE_RadioAccessCapability_vb80ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_vb80ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("physicalChannelCapability", IePhysicalChannelCapability_vb80ext.GetValueText(ie.physicalChannelCapability));
            IePhysicalChannelCapability_vb80ext.FormatIE(ie.physicalChannelCapability,formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_vb80ext_IEs ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_vb80ext_IEs ie)
        {
            return "UE_RadioAccessCapability_vb80ext_IEs";
        }
    }
}
