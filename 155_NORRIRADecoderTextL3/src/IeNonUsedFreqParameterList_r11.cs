namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNonUsedFreqParameterList_r11
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeNonUsedFreqParameterList_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            #region Sequence

            {
                string nameBase = string.Empty;
                if (ie._sequence_1 != null)
                {
                    formatData.BeginArray("NonUsedFreqParameterList-r11", string.Empty);
                    foreach (global::NORRIRA.Decoder.Messages.L3.IeNonUsedFreqParameter_r11 seq0 in ie._sequence_1)
                    {
                        formatData.BeginArrayItem(nameBase);
                        global::NORRIRA.Decoder.Text.L3.IeNonUsedFreqParameter_r11.FormatIE(seq0, formatData, context);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }

          #endregion Sequence
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeNonUsedFreqParameterList_r11 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeNonUsedFreqParameterList_r11 ie)
        {
            return "NonUsedFreqParameterList_r11";
        }
    }
}
