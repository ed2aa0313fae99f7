namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_PositioningCapabilityExt_v380
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_PositioningCapabilityExt_v380 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            var valueText = string.Empty;
            if (ie.rx_tx_TimeDifferenceType2Capable == 0)
            {
                valueText = "False";
            }
            else
            {
                valueText = "True";
            }

            formatData.AddField("rx-tx-TimeDifferenceType2Capable", valueText);
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_PositioningCapabilityExt_v380 ie)
        {
            var value = string.Empty;
            return value;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_PositioningCapabilityExt_v380 ie)
        {
            return "UE_PositioningCapabilityExt_v380";
        }
    }

}
