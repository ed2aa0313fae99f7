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
    public static class IeDL_RLC_Mode_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_RLC_Mode_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString;
            tempString = string.Empty;
            if(ie._choice_2 == 0)
                tempString = "dl-AM-RLC-Mode";
            else if(ie._choice_2 == 1)
                tempString = "dl-UM-RLC-Mode";
            else if(ie._choice_2 == 2)
                tempString = "dl-TM-RLC-Mode";
            else
                tempString = "ERROR Unknown choice";
            formatData.AddField("DL-RLC-Mode-r7", tempString);
            if(ie.Optionaldl_AM_RLC_Mode != null)
            {
                formatData.BeginIE("dl-AM-RLC-Mode", IeDL_AM_RLC_Mode_r7.GetValueText(ie.Optionaldl_AM_RLC_Mode));
                NORRIRA.Decoder.Text.L3.IeDL_AM_RLC_Mode_r7.FormatIE(ie.Optionaldl_AM_RLC_Mode, formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionaldl_UM_RLC_Mode != null)
            {
                formatData.BeginIE("dl-UM-RLC-Mode", IeDL_UM_RLC_Mode_r6.GetValueText(ie.Optionaldl_UM_RLC_Mode));
                NORRIRA.Decoder.Text.L3.IeDL_UM_RLC_Mode_r6.FormatIE(ie.Optionaldl_UM_RLC_Mode, formatData, context);
                formatData.EndIE();
            }
            if(ie.Optionaldl_TM_RLC_Mode != null)
            {
                formatData.BeginIE("dl-TM-RLC-Mode", IeDL_TM_RLC_Mode.GetValueText(ie.Optionaldl_TM_RLC_Mode));
                NORRIRA.Decoder.Text.L3.IeDL_TM_RLC_Mode.FormatIE(ie.Optionaldl_TM_RLC_Mode, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_RLC_Mode_r7 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_RLC_Mode_r7 ie)
        {
            return "DL_RLC_Mode_r7";
        }
    }
}
