using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhyInformation2
    {
        /// <summary>
        /// This function formats an <see cref="IePhyInformation2"/> message into the formatData format were used for the textual decoding
        /// </summary>
        /// <param name="ie">The <see cref="IePhyInformation2"/> instance</param>
        /// <param name="formatData">The formatData writer instance used to output the formatted text</param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IePhyInformation2 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.TtiPhyInformation != null)
            {
                string name = string.Empty;
                formatData.BeginArray(gnga8s.qfuvok("ðîîðøéå", 12578), name);
                foreach (NORRIRA.Decoder.Messages.BraneNia.IePhyInformation2ArrayItem item in ie.TtiPhyInformation)
                {
                    formatData.BeginArrayItem(name);
                    formatData.BeginIE(IePhyInformation2ArrayItem.GetName(item), IePhyInformation2ArrayItem.GetValueText(item));
                    IePhyInformation2ArrayItem.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// The "Value" used when formatting this message as a header line
        /// </summary>
        /// <param name="ie">The <see cref="IePhyInformation2"/> instance</param>
        /// <returns>The format value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IePhyInformation2 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// The "Name" used when formatting this message as a header line
        /// </summary>
        /// <param name="ie">The <see cref="IePhyInformation2"/> instance</param>
        /// <returns>The format name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IePhyInformation2 ie)
        {
            return gnga8s.qfuvok("ŽťŴčŤŃŋłşŀŌřńłŃ", 301);
        }
    }
}
