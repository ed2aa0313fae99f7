namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Text;

    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Text.SharedUtility.Tables;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRAT_UE_RadioAccessCapabilityList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRAT_UE_RadioAccessCapabilityList ie, FormatData formatData, TextDecoderContext context)
        {
            string itemName = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("InterRAT-UE-RadioAccessCapabilityList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeInterRAT_UE_RadioAccessCapability itemSeq1 in ie._sequence_1) {
                    formatData.BeginArrayItem(itemName);
                    itemSeq1.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRAT_UE_RadioAccessCapabilityList ie)

        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRAT_UE_RadioAccessCapabilityList ie)
        {
            return "InterRAT_UE_RadioAccessCapabilityList";
        }
    }
}
