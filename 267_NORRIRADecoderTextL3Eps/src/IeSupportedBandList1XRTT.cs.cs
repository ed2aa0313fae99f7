using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
    using NORRIRA.Decoder.Text.L3Eps.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSupportedBandList1XRTT
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandList1XRTT ie, FormatData formatData, TextDecoderContext context)
        {
            string indexName = String.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("supportedBandList1XRTT", String.Empty);

                foreach (NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandList1XRTT._sequence_1Element i in ie._sequence_1)
                {
                    formatData.BeginArrayItem(indexName);
                    formatData.AddField("Extension Bit 0", i.extensionBit0);

                    if (i.Optionalitem != null)
                    {
                        string itemText = String.Empty;

                        itemText = String.Format("{0}", BandclassCDMA2000Table.Lookup(i.Optionalitem.Value));
                        formatData.AddField("item", itemText, new System.Object[0]);
                    }

                    if (i.OptionalitemExtension != null)
                    {
                        formatData.BeginIE(i.OptionalitemExtension.GetName(), i.OptionalitemExtension.GetValueText());
                        i.OptionalitemExtension.FormatIE(formatData, context);
                        formatData.EndIE();
                    }

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandList1XRTT ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandList1XRTT ie)
        {
            return "supportedBandList1XRTT";
        }
    }
}
