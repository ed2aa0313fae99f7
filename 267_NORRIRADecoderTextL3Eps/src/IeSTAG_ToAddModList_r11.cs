namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSTAG_ToAddModList_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSTAG_ToAddModList_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            string valueIeSTAG_ToAddMod_r11;
            valueIeSTAG_ToAddMod_r11 = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray(Resources.STAG_ToAddModList_r11__STAG_ToAddMod_r11, string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3Eps.IeSTAG_ToAddMod_r11 item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(valueIeSTAG_ToAddMod_r11);
                    IeSTAG_ToAddMod_r11.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSTAG_ToAddModList_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSTAG_ToAddModList_r11 ie)
        {
            return Resources.IeSTAG_ToAddModList_r11;
        }
    }
}
