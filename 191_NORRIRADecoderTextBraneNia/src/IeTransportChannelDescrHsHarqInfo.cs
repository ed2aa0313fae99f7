using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransportChannelDescrHsHarqInfo
    {
        /// <summary>
        /// This function formats an <see cref="IeTransportChannelDescrHsHarqInfo"/> message into the formatData format were used for the textual decoding
        /// </summary>
        /// <param name="ie">The <see cref="IeTransportChannelDescrHsHarqInfo"/> instance</param>
        /// <param name="formatData">The formatData writer instance used to output the formatted text</param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTransportChannelDescrHsHarqInfo ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalProcessMemorySize != null)
            {
                formatData.BeginArray(gnga8s.qfuvok("", 25490), string.Empty);
                foreach (ushort item in ie.OptionalProcessMemorySize)
                {
                    ushort processMemorySize = item;
                    string description;
                    if (processMemorySize == 0 || processMemorySize == 381)
                    {
                        description = gnga8s.qfuvok("", 21475);
                    }
                    else
                    {
                        string strValue = string.Format(gnga8s.qfuvok("", 24435), (processMemorySize * 800));
                        description = strValue;
                    }
                    formatData.BeginArrayItem(description);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// The "Value" used when formatting this message as a header line
        /// </summary>
        /// <param name="ie">The <see cref="IeTransportChannelDescrHsHarqInfo"/> instance</param>
        /// <returns>The format value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTransportChannelDescrHsHarqInfo ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// The "Name" used when formatting this message as a header line
        /// </summary>
        /// <param name="ie">The <see cref="IeTransportChannelDescrHsHarqInfo"/> instance</param>
        /// <returns>The format name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTransportChannelDescrHsHarqInfo ie)
        {
            return gnga8s.qfuvok("", 16806);
        }
    }
}
