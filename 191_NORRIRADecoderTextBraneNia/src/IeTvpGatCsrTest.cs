namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpGatCsrTest
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpGatCsrTest ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string textCsrTest = string.Empty;
            if (ie.HexData != null)
            {
                formatData.BeginArray("pcdCsrTest", string.Empty);
                foreach (byte b1 in ie.HexData)
                {
                    textCsrTest = string.Format("0x{0:X2}", b1);
                    formatData.BeginArrayItem(textCsrTest);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpGatCsrTest ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpGatCsrTest ie)
        {
            return "gatCsrTest";
        }
    }
}
