namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMsIdStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeMsIdStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("length", (ie.Length));
            if (null != ie.MobileIdValue)
            {
                StringBuilder avpStr = new StringBuilder();
                foreach (byte b in ie.MobileIdValue)
                {
                    avpStr.Append(string.Format("0x{0:X8}", b));
                }
                string hex = avpStr.ToString();
                formatData.BeginArray("MobileIdValue", hex);
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeMsIdStruct ie)
        {
            // Converts an IE value to its human-friendly textual representation.
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeMsIdStruct ie)
        {
            // Returns the standardized name of the IE.
            return "IE_MS_ID_STRUCT";
        }
    }
}
