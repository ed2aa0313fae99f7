namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Text.L3.Tables;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEUTRA_RadioAccessCapability
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_RadioAccessCapability ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE("ue-EUTRA-Capability", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.GetValueText(ie.ue_EUTRA_Capability));
            NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.FormatIE(ie.ue_EUTRA_Capability, formatData, context);
            formatData.EndIE();
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_RadioAccessCapability ie)
        {
            var value = string.Empty;
            return value;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_RadioAccessCapability ie)
        {
            return "EUTRA_RadioAccessCapability";
        }
    }

}
