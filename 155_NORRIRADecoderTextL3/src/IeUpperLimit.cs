using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUpperLimit 
    {
       public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUpperLimit ie, FormatData formatData, TextDecoderContext context)
       {
       }

       public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUpperLimit ie)
       {
         string value = string.Empty;
         value = string.Format("{0}", ie.UpperLimit);
	       return value;
       }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUpperLimit ie)
       {
        return "UpperLimit";
       }
    }
}
