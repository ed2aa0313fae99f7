namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePrachControlParameters
    {
        #region Static Public Methods

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePrachControlParameters ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeRACHControlParameters_AccessControlClasses.GetName(ie.ac), IeRACHControlParameters_AccessControlClasses.GetValueText(ie.ac));
            IeRACHControlParameters_AccessControlClasses.FormatIE(ie.ac, formatData, context);
            formatData.EndIE();
            formatData.AddField("Max Retransmissions Allowed (Radio Priority 1)", $"({ie.MaxRetrans_Prio1}) {MaxRetransTable.Lookup(ie.MaxRetrans_Prio1)}");
            formatData.AddField("Max Retransmissions Allowed (Radio Priority 2)", $"({ie.MaxRetrans_Prio2}) {MaxRetransTable.Lookup(ie.MaxRetrans_Prio2)}");
            formatData.AddField("Max Retransmissions Allowed (Radio Priority 3)", $"({ie.MaxRetrans_Prio3}) {MaxRetransTable.Lookup(ie.MaxRetrans_Prio3)}");
            formatData.AddField("Max Retransmissions Allowed (Radio Priority 4)", $"({ie.MaxRetrans_Prio4}) {MaxRetransTable.Lookup(ie.MaxRetrans_Prio4)}");
            formatData.AddField("S", $"({ie.S}) {PrachControlParameters_STable.Lookup(ie.S)}");
            formatData.AddField("TX Int", $"({ie.TxInt}) {TxIntTable.Lookup(ie.TxInt)}");
            IePersistenceLevelWrapper.FormatIE(ie.PersisitenceLevel, formatData, context);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePrachControlParameters ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePrachControlParameters ie)
        {
            return "PRACH Control Parameters";
        }

        #endregion
    }
}
