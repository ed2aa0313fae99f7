using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhyChannelHsEdpcchUl
    {
        /// <summary>
        /// This function formats an <see cref="IePhyChannelHsEdpcchUl"/> message into the formatData format were used for the textual decoding
        /// </summary>
        /// <param name="ie">The <see cref="IePhyChannelHsEdpcchUl"/> instance</param>
        /// <param name="formatData">The formatData writer instance used to output the formatted text</param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelHsEdpcchUl ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(gnga8s.qfuvok("", 37723), ie.Edpcch_DpcchPowerOffset);
            formatData.AddField(gnga8s.qfuvok("", 4343), string.Format(gnga8s.qfuvok("", 33946), ie.HappyBitDelayCondition, Tables.TVPHappyBitDelayConditionTypeTable.Lookup(ie.HappyBitDelayCondition)));
        }

        /// <summary>
        /// The "Value" used when formatting this message as a header line
        /// </summary>
        /// <param name="ie">The <see cref="IePhyChannelHsEdpcchUl"/> instance</param>
        /// <returns>The format value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelHsEdpcchUl ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// The "Name" used when formatting this message as a header line
        /// </summary>
        /// <param name="ie">The <see cref="IePhyChannelHsEdpcchUl"/> instance</param>
        /// <returns>The format name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelHsEdpcchUl ie)
        {
            return gnga8s.qfuvok("ÌÖÈ»×ÍÍËÇÓÉÕÇÍË»", 57600);
        }
    }
}
