using System;
using System.Collections.Generic;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

#pragma warning disable 0219, 1591

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// Text-related logic used to format the QualcommLteMl1PmchResultsStatistics message.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentity.QUALCOMM_LTE_ML1_PMCH_RESULTS_STATISTICS)]
    [DisplayName("LTE ML1 PMCH Results Statistics")]
    public static class QualcommLteMl1PmchResultsStatistics
    {
        #region Encode/Decode Methods

        /// <summary>
        /// Handles formatting of the message's Data field.
        /// </summary>
        /// <param name="message">The QualcommLteMl1PmchResultsStatistics message to get the data from.</param>
        /// <param name="formatData">Prototype/buffer to store formatting data.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1PmchResultsStatistics message, FormatData formatData, TextDecoderContext context)
        {
            // Attempt to decode the message
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageCallback = TextUtility.GetFormatMessageMethod(TextDecoderConstants.FormatMessageCallBackMethodName, Assembly.GetExecutingAssembly());
                if (null != formatMessageCallback)
                {
                    formatMessageCallback.Invoke(null, new object[] {message, formatData, context});
                }
                {
                    formatData.AddField(TextDecoderConstants.VersionLabel, message.Version);
                    formatData.AddField("Num Areas", message.NumAreas);
                    formatData.AddField("PBCH Monitor Stop Stat Reset Count", message.PbchMonitorStopStatResetCount);
                    formatData.AddField("PBCH Reconfig Stat Reset Count", message.PbchReconfigStatResetCount);
                }
                String areaListTxt = String.Empty;
                if (message.AreaList != null)
                {
                    formatData.BeginArray("Area List", String.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1PmchResultsStatistics.AreaListElement areaListElt in message.AreaList)
                    {
                        formatData.BeginArrayItem(areaListTxt);
                        formatData.AddField("Area Id", areaListElt.AreaId);
                        String pmchListTxt = String.Empty;
                        if (areaListElt.PmchList != null)
                        {
                            formatData.BeginArray("PMCH List", String.Empty);
                            foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1PmchResultsStatistics.AreaListElement.PmchListElement pmchListElt in areaListElt.PmchList)
                            {
                                formatData.BeginArrayItem(pmchListTxt);
                                String mcsListTxt = String.Empty;
                                if (pmchListElt.McsList != null)
                                {
                                    formatData.BeginArray("MCS List", String.Empty);
                                    foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1PmchResultsStatistics.AreaListElement.PmchListElement.McsListElement mcsListElt in pmchListElt.McsList)
                                    {
                                        formatData.BeginArrayItem(mcsListTxt);
                                        formatData.AddField("Mcs", mcsListElt.Mcs);
                                        formatData.AddField("Total Trblk Received", mcsListElt.TotalTrblkReceived);
                                        formatData.AddField("Total Trblk Crc Passed", mcsListElt.TotalTrblkCrcPassed);
                                        formatData.EndArrayItem();
                                    }
                                    formatData.EndArray();
                                }
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        #endregion

        #region Callback Methods

        /// <summary>
        /// Handles formatting of the message's Data field.
        /// </summary>
        /// <param name="message">The QualcommLteMl1PmchResultsStatistics message to get the data from.</param>
        /// <param name="formatData">Prototype/buffer to store formatting data.</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageFormatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1PmchResultsStatistics pmchResultsStatistics = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1PmchResultsStatistics;
            if (pmchResultsStatistics != null)
            {
                FormatMessage(pmchResultsStatistics, formatData, context);
                isMessageFormatted = true;
            }
            return isMessageFormatted;
        }

        #endregion
    }
}
