namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDownlinkDirectTransfer_r3_IEs
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDownlinkDirectTransfer_r3_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(ie.rrc_TransactionIdentifier));
            IeRRC_TransactionIdentifier.FormatIE(ie.rrc_TransactionIdentifier, formatData, context);
            formatData.EndIE();
            string formatOpt = string.Empty;
            formatOpt = string.Format("{0}", Tables.CN_DomainIdentityTable.Lookup(ie.cn_DomainIdentity));
            formatData.AddField("cn-DomainIdentity", formatOpt, new object[0]);
            formatData.BeginIE("nas-Message", Text.SharedUtility.IeNAS_Message.GetValueText(ie.nas_Message));
            Text.SharedUtility.IeNAS_Message.FormatIE(ie.nas_Message, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDownlinkDirectTransfer_r3_IEs ie)
        {
            string strValue = string.Empty;
            return strValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDownlinkDirectTransfer_r3_IEs ie)
        {
            return "DownlinkDirectTransfer_r3_IEs";
        }
    }
}
