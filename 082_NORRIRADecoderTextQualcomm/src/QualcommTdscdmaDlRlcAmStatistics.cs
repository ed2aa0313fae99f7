using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using DecoderMessages = NORRIRA.Decoder.Messages.Qualcomm;
namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("TD-SCDMA DL RLC AM Statistics")]
    [MessageAttribute(0xE43C)]
    public static class QualcommTdscdmaDlRlcAmStatistics
    {
        private static void FormatMessage(
            DecoderMessages.QualcommTdscdmaDlRlcAmStatistics message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo addition = 
                    TextUtility
                        .GetFormatMessageMethod(
                            "Formatting.FormatMessageMethodName",
                            System.Reflection.Assembly.GetExecutingAssembly());
                if (addition != null)
                {
                    addition.Invoke(
    					null,
    					new Object[]
    					{
    						message,
    						formatData,
    						context
    					});
                }
                formatData.AddField(
					"Formatting.Version",
					message.Version);
                formatData.AddField(
					"Formatting.Number0fDownlinkRlcAmEntities",
					message.NumAmEntityUl);
                String strArrayItem0 = String.Empty;
                if (message.RlcDlAmStat != null)
                {
                    formatData.BeginArray("Formatting.DownlinkRlcAmStatisticsElement", String.Empty);
                    foreach (DecoderMessages.QualcommTdscdmaDlRlcAmStatistics.RlcDlAmStatElement rlcDlAmStatElement in message.RlcDlAmStat)
                    {
                        formatData.BeginArrayItem(strArrayItem0);
                        formatData.AddField(
					        "Formatting.DownlinkRlcDataId",
					        rlcDlAmStatElement.LogDataDlRlcId);
                        formatData.AddField(
					        "Formatting.DownlinkRlcControlId",
					        rlcDlAmStatElement.LogCtlDlRlcId);
                        String strField0 = String.Empty;
                        strField0 = String.Format("0x{0:X}", rlcDlAmStatElement.LogChanType);
                        formatData.AddField(
					        "Formatting.LogChannelTypeLogChanType",
					        strField0);
                        formatData.AddField(
					        "Formatting.TotalRecdPduByteValue",
					        rlcDlAmStatElement.TotNumPduByteRxd);
                        formatData.AddField(
					        "Formatting.TotalRecdSduByteValue",
					        rlcDlAmStatElement.TotNumSduByteRxd);
                        formatData.AddField(
					        "Formatting.TotalTxedErrorPduValue",
					        rlcDlAmStatElement.TotNumErrorPduTxd);
                        formatData.AddField(
					        "Formatting.TotalRecdDataPduValue",
					        rlcDlAmStatElement.TotNumDataPduRxd);
                        formatData.AddField(
					        "Formatting.TotalRecdControlPduValue",
					        rlcDlAmStatElement.TotNumCtlPduRxd);
                        formatData.AddField(
					        "Formatting.TotalNumberForINackedPduValue",
					        rlcDlAmStatElement.TotNumPduNak);
                        formatData.AddField(
					        "Formatting.SequenceOfRecentLastInsequencePduValue",
					        rlcDlAmStatElement.SnLastInseqPduRxd);
                        formatData.AddField(
					        "Formatting.RecentHighestSnOfRecdPduValue",
					        rlcDlAmStatElement.HighestSnPduRxd);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        public static bool FormatMessage(
            Message message,
            FormatData formatData,
            TextDecoderContext context)
        {
            System.Boolean isFormatted = false;
            DecoderMessages.QualcommTdscdmaDlRlcAmStatistics dmQTdscdmaDlRlcAmStatistics = message as DecoderMessages.QualcommTdscdmaDlRlcAmStatistics;
            if (dmQTdscdmaDlRlcAmStatistics != null)
            {
                FormatMessage(
                    dmQTdscdmaDlRlcAmStatistics,
                    formatData,
                    context);
                isFormatted = true;
            }
            return isFormatted;
        }
    }
}
