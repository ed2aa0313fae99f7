using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhyChannelULPRACHDescription
    {
        /// <summary>
        /// This function formats an <see cref="IePhyChannelULPRACHDescription"/> message into the formatData format were used for the textual decoding
        /// </summary>
        /// <param name="ie">The <see cref="IePhyChannelULPRACHDescription"/> instance</param>
        /// <param name="formatData">The formatData writer instance used to output the formatted text</param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelULPRACHDescription ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(gnga8s.qfuvok("The Ñ ÚßÚ!", 26461), ie.AvailSignature);
            formatData.AddField(gnga8s.qfuvok("Åáãéìáâè÷ æÞÈÏŦÐÁÐÈÀ", 63295), string.Format(gnga8s.qfuvok("", 33946), ie.AvailSpreadFactor, Tables.TVPAvailSpreadFactorTypeTable.Lookup(ie.AvailSpreadFactor)));
            formatData.AddField(gnga8s.qfuvok("ÐÖÀÆÕÓÕÆÈ×Ã", 34088), ie.PreambleSC);
            formatData.AddField(gnga8s.qfuvok("", 3613), ie.AvailSubChNo);
            formatData.AddField(gnga8s.qfuvok("", 53836), string.Format(gnga8s.qfuvok("", 33946), ie.PunctLimit, Tables.TVPPunctLimitTypeTable.Lookup(ie.PunctLimit)));
            if (ie.OptionalEXTENDED_DATA != null)
            {
                formatData.AddField(gnga8s.qfuvok("ÃÐÈÓÒÎÏÐÈÍÇÉ", 53307), ie.OptionalEXTENDED_DATA.PowerRampStep);
                formatData.AddField(gnga8s.qfuvok("ÐÑÕÓÔÁÖÔÍÇÉÑ", 40767), ie.OptionalEXTENDED_DATA.PreambleRetransMax);
                formatData.AddField(gnga8s.qfuvok("", 6550), ie.OptionalEXTENDED_DATA.ConstantValue);
                formatData.AddField(gnga8s.qfuvok("", 41500), ie.OptionalEXTENDED_DATA.PrimaryCPICH_TXPower);
            }
        }

        /// <summary>
        /// The "Value" used when formatting this message as a header line
        /// </summary>
        /// <param name="ie">The <see cref="IePhyChannelULPRACHDescription"/> instance</param>
        /// <returns>The format value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelULPRACHDescription ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// The "Name" used when formatting this message as a header line
        /// </summary>
        /// <param name="ie">The <see cref="IePhyChannelULPRACHDescription"/> instance</param>
        /// <returns>The format name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelULPRACHDescription ie)
        {
            return gnga8s.qfuvok("ÞÐÞßÐààÅÞßÒ±ÍÉÊËÐÊÔ", 60776);
        }
    }
}
