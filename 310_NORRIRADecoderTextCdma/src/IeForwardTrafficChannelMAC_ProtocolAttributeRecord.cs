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
    public static class IeForwardTrafficChannelMAC_ProtocolAttributeRecord
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeForwardTrafficChannelMAC_ProtocolAttributeRecord ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("Attribute ID", ie.AttributeID);
            if (ie.OptionalAttributeID_0x00 != null)
            {
                string elementIndent = "";
                if (ie.OptionalAttributeID_0x00.HandoffDelaysArray != null)
                {
                    formatData.BeginArray("Handoff Delays", "");
                    foreach (NORRIRA.Decoder.Messages.Cdma.IeForwardTrafficChannelMAC_ProtocolAttributeRecord.TagAttributeID_0x00.HandoffDelaysArrayElement element in ie.OptionalAttributeID_0x00.HandoffDelaysArray)
                    {
                        formatData.BeginArrayItem(elementIndent);
                        formatData.AddField("Value ID", element.ValueID);
                        formatData.AddField("Softer Handoff Delay", element.SofterHandoffDelay);
                        formatData.AddField("Soft Handoff Delay", element.SoftHandoffDelay);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if (ie.OptionalAttributeID_0x01 != null)
            {
                string elementIndent = "";
                if (ie.OptionalAttributeID_0x01.DRCLockArray != null)
                {
                    formatData.BeginArray("DRC Lock", "");
                    foreach (NORRIRA.Decoder.Messages.Cdma.IeForwardTrafficChannelMAC_ProtocolAttributeRecord.TagAttributeID_0x01.DRCLockArrayElement element in ie.OptionalAttributeID_0x01.DRCLockArray)
                    {
                        formatData.BeginArrayItem(elementIndent);
                        formatData.AddField("Value ID", element.ValueID);
                        string strDRCLockPeriod = string.Empty;
                        if (element.DRCLockPeriod == 0)
                        {
                            strDRCLockPeriod = string.Format("{0}(Not Defined)", element.DRCLockPeriod);
                        }
                        else
                        {
                            strDRCLockPeriod = string.Format("{0}(Slots)", element.DRCLockPeriod);
                        }
                        formatData.AddField("DRC Lock Period", strDRCLockPeriod);
                        formatData.AddField("DRC Lock Length", string.Format("{0}({1})", element.DRCLockLength, DRCLockLengthTable.Lookup(element.DRCLockLength)));
                        formatData.AddField("Reserved", element.Reserved);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeForwardTrafficChannelMAC_ProtocolAttributeRecord ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeForwardTrafficChannelMAC_ProtocolAttributeRecord ie)
        {
            return "HRPD ForwardTrafficChannelMAC Protocol Attribute Record";
        }

    }
}
