using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeUtranClassmark 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUtranClassmark ie, FormatData formatData, TextDecoderContext context)
        {
            //IeInterRATHandoverInfo
            formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeInterRATHandoverInfo.GetName(ie.interRATHandoverInfo), NORRIRA.Decoder.Text.L3.IeInterRATHandoverInfo.GetValueText(ie.interRATHandoverInfo));
            IeInterRATHandoverInfo.FormatIE(ie.interRATHandoverInfo, formatData, context);
            formatData.EndIE();
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUtranClassmark ie)
        {
            return string.Empty;
        }
            
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUtranClassmark ie)
        {
            return "UTRAN Classmark";
        }
    }
}
