namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;

    #pragma warning disable 162

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeAssistanceDataDelivery_v3a0ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAssistanceDataDelivery_v3a0ext ie, FormatData formatData, TextDecoderContext context)
        {
            string sfn_Offset_ValidityText;
            if (ie.Optionalsfn_Offset_Validity != null)
            {
                sfn_Offset_ValidityText = string.Empty;
                sfn_Offset_ValidityText = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.SFN_Offset_ValidityTable.Lookup(ie.Optionalsfn_Offset_Validity.Value));
                formatData.AddField("sfn-Offset-Validity", sfn_Offset_ValidityText);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAssistanceDataDelivery_v3a0ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAssistanceDataDelivery_v3a0ext ie)
        {
            return "AssistanceDataDelivery_v3a0ext";
        }
    }

    #pragma warning restore 162
}
