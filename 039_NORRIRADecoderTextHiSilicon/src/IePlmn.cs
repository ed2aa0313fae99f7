namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePlmn
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IePlmn ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string tempValue = string.Empty;
            tempValue = string.Format("{0}", ie.Galsaren);
            formatData.AddField("Galsaren", tempValue);
            tempValue = string.Format("{0}", ie.Mnc);
            formatData.AddField("Mnc", tempValue);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IePlmn ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IePlmn ie)
        {
            return "Plmn";
        }
    }
}
