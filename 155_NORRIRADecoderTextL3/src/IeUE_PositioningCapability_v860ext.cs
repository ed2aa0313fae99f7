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
    public static class IeUE_PositioningCapability_v860ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_PositioningCapability_v860ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_GANSSPositioning_Capability_v860ext != null)
            {
                formatData.BeginIE("ue-GANSSPositioning-Capability-v860ext", IeUE_GANSSPositioning_Capability_v860ext_IEs.GetValueText(ie.Optionalue_GANSSPositioning_Capability_v860ext));
                IeUE_GANSSPositioning_Capability_v860ext_IEs.FormatIE(ie.Optionalue_GANSSPositioning_Capability_v860ext,formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_PositioningCapability_v860ext ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_PositioningCapability_v860ext ie)
        {
            return "UE_PositioningCapability_v860ext";
        }
    }
}
