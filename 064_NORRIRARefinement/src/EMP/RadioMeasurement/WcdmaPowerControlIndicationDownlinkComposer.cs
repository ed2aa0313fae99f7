/*
 * Derives a downlink power control indication from two message kinds: the downlink DPCCH message,
 * which carries TPC bit masks per slot, and the TPC info message, which carries byte codes in
 * either of two layouts. Each handler reduces its message to a signed sum, where every counted
 * sample adds or subtracts one, and a sample count. It then passes their ratio and the message
 * time to Create. A zero count goes to CreateOutOfContext instead, so the division never sees
 * zero. Messages that fail TryDecodeMessage produce no output.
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
    [ComposerDependency(MessageIdentity.TvpNORRIRADownlinkDpcch)]
    [ComposerDependency(MessageIdentity.TvpTpcInfoNORRIRA)]
    [ComposerProducerIdentity(ProducerIdentity.NorriraInvestigationDecodingEngine7)]
    public class WcdmaPowerControlIndicationDownlinkComposer : Shared.WcdmaPowerControlIndicationDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Runs the base task together with two receivers, and each receiver's predicate checks
            // the message identity before its handler is called.
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpNORRIRADownlinkDpcch>(
                    msg => msg.IsMessage(MessageIdentity.TvpNORRIRADownlinkDpcch),
                    this.OnTvpNorriraDownlinkDpcch),
                ComposerTaskBuilder.Receive<TvpTpcInfoNORRIRA>(
                    msg => msg.IsMessage(MessageIdentity.TvpTpcInfoNORRIRA),
                    this.OnTvpTpcInfoNorrira));
        }

        /// <summary>
        /// Returns an instance of this subclass rather than of the shared base type.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaPowerControlIndicationDownlinkComposer();
        }

        private void OnTvpNorriraDownlinkDpcch(TvpNORRIRADownlinkDpcch msg)
        {
            if (msg.TryDecodeMessage())
            {
                Int32 tpcAccumulated = 0;
                Int32 sampleCount = 0;
                // Sums and counts across all slot elements before any division, so each message
                // yields one ratio weighted by each slot's active bits rather than an average of
                // per-slot ratios.
                foreach (TvpNORRIRADownlinkDpcch.SlotInfoElement element in msg.SlotInfo)
                {
                    var bits = element.TPC;
                    var mask = element.ActiveSlotMask;
                    Int32 sampleCountTemp;
                    tpcAccumulated += AccumulatePowerControlOf(bits, mask, out sampleCountTemp);
                    sampleCount += sampleCountTemp;
                }
                UpdatePowerControlIndication(msg.UtcTime, tpcAccumulated, sampleCount);
            }
        }

        private void OnTvpTpcInfoNorrira(TvpTpcInfoNORRIRA msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Version1 takes precedence: if it is present but its downlink TPC is null, the
                // Version2 block is never examined and nothing is emitted.
                if (msg.OptionalVersion1 != null)
                {
                    var dpcch_Ul_PerSlot = msg.OptionalVersion1.OptionalTpcDl;
                    if (dpcch_Ul_PerSlot != null)
                    {
                        HandleTpcDlVersion1(msg.UtcTime, dpcch_Ul_PerSlot);
                    }
                }
                else if (msg.OptionalVersion2 != null)
                {
                    var info = msg.OptionalVersion2.TpcDl;
                    {
                        if (info != null)
                        {
                            HandleTpcDlVersion2(msg.UtcTime, info);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks bits 0 to 14 of mask, and bits above 14 in either argument are ignored. Each set
        /// mask bit counts one sample, and the matching tpc bit adds one if set or subtracts one if
        /// clear. Example: mask 7 and tpc 5 give +1, -1, +1, so the method returns 1 with
        /// tpcBitCount 3.
        /// </summary>
        private static Int32 AccumulatePowerControlOf(Int32 tpc, Int32 mask, out Int32 tpcBitCount)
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

        private void HandleTpcDlVersion1(UtcTime utcTime, IeTpcDl dlInfo)
        {
            Int32 sampleCount = 0;
            Int32 tpcAccumulated = 0;
            // Flattens the eight value fields of every TPCInfo entry into one list in field order,
            // so each entry contributes eight codes.
            List<Byte> tpclist = new List<byte>();
            foreach (var value in dlInfo.TPCInfo)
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
            // Code 1 adds one and code 2 subtracts one, and both count a sample; any other code is
            // skipped and not counted. Example: codes 1, 1, 2, 0 give a sum of 1 over 3 samples,
            // so 1/3 is emitted.
            foreach (var tpc in tpclist)
            {
                if (tpc == 1)
                {
                    tpcAccumulated++;
                    sampleCount++;
                }
                else if (tpc == 2)
                {
                    tpcAccumulated--;
                    sampleCount++;
                }
            }
            if (sampleCount == 0)
            {
                this.CreateOutOfContext(utcTime);
            }
            else
            {
                // The Double cast keeps the division fractional, and because the sum's magnitude
                // never exceeds the count, the value lies between -1 and 1.
                Create(utcTime, tpcAccumulated / (Double)sampleCount);
            }
        }

        private void HandleTpcDlVersion2(UtcTime utcTime, IeTpcDlVersion2 dlInfo)
        {
            Int32 sampleCount = 0;
            Int32 tpcAccumulated = 0;
            List<Byte> tpcList = new List<byte>();
            foreach (var value in dlInfo.TpcInfoArray)
            {
                tpcList.Add(value.Value1);
                tpcList.Add(value.Value2);
                tpcList.Add(value.Value3);
                tpcList.Add(value.Value4);
                tpcList.Add(value.Value5);
                tpcList.Add(value.Value6);
                tpcList.Add(value.Value7);
                tpcList.Add(value.Value8);
            }
            foreach (var tpc in tpcList)
            {
                // Uses the same coding as the Version1 handler. Codes 0 and 3, like any unlisted
                // value, leave both the sum and the count unchanged.
                switch (tpc)
                {
                    case 0:
					case 3:
                        break;
                    case 1:
                        tpcAccumulated++;
                        sampleCount++;
                        break;
					case 2:
						tpcAccumulated--;
						sampleCount++;
						break;
                }
            }
            if (sampleCount == 0)
            {
                this.CreateOutOfContext(utcTime);
                return;
            }
            Create(utcTime, tpcAccumulated / (Double)sampleCount);
        }

        /// <summary>
        /// Final step of the DPCCH path, using the totals gathered across all slots: a zero count
        /// means no active mask bit was seen in any slot.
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
