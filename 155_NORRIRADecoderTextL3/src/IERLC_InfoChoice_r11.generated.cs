namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using Ies = NORRIRA.Decoder.Messages.L3;
    using Tables = NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    /// <summary>
    /// IeRLC_InfoChoice_r11.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLC_InfoChoice_r11
    {
        /// <summary>
        /// FormatIE.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this Ies.IeRLC_InfoChoice_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            var tmpStr = string.Empty;

            if (ie._choice_2 == 0)
            {
                tmpStr = "rlc-Info";
            }
            else if (ie._choice_2 == 1)
            {
                tmpStr = "same-as-RB";
            }
            else
            {
                tmpStr = "ERROR Unknown choice";
            }

            formatData.AddField("RLC-InfoChoice-r11", tmpStr);

            if (ie.Optionalrlc_Info != null)
            {
                formatData.BeginIE("rlc-Info", IeRLC_Info_r11.GetValueText(ie.Optionalrlc_Info));
                IeRLC_Info_r11.FormatIE(ie.Optionalrlc_Info, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalsame_as_RB != null)
            {
                formatData.BeginIE("same-as-RB", IeRB_Identity.GetValueText(ie.Optionalsame_as_RB));
                IeRB_Identity.FormatIE(ie.Optionalsame_as_RB, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// GetValueText.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>string.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetValueText(this Ies.IeRLC_InfoChoice_r11 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// GetName.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>string.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetName(this Ies.IeRLC_InfoChoice_r11 ie)
        {
            return "RLC_InfoChoice_r11";
        }
    }
}
