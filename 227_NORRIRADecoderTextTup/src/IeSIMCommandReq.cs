using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Tup
{
    using System.CodeDom.Compiler;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSIMCommandReq
    {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeSIMCommandReq ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("IEI_Mode", ie.IEI_Mode);
            formatData.AddField("Length", ie.Length);
            formatData.AddField("CLASS", ie.CLASS);
            formatData.AddField("INS", ie.INS);
            formatData.AddField("P1", ie.P1);
            formatData.AddField("P2", ie.P2);
            formatData.AddField("P3", ie.P3);
            formatData.BeginIE(IeHexString_8bit.GetName(ie.Data), IeHexString_8bit.GetValueText(ie.Data));
            ie.Data.FormatIE(formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeSIMCommandReq ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeSIMCommandReq ie)
        {
            return "SIM_COMMAND";
        }
    }
}
