using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhyChannelHsEmichDlDescription
    {
        /// <summary>
        /// This function formats an <see cref="IePhyChannelHsEmichDlDescription"/> message into the formatData format were used for the textual decoding
        /// </summary>
        /// <param name="ie">The <see cref="IePhyChannelHsEmichDlDescription"/> instance</param>
        /// <param name="formatData">The formatData writer instance used to output the formatted text</param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelHsEmichDlDescription ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(gnga8s.qfuvok("ÙÜÀÆÕÐÄÀÈÄÖÇàÆÐÊ", 23155), ie.ChannelisationCode);
            formatData.AddField(gnga8s.qfuvok("ÎÈÌÀÓÆÀÜÒÇÎÊ-ÔÈ", 37035), ie.NumberOfNiPerFrame);
            string _SttdIndicator;
            if (ie.SttdIndicator == 0)
            {
                _SttdIndicator = gnga8s.qfuvok("ĢĥĨķġ", 356);
            }
            else
                _SttdIndicator = gnga8s.qfuvok("", 37616);
            formatData.AddField(gnga8s.qfuvok("ÉÆÂÕÌÍ×ÇÑÑÕ", 64252), _SttdIndicator);
        }

        /// <summary>
        /// The "Value" used when formatting this message as a header line
        /// </summary>
        /// <param name="ie">The <see cref="IePhyChannelHsEmichDlDescription"/> instance</param>
        /// <returns>The format value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelHsEmichDlDescription ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// The "Name" used when formatting this message as a header line
        /// </summary>
        /// <param name="ie">The <see cref="IePhyChannelHsEmichDlDescription"/> instance</param>
        /// <returns>The format name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelHsEmichDlDescription ie)
        {
            return gnga8s.qfuvok("ÄÎÀÉÆÕÏÕê·ñôÀøôÄÉ", 54990);
        }
    }
}
