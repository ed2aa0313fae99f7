using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Drt
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    static public class IeDcdDlBurstProfile
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDcdDlBurstProfile ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("diuc", ie.Diuc);
            formatData.AddField("fecInd", ie.FecInd);
            if(ie.OptionalFecEnabled != null)
            {
                formatData.AddField("Fec", ie.OptionalFecEnabled.Fec);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDcdDlBurstProfile ie)
        {
            return string.Empty;
        }       
        
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDcdDlBurstProfile ie)
        {
            return "ie_dcd_dl_burst_profile";
        }

    }
}
