namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpRCSSID
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRCSSID ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            byte element = new byte();
            formatData.AddField("type", ie.type);
            if(ie.SSIDNameString != null)
            {
                StringBuilder sb = new StringBuilder();

                foreach (byte i in ie.SSIDNameString)
                {
                    element = i;
                    sb.Append(string.Format("{0:X2}", (char)element));
                }

                string str = sb.ToString();
                formatData.BeginArray("sSIDNameString", str);
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRCSSID ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpRCSSID ie)
        {
            return "sSIDNameString";
        }
    }
}
