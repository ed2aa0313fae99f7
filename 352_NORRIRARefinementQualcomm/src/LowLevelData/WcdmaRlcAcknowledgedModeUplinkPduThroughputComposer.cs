/*
 * Turns uplink RLC acknowledged-mode statistics records into per-channel PDU throughput values.
 * Three record types are decoded and fed into one shared routine: the extended record, its
 * Version1 form, and the Version2 record with identity 16696. Because of that shared routine, all
 * three update the same baseline and timing state. Each later record is compared with the last one
 * kept per channel, and the results go to the base class as one dictionary.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Business;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    /// <summary>
    /// The three dependencies match the three receivers combined in OnActivate.
    /// </summary>
    [ComposerProducerIdentity((NORRIRA.IdentityRepository.ProducerIdentity)((int)ProducerIdentity.Qualcomm))]
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)((int)(MessageIdentity)16696))]
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)((int)MessageIdentity.UlRlcAmStatisticsExtended))]
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)((int)MessageIdentity.QualcommWcdmaLogrecordUlRlcAmStatisticsExtended_Version1))]
    public class WcdmaRlcAcknowledgedModeUplinkPduThroughputComposer : global::NORRIRA.Refinement.Shared.WcdmaRlcAcknowledgedModeUplinkPduThroughputComposer
    {
        /// <summary>
        /// Set on the first decoded Version1 record and never cleared. From then on,
        /// OnQualcommUlRlcAmStatisticsVersion2 drops its input.
        /// </summary>
        bool receivedUlRlcAmStatisticsExtendedVer1;
        /// <summary>
        /// Time of the previous non-empty record. It starts at the default value, but the first
        /// delta goes unused because the baseline record returns before computing anything.
        /// </summary>
        DateTime currentTime;

        /// <summary>
        /// Latest channel snapshot per RLC id. It is never cleared, so the baseline step runs only
        /// once.
        /// </summary>
        private readonly Dictionary<byte, IeUlRlcAm_LogicChannel> LastValues = new Dictionary<byte, IeUlRlcAm_LogicChannel>();

        /// <summary>
        /// Entries are added or overwritten but never removed. A channel missing from a record
        /// therefore keeps its earlier throughput in the emitted dictionary.
        /// </summary>
        private readonly Dictionary<byte, Throughput> PduThroughputs = new Dictionary<byte, Throughput>();

        protected override global::NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommUlRlcAmStatisticsExtended>(msg => msg.IsMessage(MessageIdentity.UlRlcAmStatisticsExtended), OnQualcommUlRlcAmStatisticsExtended),
                ComposerTaskBuilder.Receive<QualcommUlRlcAmStatisticsExtendedVersion1>(msg => msg.IsMessage(MessageIdentity.QualcommWcdmaLogrecordUlRlcAmStatisticsExtended_Version1), OnQualcommUlRlcAmStatisticsExtendedVersion1),
                ComposerTaskBuilder.Receive<QualcommUlRlcAmStatisticsVersion2>(msg => msg.IsMessage((MessageIdentity)16696), OnQualcommUlRlcAmStatisticsVersion2),
                base.BaseComposerTask
            );
        }


        protected override IComposer OnCreateDefault()
        {
            return new WcdmaRlcAcknowledgedModeUplinkPduThroughputComposer();
        }

        void OnQualcommUlRlcAmStatisticsExtendedVersion1(QualcommUlRlcAmStatisticsExtendedVersion1 msg)
        {
            if (msg.TryDecodeMessage())
            {
                receivedUlRlcAmStatisticsExtendedVer1 = true;
                OnQualcommUlRlcAmStatisticsContents(msg.UtcTime, msg.contents);
            }
        }


        void OnQualcommUlRlcAmStatisticsExtended(QualcommUlRlcAmStatisticsExtended msg)
        {
            if (msg.TryDecodeMessage())
            {
                OnQualcommUlRlcAmStatisticsContents(msg.UtcTime, msg.contents);
            }
        }

        void OnQualcommUlRlcAmStatisticsVersion2(QualcommUlRlcAmStatisticsVersion2 msg)
        {
            // The 16696 record is only a fallback while no Version1 record has been seen.
            if (!receivedUlRlcAmStatisticsExtendedVer1)
            {
                if (msg.TryDecodeMessage())
                {
                    OnQualcommUlRlcAmStatisticsContents(msg.UtcTime, msg.contents);
                }
            }
        }

        void OnQualcommUlRlcAmStatisticsContents(global::NORRIRA.DataModel.UtcTime time, IeQ_UlRlcAmStatisticsContents content)
        {
            // An empty or missing channel array reports out of context without touching the
            // baseline or currentTime.
            if (content.UlRlcAmStatistics_LogicChanArray == null || content.UlRlcAmStatistics_LogicChanArray.Count == 0)
            {
                base.CreateOutOfContext(time);
                return;
            }

            // Only the time of day is subtracted, so the date is ignored. Any gap under 3 s
            // becomes 3 s, including a negative gap across midnight. For example, 10:00:00.000 to
            // 10:00:01.500 gives 1500 ms, raised to 3 s, while 10:00:00 to 10:00:05 keeps 5 s.
            TimeSpan ts = time.Time.TimeOfDay - currentTime.TimeOfDay;
            if (ts.TotalMilliseconds < 3000)
            {
                ts = new TimeSpan(0, 0, 3);
            }
            // Updated before the baseline check so that the baseline record also marks the start
            // of the next interval.
            currentTime = time.Time;

            // The first non-empty message only sets the baseline and emits nothing.
            if (LastValues.Count == 0)
            {
                foreach (IeUlRlcAm_LogicChannel ch in content.UlRlcAmStatistics_LogicChanArray)
                {
                    LastValues[ch.LogDataUlRlcId] = ch;
                }
                return;
            }

            byte chId;
            foreach (IeUlRlcAm_LogicChannel curVal in content.UlRlcAmStatistics_LogicChanArray)
            {
                chId = curVal.LogDataUlRlcId;
                // A channel first seen after the baseline gets no throughput yet; it is only
                // stored as the reference for the next record.
                if (LastValues.ContainsKey(chId))
                {
                    IeUlRlcAm_LogicChannel lastVal = LastValues[chId];
                    PduThroughputs[chId] = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetUlPduThroughput(ts, curVal, lastVal);
                }
                LastValues[chId] = curVal;
            }

            // Count stays zero only while no channel has ever matched a stored one, for example
            // when every id so far has been new.
            if (PduThroughputs.Count > 0)
            {
                base.CreateFromDictionary(time, PduThroughputs);
            }
            else
            {
                base.CreateOutOfContext(time);
            }
        }
    }
}
