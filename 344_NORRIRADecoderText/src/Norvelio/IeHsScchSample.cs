namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// NORRIRA.Decoder.Text.Norvelio.IeHsScchSample.cs.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHsScchSample
    {
        /// <summary>
        /// FormatIE.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <param name="formatData">formatData.</param>
        /// <param name="context">context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Norvelio.IeHsScchSample ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("SubSfn", ie.SubSfn);
            formatData.AddField("HsScchFirstChannelCode", ie.HsScchFirstChannelCode);
            formatData.AddField("HsScchSecondChannelCode", ie.HsScchSecondChannelCode);
            formatData.AddField("HsPdschStartChannelCode", ie.HsPdschStartChannelCode);
            formatData.AddField("HsPdschStopChannelCode", ie.HsPdschStopChannelCode);
            formatData.AddField(
                "Modulation",
                string.Format(
                    "{0} ({1})",
                    ie.Modulation,
                    NORRIRA.Decoder.Text.Datang.Tables.HsScchModulationTable.Lookup(ie.Modulation)));
            if (0 == ie.TimeslotBitmap)
            {
                formatData.BeginBitmaskTable(ie.TimeslotBitmap, "TimeslotBitmap", NORRIRA.Decoder.Text.Datang.BitMaskTables.HsScchTimeslotBitMaskTable.Lookup(0, ie.TimeslotBitmap));
                formatData.EndBitmaskTable();
            }
            else
            {
                formatData.BeginBitmaskTable(ie.TimeslotBitmap, "TimeslotBitmap", string.Empty);
                for (int n = 7; n >= 0; n--)
                {
                    formatData.AddComment(Datang.BitMaskTables.HsScchTimeslotBitMaskTable.Lookup(n, ie.TimeslotBitmap));
                }

                formatData.EndBitmaskTable();
            }

            formatData.AddField("TransportBlockSize", ie.TransportBlockSize);
            formatData.AddField("HarqProcess", ie.HarqProcess);
            formatData.AddField("IrVersionNumber", ie.IrVersionNumber);
            formatData.AddField("NewDataIndicator", ie.NewDataIndicator);
        }

        /// <summary>
        /// GetValueText.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <returns>A string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Norvelio.IeHsScchSample ie)
        {
            string valueText = string.Empty;
            return valueText;
        }

        /// <summary>
        /// GetName.
        /// </summary>
        /// <param name="ie">ie.</param>
        /// <returns>A string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Norvelio.IeHsScchSample ie)
        {
            return "HsScchSample";
        }
    }
}
