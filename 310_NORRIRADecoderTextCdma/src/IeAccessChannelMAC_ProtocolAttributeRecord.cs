using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using Cdma = NORRIRA.Decoder.Text.Cdma;
using SharedUtility = NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Cdma
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAccessChannelMAC_ProtocolAttributeRecord
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeAccessChannelMAC_ProtocolAttributeRecord ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("AttributeID", ie.AttributeID);
            if ((ie.OptionalAttributeID_0x00 != null))
            {
                string ArrayItemValueText = string.Empty;
                if ((ie.OptionalAttributeID_0x00.InitialConfigurationArray != null))
                {
                    formatData.BeginArray("OptionalAttributeID_0x00.InitialConfigurationArray", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Cdma.IeAccessChannelMAC_ProtocolAttributeRecord.TagAttributeID_0x00.InitialConfigurationArrayElement o in ie.OptionalAttributeID_0x00.InitialConfigurationArray)
                    {
                        formatData.BeginArrayItem(ArrayItemValueText);
                        formatData.AddField("ValueID", o.ValueID);
                        formatData.AddField("ProbeSequenceMax", o.ProbeSequenceMax);
                        formatData.AddField("ProbeBackoff", o.ProbeBackoff);
                        formatData.AddField("ProbeSequenceBackoff", o.ProbeSequenceBackoff);
                        formatData.AddField("Reserved", o.Reserved);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if ((ie.OptionalAttributeID_0x01 != null))
            {
                string ArrayItemValueText = string.Empty;
                if ((ie.OptionalAttributeID_0x01.PowerParametersArray != null))
                {
                    formatData.BeginArray("OptionalAttributeID_0x01.PowerParametersArray", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Cdma.IeAccessChannelMAC_ProtocolAttributeRecord.TagAttributeID_0x01.PowerParametersArrayElement q in ie.OptionalAttributeID_0x01.PowerParametersArray)
                    {
                        formatData.BeginArrayItem(ArrayItemValueText);
                        formatData.AddField("ValueID", q.ValueID);
                        formatData.AddField("DataOffsetNom", string.Format("{0} ({1} dB)", q.DataOffsetNom, q.DataOffsetNom / 2f));
                        formatData.AddField("DataOffset9k6", string.Format("{0} ({1} dB)", q.DataOffset9k6, q.DataOffset9k6 / 4f));
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeAccessChannelMAC_ProtocolAttributeRecord ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeAccessChannelMAC_ProtocolAttributeRecord ie)
        {
            return "AccessChannelMAC_ProtocolAttributeRecord";
        }
    }
}
