namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;


    /// <summary>
    /// LSA Parameters
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLsaParameters_IdList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLsaParameters_IdList ie, FormatData formatData, TextDecoderContext context)
        {
            string lSA_IDsLabel = string.Empty;
            if (ie.LSA_IDs != null)
            {
                formatData.BeginArray("LSA IDs", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeLSA_Identity lSA_IDsItem in ie.LSA_IDs)
                {
                    formatData.BeginArrayItem(lSA_IDsLabel);
                    lSA_IDsItem.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLsaParameters_IdList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLsaParameters_IdList ie)
        {
            return "LsaParameters_IdList";
        }
    }
}
