using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeHandoverToUtranCommand 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHandoverToUtranCommand ie, FormatData formatData, TextDecoderContext context)
        {
            //Length
            formatData.AddField("Length" , ie.Length);
            //IeHandoverToUTRANCommand
            formatData.BeginIE("HandoverToUtran", NORRIRA.Decoder.Text.L3.IeHandoverToUTRANCommand.GetValueText(ie.HandoverToUtran));
            IeHandoverToUTRANCommand.FormatIE((NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand)ie.HandoverToUtran, formatData, context);
            formatData.EndIE();
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHandoverToUtranCommand ie)
        {
            return string.Empty;
        }
            
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHandoverToUtranCommand ie)
        {
            return "HandoverToUtranCommand";
        }
    }
}
