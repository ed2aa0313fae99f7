/*
 * Derives an uplink power control indication the same way as the downlink composer, from uplink
 * DPCCH slot masks or from the uplink TPC codes in the TPC info message. Each path builds a signed
 * sum and a sample count and emits sum divided by count through Create, or calls
 * CreateOutOfContext when the count is zero. Undecodable messages are ignored.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.EMP.RadioMeasurement
{
    [ComposerDependency(MessageIdentity.TvpNORRIRAUplinkDpcch)]
    [ComposerDependency(MessageIdentity.TvpTpcInfoNORRIRA)]
    [ComposerProducerIdentity(ProducerIdentity.NorriraInvestigationDecodingEngine7)]
    public class WcdmaPowerControlIndicationUplinkComposer : Shared.WcdmaPowerControlIndicationUplinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpNORRIRAUplinkDpcch>(
                    msg => msg.IsMessage(MessageIdentity.TvpNORRIRAUplinkDpcch),
                    this.OnTvpNorriraUplinkDpcch),
                ComposerTaskBuilder.Receive<TvpTpcInfoNORRIRA>(
                    msg => msg.IsMessage(MessageIdentity.TvpTpcInfoNORRIRA),
                    this.OnTvpTpcInfoNorrira));
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaPowerControlIndicationUplinkComposer();
        }

        private void OnTvpNorriraUplinkDpcch(TvpNORRIRAUplinkDpcch msg)
        {
            if (msg.TryDecodeMessage())
            {
                Int32 tpcAccumulated = 0;
                Int32 sampleCount = 0;
                // Indexes SlotInfo directly; each slot adds its signed sum and its active-bit
                // count to the message totals before the single division.
                for (Int32 index = 0; index < msg.SlotInfo.Count; index++)
                {
                    var bits = msg.SlotInfo[index].TPC;
                    var mask = msg.SlotInfo[index].ActiveSlotMask;
                    Int32 sampleCountTemp;
                    tpcAccumulated += AccumulatePowerControl(bits, mask, out sampleCountTemp);
                    sampleCount += sampleCountTemp;
                }
                UpdatePowerControlIndication(msg.UtcTime, tpcAccumulated, sampleCount);
            }
        }

        private void OnTvpTpcInfoNorrira(TvpTpcInfoNORRIRA msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Version1 wins when present, even if its uplink TPC is null; Version2 is used
                // only when Version1 is absent and its own uplink TPC is non-null. Both layouts
                // feed the same handler.
                if (msg.OptionalVersion1 != null)
                {
                    if (msg.OptionalVersion1.OptionalTpcUl != null)
                    {
                        HandleTpcUl(msg.UtcTime, msg.OptionalVersion1.OptionalTpcUl);
                    }
                }
                else if (msg.OptionalVersion2 != null && msg.OptionalVersion2.OptionalTpcUl != null)
                {
                    HandleTpcUl(msg.UtcTime, msg.OptionalVersion2.OptionalTpcUl);
                }
            }
        }

        /// <summary>
        /// Examines bits 0 to 14: each set mask bit counts a sample, and the matching tpc bit gives
        /// +1 if set or -1 if clear. Example: mask 6 and tpc 2 check bits 1 and 2, giving +1 and
        /// -1, so the method returns 0 with tpcBitCount 2.
        /// </summary>
        private static Int32 AccumulatePowerControl(Int32 tpc, Int32 mask, out Int32 tpcBitCount)
        {
            Int32 accumulated = 0;
            tpcBitCount = 0;
            for (Int32 bitIndex = 0; bitIndex < 15; bitIndex++) // calc the number of field
            {
                if (((mask >> bitIndex) & 1) != 1)
                    continue; // ignore the field which is not valid
                tpcBitCount++;
                Int32 istpc = (tpc >> bitIndex) & 1;
                if (istpc == 1)
                {
                    accumulated++;
                }
                else
                {
                    accumulated--;
                }
            }
            return accumulated;
        }

        private void HandleTpcUl(UtcTime utcTime, IeTpcUl ulInfo)
        {
            Int32 tpcAccumulated = 0;
            Int32 sampleCount = 0;
            List<Byte> tpclist = new List<byte>();
            // Each TPCInfo entry contributes eight codes in field order to one flat list.
            foreach (var value in ulInfo.TPCInfo)
            {
                tpclist.Add(value.value1);
                tpclist.Add(value.value2);
                tpclist.Add(value.value3);
                tpclist.Add(value.value4);
                tpclist.Add(value.value5);
                tpclist.Add(value.value6);
                tpclist.Add(value.value7);
                tpclist.Add(value.value8);
            }
            // Only codes 1 (+1) and 2 (-1) are counted. Example: codes 2, 2, 1 give -1 over 3
            // samples, so -1/3 is emitted.
            foreach (var tpc in tpclist)
            {
                if (tpc == 1)
                {
                    tpcAccumulated++; ;
                    sampleCount++;
                }
                else if (tpc == 2)
                {
                    tpcAccumulated--;
                    sampleCount++;
                }
            }
            // With no entries, or only codes other than 1 and 2, the count stays zero and the
            // out-of-context result is emitted.
            if (sampleCount == 0)
            {
                this.CreateOutOfContext(utcTime);
                return;
            }
            Create(utcTime, tpcAccumulated / (Double)sampleCount);
        }

        /// <summary>
        /// Emits the ratio of the totals summed over all DPCCH slots, or the out-of-context result
        /// when no mask bit was active in any slot.
        /// </summary>
        private void UpdatePowerControlIndication(UtcTime utcTime, Int32 tpcAccumulated, Int32 sampleCount)
        {
            if (sampleCount == 0)
            {
                this.CreateOutOfContext(utcTime);
                return;
            }
            Create(utcTime, tpcAccumulated / (Double)sampleCount);
        }
    }
}
