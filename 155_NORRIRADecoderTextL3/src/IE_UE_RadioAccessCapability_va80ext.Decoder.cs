using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapability_va80ext
    {
        public static void FormatIE(this Messages.L3.IeUE_RadioAccessCapability_va80ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.Optionalue_RadioAccessCapabBandFDDList4_va60ext != null)
            {
                formatData.BeginIE("ue-RadioAccessCapabBandFDDList4-va60ext", IeUE_RadioAccessCapabBandFDDList4_va60ext.GetValueText(ie.Optionalue_RadioAccessCapabBandFDDList4_va60ext));
                ie.Optionalue_RadioAccessCapabBandFDDList4_va60ext.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalue_RadioAccessCapabBandFDDList4_va80ext != null)
            {
                formatData.BeginIE("ue-RadioAccessCapabBandFDDList4-va80ext", IeUE_RadioAccessCapabBandFDDList4_va80ext.GetValueText(ie.Optionalue_RadioAccessCapabBandFDDList4_va80ext));
                ie.Optionalue_RadioAccessCapabBandFDDList4_va80ext.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this Messages.L3.IeUE_RadioAccessCapability_va80ext ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this Messages.L3.IeUE_RadioAccessCapability_va80ext ie)
        {
            return "UE_RadioAccessCapability_va80ext";
        }
    }
}
