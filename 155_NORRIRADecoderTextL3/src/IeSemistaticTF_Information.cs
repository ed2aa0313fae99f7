namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSemistaticTF_Information
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeSemistaticTF_Information ie, FormatData formatData, TextDecoderContext context)
        {
            // channelCodingType : SemistaticTF_Information.channelCodingType
            formatData.BeginIE("channelCodingType", global::NORRIRA.Decoder.Text.L3.IeChannelCodingType.GetValueText(ie.channelCodingType));
            global::NORRIRA.Decoder.Text.L3.IeChannelCodingType.FormatIE(ie.channelCodingType, formatData, context);
            formatData.EndIE();

            // rateMatchingAttribute : SemistaticTF_Information.rateMatchingAttribute
            formatData.BeginIE("rateMatchingAttribute", global::NORRIRA.Decoder.Text.L3.IeRateMatchingAttribute.GetValueText(ie.rateMatchingAttribute));
            global::NORRIRA.Decoder.Text.L3.IeRateMatchingAttribute.FormatIE(ie.rateMatchingAttribute, formatData, context);
            formatData.EndIE();

            // crc-Size : SemistaticTF_Information.crc-Size
            {
                string v151 = string.Empty;
                v151 = string.Format("{0}", global::NORRIRA.Decoder.Text.L3.Tables.CRC_SizeTable.Lookup(ie.crc_Size));
                formatData.AddField("crc-Size", v151);
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeSemistaticTF_Information ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeSemistaticTF_Information ie)
        {
            return "SemistaticTF_Information";
        }
    }
}
