namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_RLC_Mode_r5
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_RLC_Mode_r5 ie, FormatData formatData, TextDecoderContext context)
        {
            String DL_RLC_Mode_r5_str = string.Empty;

            if (ie._choice_2 == 0)
            {
                DL_RLC_Mode_r5_str = "dl-AM-RLC-Mode";
            }
            else if (ie._choice_2 == 1)
            {
                DL_RLC_Mode_r5_str = "dl-UM-RLC-Mode";
            }
            else if (ie._choice_2 == 2)
            {
                DL_RLC_Mode_r5_str = "dl-TM-RLC-Mode";
            }
            else
            {
                DL_RLC_Mode_r5_str = "ERROR Unknown choice";
            }

            formatData.AddField("DL-RLC-Mode-r5", DL_RLC_Mode_r5_str);

            NORRIRA.Decoder.Messages.L3.IeDL_AM_RLC_Mode_r5 _IeDL_AM_RLC_Mode_r5 = ie.Optionaldl_AM_RLC_Mode;
            if (_IeDL_AM_RLC_Mode_r5 != null)
            {
                formatData.BeginIE("dl-AM-RLC-Mode", IeDL_AM_RLC_Mode_r5.GetValueText(_IeDL_AM_RLC_Mode_r5));
                IeDL_AM_RLC_Mode_r5.FormatIE(_IeDL_AM_RLC_Mode_r5, formatData, context);
                formatData.EndIE();
            }
            NORRIRA.Decoder.Messages.L3.IeDL_UM_RLC_Mode_r5 _IeDL_UM_RLC_Mode_r5 = ie.Optionaldl_UM_RLC_Mode;
            if (_IeDL_UM_RLC_Mode_r5 != null)
            {
                formatData.BeginIE("dl-UM-RLC-Mode", IeDL_UM_RLC_Mode_r5.GetValueText(_IeDL_UM_RLC_Mode_r5));
                IeDL_UM_RLC_Mode_r5.FormatIE(_IeDL_UM_RLC_Mode_r5, formatData, context);
                formatData.EndIE();
            }
            NORRIRA.Decoder.Messages.L3.IeDL_TM_RLC_Mode _IeDL_TM_RLC_Mode = ie.Optionaldl_TM_RLC_Mode;
            if (_IeDL_TM_RLC_Mode != null)
            {
                formatData.BeginIE("dl-TM-RLC-Mode", IeDL_TM_RLC_Mode.GetValueText(_IeDL_TM_RLC_Mode));
                IeDL_TM_RLC_Mode.FormatIE(_IeDL_TM_RLC_Mode, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_RLC_Mode_r5 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_RLC_Mode_r5 ie)
        {
            return "DL_RLC_Mode_r5";
        }
    }
}
