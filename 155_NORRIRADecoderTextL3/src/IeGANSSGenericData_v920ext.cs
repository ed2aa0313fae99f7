using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGANSSGenericData_v920ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericData_v920ext ie, FormatData formatData, TextDecoderContext context)
        {
            // Optional:
            if (null != ie.OptionaluePositioningDGANSSCorrections)
            {
                formatData.BeginIE("uePositioningDGANSSCorrections", IeUE_Positioning_DGANSSCorrections_v920ext.GetValueText(ie.OptionaluePositioningDGANSSCorrections));
                IeUE_Positioning_DGANSSCorrections_v920ext.FormatIE(ie.OptionaluePositioningDGANSSCorrections, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericData_v920ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericData_v920ext ie)
        {
            return "GANSSGenericData_v920ext";
        }
    }
}
