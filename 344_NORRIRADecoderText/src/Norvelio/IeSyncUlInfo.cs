namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// NORRIRA.Decoder.Text.Norvelio.IeSyncUlInfo.cs.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSyncUlInfo
    {
        /// <summary>
        /// FormatIE.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <param name="formatData">formatData.</param>
        /// <param name="context">context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Norvelio.IeSyncUlInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("SyncUlCounter", ie.SyncUlCounter);
            formatData.AddField("SyncUlId", ie.SyncUlId);
            formatData.AddField("SubSfn", ie.SubSfn);
            formatData.AddField("Pathloss", ie.Pathloss);
            formatData.AddField("DesiredSyncUlRxPower", ie.DesiredSyncUlRxPower);
            formatData.AddField("TxPower", ie.TxPower);
            formatData.AddField("TimingAdvance", ie.TimingAdvance);
        }

        /// <summary>
        /// GetValueText.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <returns>A string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Norvelio.IeSyncUlInfo ie)
        {
            string valueText = string.Empty;
            return valueText;
        }

        /// <summary>
        /// GetName.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <returns>A string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Norvelio.IeSyncUlInfo ie)
        {
            return "SyncUlInfo";
        }
    }
}
