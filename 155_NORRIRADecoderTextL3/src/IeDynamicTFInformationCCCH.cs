using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDynamicTFInformationCCCH 
    {
       public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDynamicTFInformationCCCH ie, FormatData formatData, TextDecoderContext context)
       {
        formatData.BeginIE("octetModeRLC-SizeInfoType2", IeOctetModeRLC_SizeInfoType2.GetValueText(ie.octetModeRLC_SizeInfoType2));
        IeOctetModeRLC_SizeInfoType2.FormatIE(ie.octetModeRLC_SizeInfoType2, formatData, context);
        formatData.EndIE();
       }

       public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDynamicTFInformationCCCH ie)
       {
         System.Text.StringBuilder sb = new System.Text.StringBuilder();

         return sb.ToString();
       }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDynamicTFInformationCCCH ie)
       {
        return "DynamicTFInformationCCCH";
       }
    }
}
