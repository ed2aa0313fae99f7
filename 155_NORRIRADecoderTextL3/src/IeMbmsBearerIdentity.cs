namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;


    /// <summary>
    /// MBMS Bearer Identity
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMbmsBearerIdentity
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMbmsBearerIdentity ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaloneBIT_FIELD != null)
            {
                formatData.AddField("TFI", ie.OptionaloneBIT_FIELD.tfi);
            }
            if (ie.OptionaltwoBIT_FIELD != null)
            {
                formatData.AddField("TFI", ie.OptionaltwoBIT_FIELD.tfi);
            }
            if (ie.OptionalthreeBIT_FIELD != null)
            {
                formatData.AddField("TFI", ie.OptionalthreeBIT_FIELD.tfi);
            }
            if (ie.OptionalfourBIT_FIELD != null)
            {
                formatData.AddField("TFI", ie.OptionalfourBIT_FIELD.tfi);
            }
            if (ie.OptionalfiveBIT_FIELD != null)
            {
                formatData.AddField("TFI", ie.OptionalfiveBIT_FIELD.tfi);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMbmsBearerIdentity ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMbmsBearerIdentity ie)
        {
            return "MBMS Bearer Identity";
        }
    }
}
