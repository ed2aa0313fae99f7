using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeF_TPICH_Information 
    {
       public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeF_TPICH_Information ie, FormatData formatData, TextDecoderContext context)
       {
        formatData.BeginIE("ftpich-SlotFormat", IeFTPICH_SlotFormat.GetValueText(ie.ftpich_SlotFormat));
        IeFTPICH_SlotFormat.FormatIE(ie.ftpich_SlotFormat, formatData, context);
        formatData.EndIE();
        formatData.AddField("ftpich-CodeNumber", ie.ftpich_CodeNumber);
        formatData.BeginIE("ftpich-FrameOffset", IeFTPICH_FrameOffset.GetValueText(ie.ftpich_FrameOffset));
        IeFTPICH_FrameOffset.FormatIE(ie.ftpich_FrameOffset, formatData, context);
        formatData.EndIE();
       }

       public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeF_TPICH_Information ie)
       {
         System.Text.StringBuilder sb = new System.Text.StringBuilder();

         return sb.ToString();
       }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeF_TPICH_Information ie)
       {
        return "F_TPICH_Information";
       }
    }
}
