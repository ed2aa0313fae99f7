namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeConnectedSubaddress
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeConnectedSubaddress ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Type of subaddress", string.Format("({0}) {1}", ie.TypeOfSubaddress, Tables.TypeOfSubaddressTable.Lookup(ie.TypeOfSubaddress)));
            formatData.AddField("Odd/even indicator", string.Format("({0}) {1}", ie.OddEvenIndicator, Tables.OddEvenIndicatorTable.Lookup(ie.OddEvenIndicator)));
            string valueText = string.Empty;
            if (ie.SubaddressInformation != null)
            {
                formatData.BeginArray("Subaddress information (Hex)", string.Empty);
                foreach (byte b in ie.SubaddressInformation)
                {
                    valueText = string.Format("0x{0:X2}", b);
                    formatData.BeginArrayItem(valueText);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeConnectedSubaddress ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeConnectedSubaddress ie)
        {
            return "Connected subaddress";
        }
    }
}
