namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_AlgorithmSpecificInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeT_AlgorithmSpecificInfo ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string tempValue = string.Empty;
            tempValue = string.Format("{0}", ie.rfcTypeFlag);
            formatData.AddField("rfcTypeFlag", tempValue);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeT_AlgorithmSpecificInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeT_AlgorithmSpecificInfo ie)
        {
            return "Ie T Algorithm Specific Info";
        }
    }
}
