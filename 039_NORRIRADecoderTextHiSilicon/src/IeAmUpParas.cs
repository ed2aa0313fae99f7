namespace NORRIRA.Decoder.Text.HiSilicon
{
    #region NameSpace
    #region SystemNameSpace

    using System.CodeDom.Compiler;

    #endregion

    #region ProjectNameSpace

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;

    #endregion
    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAmUpParas
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeAmUpParas ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("PDU Size", (object)ie.pduSize);
            string str1 = string.Empty;
            str1 = string.Format("{0}", (object)Tables.TransmissionRlcDiscardChoiceTable.Lookup(ie.TransmissionRlcDiscardChoice));
            formatData.AddField("TRDC", str1);
            formatData.AddField("Timer Discard", (object)ie.timerDiscard);
            formatData.AddField("Max MRW", (object)ie.maxMrw);
            formatData.AddField("Timer MRW", (object)ie.timerMrw);
            formatData.AddField("Max DAT", (object)ie.maxDat);
            formatData.AddField("Tx Window Size", (object)ie.transmissionWindowSize);
            formatData.AddField("Timer RST", (object)ie.timerRst);
            formatData.AddField("Max RST", (object)ie.maxRst);
            string str2 = string.Empty;
            str2 = string.Format("{0}", (object)Tables.PollingInfoPresentTable.Lookup(ie.PollingInfoPresent));
            formatData.AddField("Polling Info Info", str2);
            if (ie.OptionalPolingInforContents != null)
            {
                formatData.BeginIE("Optional Polling Information", (object)IePollingInfo.GetValueText(ie.OptionalPolingInforContents));
                IePollingInfo.FormatIE(ie.OptionalPolingInforContents, formatData, context);
                formatData.EndIE();
            }
        }

        // IE without value

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeAmUpParas ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeAmUpParas ie) => "AM Up Paras";
    }
}
