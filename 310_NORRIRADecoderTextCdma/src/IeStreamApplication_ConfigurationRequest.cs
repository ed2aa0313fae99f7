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
    public static class IeStreamApplication_ConfigurationRequest
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeStreamApplication_ConfigurationRequest ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Transaction ID", ie.TransactionID);
            if (ie.AttributeOverrideArray != null)
            {
                string itemIndent = "";
                formatData.BeginArray("Attribute Override", "");
                foreach (NORRIRA.Decoder.Messages.Cdma.IeAttributeRecord item in ie.AttributeOverrideArray)
                {
                    formatData.BeginArrayItem(itemIndent);
                    formatData.BeginIE(IeAttributeRecord.GetName(item), IeAttributeRecord.GetValueText(item));
                    IeAttributeRecord.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeStreamApplication_ConfigurationRequest ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeStreamApplication_ConfigurationRequest ie)
        {
            return "StreamApplication ConfigurationRequest";
        }

    }
}
