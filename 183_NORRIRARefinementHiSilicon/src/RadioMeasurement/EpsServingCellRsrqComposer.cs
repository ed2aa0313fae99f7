/*
 * Produces the serving-cell RSRQ for the HiSilicon producer from interlayer cell measurement
 * results and carrier-aggregation measurement messages, alongside the inherited base task. Both
 * handlers need a decoded message and a latest serving cell identity that is present and in
 * context. The interlayer path creates one timestamped value for the primary cell. The aggregation
 * path also needs the latest downlink EARFCN; it gathers valid per-carrier values into a
 * dictionary keyed by EARFCN and cell identity and hands them over in a single
 * CreateFromDictionary call.
 */
namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconInterlayerCellMeasurementResult)]
    [ComposerDependency(MessageIdentity.HiSiliconLteMeasurementInformationCa)]
    public class EpsServingCellRsrqComposer : NORRIRA.Refinement.Shared.EpsServingCellRsrqComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                this.BaseComposerTask,

                ComposerTaskBuilder.Receive<HiSiliconInterlayerCellMeasurementResult>(
                msg => msg.IsMessage(MessageIdentity.HiSiliconInterlayerCellMeasurementResult),
                this.OnHiSiliconInterlayerCellMeasurementResult),

                ComposerTaskBuilder.Receive<HiSiliconLteMeasurementInformationCa>(
                msg => msg.IsMessage(MessageIdentity.HiSiliconLteMeasurementInformationCa),
                this.OnHiSiliconLteMeasurementInformationCa)
            });
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellRsrqComposer();
        }

        private void OnHiSiliconInterlayerCellMeasurementResult(HiSiliconInterlayerCellMeasurementResult msg)
        {
            // A message without the optional intra-frequency section is ignored entirely and does
            // not mark the value out of context.
            if (!msg.TryDecodeMessage() || !this.LatestEpsServingCellIdentity.IsNotNullAndInContext() ||
                        msg.Contents.OptionalIntraFreqMeasurement == null)
            {
                return;
            }

            // Only the first entry whose cell id equals the primary serving cell identity is used;
            // if no entry matches, an out-of-context record is created with the message's UTC
            // time.
            var result =
                msg.Contents.OptionalIntraFreqMeasurement.IntraFrequencyMeasurementResult.FirstOrDefault(
                    x => x.CellId == this.LatestEpsServingCellIdentity.PrimaryCellIdentity);

            if (result == null)
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            this.Create(msg.UtcTime, new EpsRsrq(result.Rsrq));
        }

        private void OnHiSiliconLteMeasurementInformationCa(HiSiliconLteMeasurementInformationCa msg)
        {
            if (!msg.TryDecodeMessage() || !this.LatestEpsServingCellIdentity.IsNotNullAndInContext() ||
                    !this.LatestEpsServingCellDownlinkEarfcn.IsNotNullAndInContext())
            {
                return;
            }

            // The dictionary is built fresh for each message; a later carrier that resolves to the
            // same EARFCN and cell id overwrites an earlier one, and when no carrier qualifies the
            // empty dictionary is still passed on.
            var dictionary = new Dictionary<Tuple<Earfcn, int>, EpsRsrq>();

            foreach (var carrierInfo in msg.MeasurementInformationCa.MiCaData)
            {
                if (carrierInfo.IsCarrierValid != IsCarrierValid.True)
                {
                    continue;
                }

                // The index-plus-one mapping, where an underlying value of 1 becomes key 2,
                // selects this carrier's EARFCN and cell id from the latest serving-cell records.
                var cellKey = ConvertToCellKey(carrierInfo.CarrierIndex);
                var earfcn = this.LatestEpsServingCellDownlinkEarfcn.GetEarfcn(cellKey);
                var cellId = this.LatestEpsServingCellIdentity.GetCellIdentity(cellKey);
                var rsrq = new EpsRsrq(carrierInfo.CrsRsrq);

                // A carrier is dropped when its RSRQ, its EARFCN or its cell id is invalid, so
                // only fully resolved entries reach the dictionary.
                if (!rsrq.Valid || (!earfcn.IsValid) || (!cellId.HasValue))
                {
                    continue;
                }

                var key = Tuple.Create(earfcn, cellId.Value);

                dictionary[key] = rsrq;
            }

            this.CreateFromDictionary(msg.UtcTime, dictionary);
        }

        private static int ConvertToCellKey(CarrierIndex carrierIndex)
        {
            return (int)carrierIndex + 1;
        }
    }
}
