/*
 * Derives WCDMA RLC acknowledged-mode downlink SDU throughput per logical channel from successive
 * Qualcomm statistics records. The first non-empty record only stores each channel's counters as a
 * baseline. Each later record is compared with the stored counters for the same RLC id through
 * QualcommUtility.GetDlSduThroughput, using the time since the previous record. Results are kept
 * per channel and sent as a dictionary; missing or empty records end the context.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement.LowLevelData;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerDependency(MessageIdentity.QualcommWcdmaLogrecordDlRlcAmStatisticsExtended)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class WcdmaRlcAcknowledgedModeDownlinkSduThroughputComposer : NORRIRA.Refinement.Shared.WcdmaRlcAcknowledgedModeDownlinkSduThroughputComposer
    {
        #region Private Fields
        /// <summary>
        /// Time of the previous non-empty record. It starts at the DateTime default, so the first
        /// gap is measured from midnight.
        /// </summary>
        private DateTime currentTime;
        private readonly Dictionary<byte, IeDlRlcAm_LogicChannel> LastValues;
        /// <summary>
        /// Latest throughput per RLC id. Entries for channels absent from a record are never
        /// removed, so they are sent again with their older value.
        /// </summary>
        private readonly Dictionary<byte, Throughput> SduThroughputs;
        #endregion

        #region Constructors
        public WcdmaRlcAcknowledgedModeDownlinkSduThroughputComposer()
        {
            LastValues = new Dictionary<byte, IeDlRlcAm_LogicChannel>();
            SduThroughputs = new Dictionary<byte, Throughput>();
        }
        #endregion

        #region Protected Methods
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
            ComposerTaskBuilder.Receive<QualcommDlRlcAmStatisticsExtended>(
                                        msg => msg.IsMessage(MessageIdentity.QualcommWcdmaLogrecordDlRlcAmStatisticsExtended),
                                        OnQualcommDlRlcAmStatisticsExtended),
            this.BaseComposerTask
            });
        }
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaRlcAcknowledgedModeDownlinkSduThroughputComposer();
        }
        #endregion

        #region Event Handlers
        private void OnQualcommDlRlcAmStatisticsExtended(QualcommDlRlcAmStatisticsExtended msg)
        {
            byte i;

            if (msg.TryDecodeMessage() && msg.DlRlcAmStatistics_LogicChanArray != null)
            {
                // An empty array returns before currentTime is updated, so the next gap spans back
                // to the last non-empty record.
                if (msg.DlRlcAmStatistics_LogicChanArray.Count <= 0)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                    return;
                }

                // Only the time of day is compared, so a gap across midnight comes out negative.
                // Any gap under 3000 ms, negative ones included, is replaced by 30,000,000 ticks,
                // which is 3 seconds.
                TimeSpan timeSpan = msg.UtcTime.Time.TimeOfDay - currentTime.TimeOfDay;
                timeSpan = (timeSpan.TotalMilliseconds<3000) ? new TimeSpan(30000000) : timeSpan;

                // Updated before the baseline return so that the second record measures its gap
                // from the first.
                currentTime = msg.UtcTime.Time;

                if (LastValues.Count == 0)
                {
                    foreach (IeDlRlcAm_LogicChannel logDlRlcAm in msg.DlRlcAmStatistics_LogicChanArray)
                    {
                        this.LastValues[logDlRlcAm.LogDataDlRlcId] = logDlRlcAm;
                    }

                    return;
                }

                foreach (IeDlRlcAm_LogicChannel logDlRlcAm in msg.DlRlcAmStatistics_LogicChanArray)
                {
                    i = logDlRlcAm.LogDataDlRlcId;
                    // A channel seen for the first time has no reference counters, so this cycle
                    // it only gets a baseline and no throughput.
                    if (LastValues.ContainsKey(i))
                    {
                        IeDlRlcAm_LogicChannel logDlRlcAmLast = LastValues[i];
                        SduThroughputs[i] = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetDlSduThroughput(timeSpan, logDlRlcAm, logDlRlcAmLast);
                    }
                    LastValues[i] = logDlRlcAm; // Save value for next cycle
                }

                if (SduThroughputs.Count > 0)
                {
                    this.CreateFromDictionary(msg.UtcTime, SduThroughputs);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
            else
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
        #endregion
    }
}
