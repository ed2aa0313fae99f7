using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Drt
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    static public class IeDlMapPhymodDlIe
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapPhymodDlIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("diuc", ie.Diuc);
            formatData.AddField("extendedDiuc", ie.ExtendedDiuc);            
            formatData.AddField("length", ie.Length);
            formatData.AddField("timeShiftedPreamble", ie.TimeShiftedPreamble);
            formatData.AddField("preambleShiftIndex", ie.PreambleShiftIndex);
            formatData.AddField("pilotPatternApplied", ie.PilotPatternApplied);
            formatData.BeginIE(IePilotPatternType.GetName(ie.PilotPatternIndex), IePilotPatternType.GetValueText(ie.PilotPatternIndex));
            IePilotPatternType.FormatIE(ie.PilotPatternIndex, formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapPhymodDlIe ie)
        {
            return string.Empty;
        }       
        
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapPhymodDlIe ie)
        {
            return "ie_dl_map_phymod_dl";
        }

    }
}
