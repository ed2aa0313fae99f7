using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Pritatro;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;

namespace NORRIRA.Decoder.Text.Pritatro
{
    /// <summary>
    /// Formatter for <see cref="PritatroUeIntraFreqReport"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.PRITATRO_UE_INTRA_FREQ_REPORT)]
    [DisplayName("UE Intra-Freq Report")]
    public static class PritatroUeIntraFreqReport
    {

        #region FormatMessage

        private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroUeIntraFreqReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod("DecodePritatroV2", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("ChannelNumber", message.UARFCN);
                formatData.AddField("CarrierRSSI", message.UtraCarrierRssi);
                formatData.AddField("NofIntraFreqCells", message.NofIntraFreqCells);
                {
                    var _IntraFreqMeasurements = string.Empty;
                    if (message.IntraFreqMeasurements == null) { IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context); return; }
                    {
                        formatData.BeginArray("IntraFreqMeasurements", string.Empty);
                        foreach (var IntraFreqMeasurements in message.IntraFreqMeasurements)
                        {
                            formatData.BeginArrayItem(_IntraFreqMeasurements);
                            formatData.AddField("ScramblingCode", string.Format("{0} (cell_id = {1})", IntraFreqMeasurements.ScramblingCode, IntraFreqMeasurements.ScramblingCode / 16));
                            formatData.AddField("CellType", string.Format("{0} ({1})", IntraFreqMeasurements.CellType, Tables.PritatroCellTypeTable.Lookup(IntraFreqMeasurements.CellType)));
                            formatData.AddField("CpichEc_N0 (x4)", IntraFreqMeasurements.CpichEc_N0_x4);
                            formatData.AddField("RSCP", IntraFreqMeasurements.CpichRscp);
                            if (IntraFreqMeasurements.OptionalVER_02_PLUS != null)
                            {
                                formatData.AddField("OFF", IntraFreqMeasurements.OptionalVER_02_PLUS.OFF);
                                formatData.AddField("Tm", IntraFreqMeasurements.OptionalVER_02_PLUS.Tm);
                            }
                            if (IntraFreqMeasurements.OptionalPATHLOSS != null)
                            {
                                var _Pathloss = string.Empty;
                                if ((IntraFreqMeasurements.OptionalPATHLOSS.Pathloss > 45) && (IntraFreqMeasurements.OptionalPATHLOSS.Pathloss < 159))
                                { _Pathloss = string.Format("{0}", IntraFreqMeasurements.OptionalPATHLOSS.Pathloss); }
                                else
                                { _Pathloss = "N.A"; }
                                formatData.AddField("Pathloss", _Pathloss);
                            }
                            formatData.EndArrayItem();

                        }
                        formatData.EndArray();
                    }
                }
                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Pritatro.PritatroUeIntraFreqReport entry = message as NORRIRA.Decoder.Messages.Pritatro.PritatroUeIntraFreqReport;
            if (entry != null)
            {
                FormatMessage(entry, formatData, context);
                result = true;
            }
            return result;
        }

        #endregion

    }
    //class end
}
