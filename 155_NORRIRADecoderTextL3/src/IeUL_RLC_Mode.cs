using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_RLC_Mode
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_RLC_Mode ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString;
            tempString = string.Empty;
            if(ie._choice_2 == 0)
                tempString = "ul-AM-RLC-Mode";
            else if(ie._choice_2 == 1)
                tempString = "ul-UM-RLC-Mode";
            else if(ie._choice_2 == 2)
                tempString = "ul-TM-RLC-Mode";
            else if(ie._choice_2 == 3)
                tempString = "spare";
            else
                tempString = "ERROR Unknown choice";
            formatData.AddField("UL-RLC-Mode", tempString);
            if(ie.Optionalul_AM_RLC_Mode != null)
            {
                formatData.BeginIE("ul-AM-RLC-Mode", IeUL_AM_RLC_Mode.GetValueText(ie.Optionalul_AM_RLC_Mode));
                NORRIRA.Decoder.Text.L3.IeUL_AM_RLC_Mode.FormatIE(ie.Optionalul_AM_RLC_Mode, formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionalul_UM_RLC_Mode != null)
            {
                formatData.BeginIE("ul-UM-RLC-Mode", IeUL_UM_RLC_Mode.GetValueText(ie.Optionalul_UM_RLC_Mode));
                NORRIRA.Decoder.Text.L3.IeUL_UM_RLC_Mode.FormatIE(ie.Optionalul_UM_RLC_Mode, formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionalul_TM_RLC_Mode != null)
            {
                formatData.BeginIE("ul-TM-RLC-Mode", IeUL_TM_RLC_Mode.GetValueText(ie.Optionalul_TM_RLC_Mode));
                NORRIRA.Decoder.Text.L3.IeUL_TM_RLC_Mode.FormatIE(ie.Optionalul_TM_RLC_Mode, formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionalspare != null)
            {
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_RLC_Mode ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_RLC_Mode ie)
        {
            return "UL_RLC_Mode";
        }
    }
}
