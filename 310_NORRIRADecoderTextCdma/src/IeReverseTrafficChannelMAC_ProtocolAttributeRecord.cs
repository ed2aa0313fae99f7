using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;

namespace NORRIRA.Decoder.Text.Cdma
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeReverseTrafficChannelMAC_ProtocolAttributeRecord
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeReverseTrafficChannelMAC_ProtocolAttributeRecord ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("Attribute ID", ie.AttributeID);
            if (ie.OptionalAttributeID_0x00 != null)
            {
                string elementIndent = "";
                if (ie.OptionalAttributeID_0x00.PowerParametersArray != null)
                {
                    formatData.BeginArray("Power Parameters", "");
                    foreach (NORRIRA.Decoder.Messages.Cdma.IeReverseTrafficChannelMAC_ProtocolAttributeRecord.TagAttributeID_0x00.PowerParametersArrayElement element in ie.OptionalAttributeID_0x00.PowerParametersArray)
                    {
                        formatData.BeginArrayItem(elementIndent);
                        formatData.AddField("Value ID", element.ValueID);
                        formatData.AddField("Data Offset Nom", element.DataOffsetNom);
                        formatData.AddField("Data Offset 9k6", element.DataOffset9k6);
                        formatData.AddField("Data Offset 19k2", element.DataOffset19k2);
                        formatData.AddField("Data Offset 38k4", element.DataOffset38k4);
                        formatData.AddField("Data Offset 76k8", element.DataOffset76k8);
                        formatData.AddField("Data Offset 153k6", element.DataOffset153k6);
                        formatData.AddField("RPC Step", element.RPCStep);
                        formatData.AddField("Reserved", element.Reserved);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if (ie.OptionalAttributeID_0x01 != null)
            {
                string elementIndent = "";
                if (ie.OptionalAttributeID_0x01.RateParametersArray != null)
                {
                    formatData.BeginArray("Rate Parameters", "");
                    foreach (NORRIRA.Decoder.Messages.Cdma.IeReverseTrafficChannelMAC_ProtocolAttributeRecord.TagAttributeID_0x01.RateParametersArrayElement element in ie.OptionalAttributeID_0x01.RateParametersArray)
                    {
                        formatData.BeginArrayItem(elementIndent);
                        formatData.AddField("Value ID", element.ValueID);
                        formatData.AddField("Transition 009k6 019k2", element.Transition009k6_019k2);
                        formatData.AddField("Transition 019k2 038k4", element.Transition019k2_038k4);
                        formatData.AddField("Transition 038k4 076k8", element.Transition038k4_076k8);
                        formatData.AddField("Transition 076k8 153k6", element.Transition076k8_153k6);
                        formatData.AddField("Transition 019k2 009k6", element.Transition019k2_009k6);
                        formatData.AddField("Transition 038k4 019k2", element.Transition038k4_019k2);
                        formatData.AddField("Transition 076k8 038k4", element.Transition076k8_038k4);
                        formatData.AddField("Transition 153k6 076k8", element.Transition153k6_076k8);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeReverseTrafficChannelMAC_ProtocolAttributeRecord ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeReverseTrafficChannelMAC_ProtocolAttributeRecord ie)
        {
            return "HRPD ReverseTrafficChannelMAC Protocol Attribute Record";
        }

    }
}
