using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_UM_RLC_Mode
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_UM_RLC_Mode ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaltransmissionRLC_Discard != null)
            {
                formatData.BeginIE("transmissionRLC-Discard", IeTransmissionRLC_Discard.GetValueText(ie.OptionaltransmissionRLC_Discard));
                IeTransmissionRLC_Discard.FormatIE(ie.OptionaltransmissionRLC_Discard, formatData, context);
                formatData.EndIE();
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_UM_RLC_Mode ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_UM_RLC_Mode ie)
        {
            return "UL_UM_RLC_Mode";
        }
    }
}
