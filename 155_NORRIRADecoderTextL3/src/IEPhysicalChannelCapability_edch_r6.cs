namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhysicalChannelCapability_edch_r6
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_edch_r6 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            var valueText = string.Empty;
            if (ie._choice_2 == 0)
            {
                valueText = "supported";
            }
            else if (ie._choice_2 == 1)
            {
                valueText = "unsupported";
            }
            else
            {
                valueText = "ERROR Unknown choice";
            }

            formatData.AddField("fdd-edch", valueText);
            if (ie.Optionalsupported != null)
            {
                formatData.AddField("edch-PhysicalLayerCategory", ie.Optionalsupported.edch_PhysicalLayerCategory);
            }
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_edch_r6 ie)
        {
            var value = string.Empty;
            return value;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_edch_r6 ie)
        {
            return "PhysicalChannelCapability_edch_r6";
        }
    }

}
