/*
 * Computes per-bearer uplink RLC acknowledged-mode SDU throughput from successive WCDMA UL RLC AM
 * statistics packets. Three message variants feed one shared routine. Once a Version1 packet has
 * decoded, the version 2 variant is ignored. The routine stores the last channel record per bearer
 * id and the time of the last processed packet, and it gets throughput from the current record,
 * the stored record and the elapsed time. The first non-empty packet therefore only fills this
 * state.
 */
using System;
using System.Collections.Generic;

using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;

using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.LL_QUALCOMM)]
    [ComposerDependency(MessageIdentity.UlRlcAmStatisticsExtended)]
    [ComposerDependency(MessageIdentity.QualcommWcdmaLogrecordUlRlcAmStatisticsExtended_Version1)]
    [ComposerDependency((MessageIdentity)16696)]
    public class WcdmaRlcAcknowledgedModeUplinkSduThroughputComposer : NORRIRA.Refinement.Shared.WcdmaRlcAcknowledgedModeUplinkSduThroughputComposer
	{
        /// <summary>
        /// Set on the first decoded Version1 packet and never cleared in this class. From then on,
        /// version 2 packets are dropped.
        /// </summary>
        private bool receivedUlRlcAmStatisticsExtendedVer1;

        /// <summary>
        /// Time of the last non-empty packet. It starts at default(DateTime), and only its time of
        /// day is used.
        /// </summary>
        private DateTime currentTime;

        /// <summary>
        /// Last channel record per bearer id. Entries are added or overwritten but never removed.
        /// </summary>
        private readonly Dictionary<byte, IeUlRlcAm_LogicChannel> LastValues = new Dictionary<byte, IeUlRlcAm_LogicChannel>();

        /// <summary>
        /// Latest throughput per bearer. Entries persist across packets, so a bearer missing from
        /// the current packet still appears in the output with its earlier value.
        /// </summary>
        private readonly Dictionary<byte, Throughput> SduThroughputs = new Dictionary<byte, Throughput>();

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                // Source messages
                ComposerTaskBuilder.Receive<QualcommUlRlcAmStatisticsExtended>(
                    msg => msg.IsMessage(MessageIdentity.UlRlcAmStatisticsExtended),
                    OnQualcommUlRlcAmStatisticsExtended),

                ComposerTaskBuilder.Receive<QualcommUlRlcAmStatisticsExtendedVersion1>(
                    msg => msg.IsMessage(MessageIdentity.QualcommWcdmaLogrecordUlRlcAmStatisticsExtended_Version1),
                    OnQualcommUlRlcAmStatisticsExtendedVersion1),

                ComposerTaskBuilder.Receive<QualcommUlRlcAmStatisticsVersion2>(
                    msg => msg.IsMessage((MessageIdentity)16696),
                    OnQualcommUlRlcAmStatisticsVersion2),

                // Dependencies
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaRlcAcknowledgedModeUplinkSduThroughputComposer();
        }

        private void OnQualcommUlRlcAmStatisticsExtendedVersion1(QualcommUlRlcAmStatisticsExtendedVersion1 msg)
        {
            if (msg.TryDecodeMessage())
            {
                receivedUlRlcAmStatisticsExtendedVer1 = true;

                OnQualcommUlRlcAmStatisticsContents(msg.UtcTime, msg.contents);
            }
        }

        private void OnQualcommUlRlcAmStatisticsExtended(QualcommUlRlcAmStatisticsExtended msg)
        {
            if (msg.TryDecodeMessage())
            {
                OnQualcommUlRlcAmStatisticsContents(msg.UtcTime, msg.contents);
            }
        }

        private void OnQualcommUlRlcAmStatisticsVersion2(QualcommUlRlcAmStatisticsVersion2 msg)
        {
            // The flag is checked before decoding, so dropped packets are never decoded.
            if (!receivedUlRlcAmStatisticsExtendedVer1)
                if (msg.TryDecodeMessage())
                {
                    OnQualcommUlRlcAmStatisticsContents(msg.UtcTime, msg.contents);
                }
        }

        private void OnQualcommUlRlcAmStatisticsContents(UtcTime time, IeQ_UlRlcAmStatisticsContents content)
        {
            // A null or empty channel array reports out of context and leaves all stored state,
            // including currentTime, unchanged.
            if (content.UlRlcAmStatistics_LogicChanArray == null || content.UlRlcAmStatistics_LogicChanArray.Count == 0)
            {
                base.CreateOutOfContext(time);
                return;
            }

            // Only the time of day is subtracted, so the gap across midnight is negative. For
            // example, 23:59:59 followed by 00:00:01 gives about -86398 s.
            TimeSpan timeDiff = time.Time.TimeOfDay - currentTime.TimeOfDay;
            // 30,000,000 ticks is 3 seconds. Any gap under 3000 ms, including a negative one, is
            // raised to 3 s. For example, a 1.2 s gap uses 3 s, while a 5 s gap stays at 5 s.
            timeDiff = timeDiff.TotalMilliseconds < 3000 ? new TimeSpan(30000000) : timeDiff;

            //Calculate on current message
            if (LastValues.Count > 0)
            {
                // A bearer seen for the first time is only stored. It gets a throughput from the
                // next packet onward.
                foreach (IeUlRlcAm_LogicChannel msg in content.UlRlcAmStatistics_LogicChanArray)
                {
                    byte rbId = msg.LogDataUlRlcId;

                    if (LastValues.ContainsKey(rbId))
                    {
                        IeUlRlcAm_LogicChannel lastVal = LastValues[rbId];

                        //Calculate throughput
                        SduThroughputs[rbId] = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetUlSduThroughput(timeDiff, msg, lastVal);
                    }

                    // Stored after the calculation, so the next packet is compared with this one.
                    LastValues[rbId] = msg;
                }

                // Only create output if data has been produced
                if (SduThroughputs.Count > 0)
                {
                    base.CreateFromDictionary(time, this.SduThroughputs);
                }
                else
                {
                    base.CreateOutOfContext(time);
                }
            }
            //Nothing to calculate on first message, only stored
            else
            {
                // On the first non-empty packet there is no earlier sample, so the records are
                // only stored and no output is made.
                foreach (IeUlRlcAm_LogicChannel msg in content.UlRlcAmStatistics_LogicChanArray)
                {
                    LastValues[msg.LogDataUlRlcId] = msg;
                }
            }

            // Updated for every non-empty packet, including the priming one, so the next gap is
            // measured from here.
            currentTime = time.Time;
        }
	}
}
