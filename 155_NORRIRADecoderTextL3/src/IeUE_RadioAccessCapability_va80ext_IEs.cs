using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapability_va80ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_va80ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_RadioAccessCapabBandFDDList4 != null)
            {
                formatData.BeginIE("ue-RadioAccessCapabBandFDDList4", IeUE_RadioAccessCapabBandFDDList4_va80ext.GetValueText(ie.Optionalue_RadioAccessCapabBandFDDList4));
                IeUE_RadioAccessCapabBandFDDList4_va80ext.FormatIE(ie.Optionalue_RadioAccessCapabBandFDDList4, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_va80ext_IEs ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_va80ext_IEs ie)
        {
            return "UE_RadioAccessCapability_va80ext_IEs";
        }
    }
}
