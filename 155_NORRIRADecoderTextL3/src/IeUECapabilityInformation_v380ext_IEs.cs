// NOTE: Generated code, do not edit
namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUECapabilityInformation_v380ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v380ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_RadioAccessCapability_v380ext != null)
            {
                formatData.BeginIE("ue-RadioAccessCapability-v380ext", IeUE_RadioAccessCapability_v380ext.GetValueText(ie.Optionalue_RadioAccessCapability_v380ext));
                IeUE_RadioAccessCapability_v380ext.FormatIE(ie.Optionalue_RadioAccessCapability_v380ext, formatData, context);
                formatData.EndIE();
            }

            formatData.BeginIE("dl-PhysChCapabilityFDD-v380ext", IeDL_PhysChCapabilityFDD_v380ext.GetValueText(ie.dl_PhysChCapabilityFDD_v380ext));
            IeDL_PhysChCapabilityFDD_v380ext.FormatIE(ie.dl_PhysChCapabilityFDD_v380ext, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v380ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v380ext_IEs ie)
        {
            string name = "UECapabilityInformation_v380ext_IEs";
            return name;
        }
    }
}
