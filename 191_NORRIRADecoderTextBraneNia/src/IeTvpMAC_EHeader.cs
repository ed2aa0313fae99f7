using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpMAC_EHeader
    {
        /// <summary>
        /// This function formats an <see cref="IeTvpMAC_EHeader"/> message into the formatData format were used for the textual decoding
        /// </summary>
        /// <param name="ie">The <see cref="IeTvpMAC_EHeader"/> instance</param>
        /// <param name="formatData">The formatData writer instance used to output the formatted text</param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpMAC_EHeader ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Header != null)
            {
                string name = string.Empty;
                formatData.BeginArray("Header", name);
                foreach (NORRIRA.Decoder.Messages.BraneNia.IeTvpMAC_EHeader.HeaderElement item in ie.Header)
                {
                    formatData.BeginArrayItem(name);
                    formatData.AddField(gnga8s.qfuvok("", 43631), item.DDI);
                    formatData.AddField(gnga8s.qfuvok("", 11874), item.N);
                    formatData.AddField(gnga8s.qfuvok("", 48177), item.TSN);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// The "Value" used when formatting this message as a header line
        /// </summary>
        /// <param name="ie">The <see cref="IeTvpMAC_EHeader"/> instance</param>
        /// <returns>The format value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpMAC_EHeader ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// The "Name" used when formatting this message as a header line
        /// </summary>
        /// <param name="ie">The <see cref="IeTvpMAC_EHeader"/> instance</param>
        /// <returns>The format name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpMAC_EHeader ie)
        {
            return gnga8s.qfuvok("âÐðÙ÷", 8302);
        }
    }
}
