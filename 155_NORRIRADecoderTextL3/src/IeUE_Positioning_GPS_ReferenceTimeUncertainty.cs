using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GPS_ReferenceTimeUncertainty 
    {
       public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_ReferenceTimeUncertainty ie, FormatData formatData, TextDecoderContext context)
       {
       }

       public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_ReferenceTimeUncertainty ie)
       {
         string value = string.Empty;
         value = string.Format("{0}", ie.UE_Positioning_GPS_ReferenceTimeUncertainty);
	       return value;
       }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_ReferenceTimeUncertainty ie)
       {
        return "UE_Positioning_GPS_ReferenceTimeUncertainty";
       }
    }
}
