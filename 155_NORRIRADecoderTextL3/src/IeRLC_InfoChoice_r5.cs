using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLC_InfoChoice_r5 
    {
       public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRLC_InfoChoice_r5 ie, FormatData formatData, TextDecoderContext context)
       {
        string defaultRLC_InfoChoice_r5 = string.Empty;
        if (ie._choice_2 == 0)
        {
          defaultRLC_InfoChoice_r5 = @"rlc-Info";
        }
        else if (ie._choice_2 == 1)
        {
          defaultRLC_InfoChoice_r5 = @"same-as-RB";
        }
        else 
        {
          defaultRLC_InfoChoice_r5 ="ERROR Unknown choice";
        }
        formatData.AddField("RLC-InfoChoice-r5", defaultRLC_InfoChoice_r5);
        if (ie.Optionalrlc_Info != null)
        {
          formatData.BeginIE("rlc-Info", IeRLC_Info_r5.GetValueText(ie.Optionalrlc_Info));
          IeRLC_Info_r5.FormatIE(ie.Optionalrlc_Info, formatData, context);
          formatData.EndIE();
        }
        if (ie.Optionalsame_as_RB != null)
        {
          formatData.BeginIE("same-as-RB", IeRB_Identity.GetValueText(ie.Optionalsame_as_RB));
          IeRB_Identity.FormatIE(ie.Optionalsame_as_RB, formatData, context);
          formatData.EndIE();
        }
       }

       public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRLC_InfoChoice_r5 ie)
       {
         System.Text.StringBuilder sb = new System.Text.StringBuilder();

         return sb.ToString();
       }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRLC_InfoChoice_r5 ie)
       {
        return "RLC_InfoChoice_r5";
       }
    }
}
