/*
 * Derives per-channel downlink PDU throughput from successive DL RLC AM extended statistics
 * records. Each channel is compared with the last record kept for the same id, over the time since
 * the previous record. The per-channel results pass to the base class as one dictionary. The first
 * record with a channel array only seeds the stored values, while decode failures and missing
 * arrays are reported out of context.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerProducerIdentity((NORRIRA.IdentityRepository.ProducerIdentity)((int)ProducerIdentity.Qualcomm))]
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)((int)MessageIdentity.QualcommWcdmaLogrecordDlRlcAmStatisticsExtended))]
    public class WcdmaRlcRadioBearerDownlinkThroughputComposer : global::NORRIRA.Refinement.Shared.WcdmaRlcRadioBearerDownlinkThroughputComposer
    {
        /// <summary>
        /// Time of the previous record that passed both checks. Its default start value only feeds
        /// the seeding record, which returns before using the delta.
        /// </summary>
        DateTime currentTime;

        /// <summary>
        /// Never cleared, so seeding happens only while it is empty. A first record with an empty
        /// array leaves it empty, and seeding is tried again on the next record.
        /// </summary>
        private readonly Dictionary<byte, IeDlRlcAm_LogicChannel> LastValues = new Dictionary<byte, IeDlRlcAm_LogicChannel>();

        private readonly Dictionary<byte, Throughput> Throughputs = new Dictionary<byte, Throughput>();

        protected override global::NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommDlRlcAmStatisticsExtended>(msg => msg.IsMessage(MessageIdentity.QualcommWcdmaLogrecordDlRlcAmStatisticsExtended), OnQualcommDlRlcAmStatisticsExtended),
                 base.BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaRlcRadioBearerDownlinkThroughputComposer();
        }

        void OnQualcommDlRlcAmStatisticsExtended(QualcommDlRlcAmStatisticsExtended msg)
        {
            if (!msg.TryDecodeMessage())
            {
                base.CreateOutOfContext(msg.UtcTime);
                return;
            }

            if (msg.DlRlcAmStatistics_LogicChanArray == null)
            {
                base.CreateOutOfContext(msg.UtcTime);
                return;
            }

            // Same clamp as the uplink composer: the date is ignored, and any gap under 3 s, a
            // midnight wrap included, becomes 3 s.
            TimeSpan ts = msg.UtcTime.Time.TimeOfDay - currentTime.TimeOfDay;
            if (ts.TotalMilliseconds < 3000)
            {
                ts = new TimeSpan(0, 0, 3);
            }
            currentTime = msg.UtcTime.Time;

            // The first message with a channel array only seeds the baseline and emits nothing.
            if (LastValues.Count == 0)
            {
                foreach (IeDlRlcAm_LogicChannel ch in msg.DlRlcAmStatistics_LogicChanArray)
                {
                    LastValues[ch.LogDataDlRlcId] = ch;
                }
                return;
            }

            byte chId;
            IeDlRlcAm_LogicChannel lastVal;
            foreach (IeDlRlcAm_LogicChannel curVal in msg.DlRlcAmStatistics_LogicChanArray)
            {
                chId = curVal.LogDataDlRlcId;

                // Unlike the uplink composer, a channel with no stored value is still computed,
                // against a newly constructed IeDlRlcAm_LogicChannel instead of a real previous
                // record.
                lastVal = LastValues.ContainsKey(chId) ? LastValues[chId] : new IeDlRlcAm_LogicChannel();
                if (Throughputs.ContainsKey(chId))
                {
                    Throughputs[chId] = NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetDlPduThroughput(ts, curVal, lastVal);
                }
                else
                {
                    Throughputs.Add(chId, NORRIRA.Refinement.Qualcomm.Utility.QualcommUtility.GetDlPduThroughput(ts, curVal, lastVal));
                }
                LastValues[chId] = curVal;
            }
            // After seeding, a record with an empty array still emits the throughputs kept from
            // earlier records. This is out of context only if no channel has been processed yet.
            if (Throughputs.Count > 0)
            {
                base.CreateFromDictionary(msg.UtcTime, Throughputs);
            }
            else
            {
                base.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
