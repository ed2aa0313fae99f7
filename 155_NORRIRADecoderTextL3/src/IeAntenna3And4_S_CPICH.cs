using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAntenna3And4_S_CPICH
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAntenna3And4_S_CPICH ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalantenna3_S_CPICH != null)
            {
                formatData.BeginIE("antenna3-S-CPICH", IeAntenna3_S_CPICH.GetValueText(ie.Optionalantenna3_S_CPICH));
                IeAntenna3_S_CPICH.FormatIE(ie.Optionalantenna3_S_CPICH, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.Optionalantenna4_S_CPICH != null)
            {
                formatData.BeginIE("antenna4-S-CPICH", IeAntenna4_S_CPICH.GetValueText(ie.Optionalantenna4_S_CPICH));
                IeAntenna4_S_CPICH.FormatIE(ie.Optionalantenna4_S_CPICH, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.Optionals_cpich_PowerOffset_Mimo != null)
            {
                formatData.BeginIE("s-cpich-PowerOffset-Mimo", IeS_CPICH_PowerOffset_4x4MIMO.GetValueText(ie.Optionals_cpich_PowerOffset_Mimo));
                IeS_CPICH_PowerOffset_4x4MIMO.FormatIE(ie.Optionals_cpich_PowerOffset_Mimo, formatData, context);
                formatData.EndIE();
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAntenna3And4_S_CPICH ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAntenna3And4_S_CPICH ie)
        {
            return "Antenna3And4_S_CPICH";
        }
    }
}
