namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellChangeOrderFromUTRANFailure_r3_IEs
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellChangeOrderFromUTRANFailure_r3_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(ie.rrc_TransactionIdentifier));
            IeRRC_TransactionIdentifier.FormatIE(ie.rrc_TransactionIdentifier, formatData, context);
            formatData.EndIE();
            if (ie.Optionaldummy != null)
            {
                formatData.BeginIE("dummy", IeIntegrityProtectionModeInfo.GetValueText(ie.Optionaldummy));
                IeIntegrityProtectionModeInfo.FormatIE(ie.Optionaldummy, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("interRAT-ChangeFailureCause", IeInterRAT_ChangeFailureCause.GetValueText(ie.interRAT_ChangeFailureCause));
            IeInterRAT_ChangeFailureCause.FormatIE(ie.interRAT_ChangeFailureCause, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellChangeOrderFromUTRANFailure_r3_IEs ie)
        {
            string strValue = string.Empty;
            return strValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellChangeOrderFromUTRANFailure_r3_IEs ie)
        {
            return "CellChangeOrderFromUTRANFailure_r3_IEs";
        }
    }
}
