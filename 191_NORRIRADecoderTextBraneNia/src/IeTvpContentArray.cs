namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpContentArray
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpContentArray ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string val = string.Empty;

            if(ie.Data != null)
            {
                formatData.BeginArray("Bitstring", string.Empty);
                foreach (byte b1 in ie.Data)
                {
                    val = string.Format("0x{0:x02}", b1);
                    formatData.BeginArrayItem(val);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpContentArray ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpContentArray ie)
        {
            return "csrCaps";
        }
    }
}
