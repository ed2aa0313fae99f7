using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeHandoverToCdma2000Command 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHandoverToCdma2000Command ie, FormatData formatData, TextDecoderContext context)
        {
            //Length
            formatData.AddField("Length" , ie.Length);
            //IeDummyIE
            formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetName(ie.dummy), NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.dummy));
            IeDummyIE.FormatIE((NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE)ie.dummy, formatData, context);
            formatData.EndIE();
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHandoverToCdma2000Command ie)
        {
            return string.Empty;
        }
            
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHandoverToCdma2000Command ie)
        {
            return "HandoverToCdma2000Command";
        }
    }
}
