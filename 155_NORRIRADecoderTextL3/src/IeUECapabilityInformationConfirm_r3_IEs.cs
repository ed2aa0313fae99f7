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
    public static class IeUECapabilityInformationConfirm_r3_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformationConfirm_r3_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(ie.rrc_TransactionIdentifier));
            IeRRC_TransactionIdentifier.FormatIE(ie.rrc_TransactionIdentifier, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformationConfirm_r3_IEs ie)

        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformationConfirm_r3_IEs ie)
        {
            return "UECapabilityInformationConfirm_r3_IEs";
        }
    }
}
