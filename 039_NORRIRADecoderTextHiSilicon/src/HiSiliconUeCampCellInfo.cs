namespace NORRIRA.Decoder.Text.HiSilicon {
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using Model = NORRIRA.DataModel;
    using DomainMessages = NORRIRA.Decoder.Messages.HiSilicon;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// UE Camp Cell Info
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("UE Camp Cell Info")]
    [Message(MessageIdentity.HiSiliconUeCampCellInfo)]
    public static class HiSiliconUeCampCellInfo {

        private static void FormatMessage(DomainMessages.HiSiliconUeCampCellInfo message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage() == false) return;
            MethodInfo customFormatMethod = TextUtility.GetFormatMessageMethod("CustomOperationResultIEsFormatter", System.Reflection.Assembly.GetExecutingAssembly());
            if (customFormatMethod != null) customFormatMethod.Invoke(null, new object[] { message, formatData, context });
            formatData.AddField("Band Ind", message.BandInd);
            string workModeRawVal = string.Empty;
            workModeRawVal = string.Format("{0}", Text.HiSilicon.Tables.WorkModeFddTddTable.Lookup(message.WorkMode));
            formatData.AddField("Work Mode", workModeRawVal);
            formatData.AddField("eNodeB Tx Antenna Num", message.eNodeBTxAntennaNum);
            formatData.AddField("EARFCN DL Raw", message.RawEarfcnDl);
            formatData.AddField("Freq DL", string.Format("{0}", message.FrequencyDl), new object[] { });
            formatData.AddField("Phy Cell ID", message.PhyCellId);
            string dlBandwidthRawVal = string.Empty;
            dlBandwidthRawVal = string.Format("{0}", Text.HiSilicon.Tables.BandwidthTable.Lookup(message.DlBandwidth));
            formatData.AddField("DL Bandwidth", dlBandwidthRawVal);
            string ulBandwidthRawVal = string.Empty;
            ulBandwidthRawVal = string.Format("{0}", Text.HiSilicon.Tables.BandwidthTable.Lookup(message.UlBandwidth));
            formatData.AddField("UL Bandwidth", ulBandwidthRawVal);
            if (message.OptionalSa != null) formatData.AddField("Optional SA", message.OptionalSa);
            if (message.OptionalSsp != null) formatData.AddField("Optional SSP", message.OptionalSsp);
        }

        #region Legacy methods follows

        public static bool FormatMessage(Model.Message message, FormatData formatData, TextDecoderContext context) {
            var thisMessage = message as DomainMessages.HiSiliconUeCampCellInfo;
            if (thisMessage != null) {
                FormatMessage(thisMessage, formatData, context);
                return true;
            }
            return false;
        }
        #endregion
    }
}
