namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using Messages = NORRIRA.Decoder.Messages.Pelrebex;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_UMAC_TX_POWER_MEASURE_RESULT_ARRAY
    {
        public static void FormatIE(this Messages.IeT_UMAC_TX_POWER_MEASURE_RESULT_ARRAY ie, FormatData formatData, TextDecoderContext context)
        {
            string itemName = string.Empty;

            if (ie.TxPowerMeasurement != null)
            {
                formatData.BeginArray("TxPowerMeasurement", string.Empty);

                foreach (sbyte item in ie.TxPowerMeasurement)
                {
                    itemName = string.Format("{0}", item);
                    formatData.BeginArrayItem(itemName);
                    formatData.EndArrayItem();
                }

            formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.IeT_UMAC_TX_POWER_MEASURE_RESULT_ARRAY ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeT_UMAC_TX_POWER_MEASURE_RESULT_ARRAY ie)
        {
            return "IeT_UMAC_TX_POWER_MEASURE_RESULT_ARRAY";
        }
    }
}
