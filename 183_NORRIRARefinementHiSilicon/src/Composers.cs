/*
 * Specializes shared EPS serving-cell composers for one producer identity, turning its decoded
 * messages into serving-cell path loss, RSRP, per-antenna RSRP diversity and DRS RSRP results.
 * Each composer's OnActivate combines its shared task with one Receive branch per message id in
 * its ComposerDependency attributes. Each branch filters on IsMessage and routes to a private
 * handler. Handlers first call TryDecodeMessage, and most also require the latest serving-cell
 * identity to be present and in context; the carrier aggregation handlers also require the
 * downlink EARFCN, state held by the shared base classes. Results go out through Create,
 * CreateOutOfContext or CreateFromDictionary keyed by (EARFCN, cell identity).
 */
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Adds no message handlers: OnActivate returns the shared base task unchanged, so path loss
    /// comes only from what that task handles.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class EpsServingCellPathlossComposer : NORRIRA.Refinement.Shared.EpsServingCellPathlossComposer
    {
        protected override IComposerTask OnActivate()
        {
            return this.BaseComposerTask;
        }

        /// <summary>
        /// Returns an instance of this subclass rather than the shared base type, so a default
        /// created through it keeps the producer-specific activation.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellPathlossComposer();
        }
    }
}

namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business;

    /// <summary>
    /// Produces one RSRP per serving cell from four message kinds; where two receive antennas are
    /// reported, the stronger reading is kept.
    /// </summary>
    [ComposerDependency(MessageIdentity.IyLteMeasurementInformation)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.IyCellQuality)]
    [ComposerDependency(MessageIdentity.IyLteMeasurementInformationCaReport)]
    [ComposerDependency(MessageIdentity.IyInterlayerCellMeasurementResult)]
    public class EpsServingCellRsrpComposer : NORRIRA.Refinement.Shared.EpsServingCellRsrpComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconInterlayerCellMeasurementResult>(
                    msg => msg.IsMessage(MessageIdentity.IyInterlayerCellMeasurementResult),
                    this.OnHiSiliconInterlayerCellMeasurementResult),
                ComposerTaskBuilder.Receive<HiSiliconCellQualityInfo>(
                    msg => msg.IsMessage(MessageIdentity.IyCellQuality),
                    this.OnHiSiliconCellQualityInfo),
                ComposerTaskBuilder.Receive<HiSiliconLteMeasurementInformation>(
                    msg => msg.IsMessage(MessageIdentity.IyLteMeasurementInformation),
                    this.OnHiSiliconLteMeasurementInformation),
                ComposerTaskBuilder.Receive<HiSiliconLteMeasurementInformationCa>(
                    msg => msg.IsMessage(MessageIdentity.IyLteMeasurementInformationCaReport),
                    this.OnHiSiliconLteMeasurementInformationCa));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellRsrpComposer();
        }

        private void OnHiSiliconCellQualityInfo(HiSiliconCellQualityInfo msg)
        {
            if (msg.TryDecodeMessage() && this.LatestEpsServingCellIdentity.IsNotNullAndInContext())
            {
                // Compares the raw CRS readings but emits the decoded value of the winner; Rx0 is
                // used only when its raw value is strictly greater, so a tie yields Rx1. For
                // example, raw Rx0 50 and Rx1 48 give Rx0Rsrp.
                var epsRsrp = msg.RawCrsRx0Rsrp > msg.RawCrsRx1Rsrp ? msg.Rx0Rsrp : msg.Rx1Rsrp;

                this.Create(msg.UtcTime, epsRsrp);
            }
        }

        private void OnHiSiliconInterlayerCellMeasurementResult(HiSiliconInterlayerCellMeasurementResult msg)
        {
            // A message without the intra-frequency block produces nothing at all, not even an
            // out-of-context result.
            if (msg.TryDecodeMessage()
                && this.LatestEpsServingCellIdentity.IsNotNullAndInContext()
                && msg.Contents.OptionalIntraFreqMeasurement != null)
            {
                // Looks up the current primary cell in the intra-frequency list; only the first
                // entry with a matching CellId is used.
                var rsrp =
                    msg.Contents.OptionalIntraFreqMeasurement.IntraFrequencyMeasurementResult.FirstOrDefault(
                        x => x.CellId == this.LatestEpsServingCellIdentity.PrimaryCellIdentity);

                if (rsrp != null)
                {
                    this.Create(msg.UtcTime, new EpsRsrp(rsrp.Rsrp));
                }
                else
                {
                    // When the primary cell is absent from the list, an out-of-context result is
                    // emitted for this time instead of a value.
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnHiSiliconLteMeasurementInformation(HiSiliconLteMeasurementInformation msg)
        {
            if (msg.TryDecodeMessage() && this.LatestEpsServingCellIdentity.IsNotNullAndInContext())
            {
                // Same two-antenna selection as the cell-quality handler, but done by the EpsRsrp
                // comparison on decoded values rather than on raw fields.
                this.Create(msg.UtcTime, GetStrongestValidRsrp(msg.Rx0Rsrp, msg.Rx1Rsrp));
            }
        }

        private void OnHiSiliconLteMeasurementInformationCa(HiSiliconLteMeasurementInformationCa msg)
        {
            if (msg.TryDecodeMessage()
                && this.LatestEpsServingCellIdentity.IsNotNullAndInContext()
                && this.LatestEpsServingCellDownlinkEarfcn.IsNotNullAndInContext())
            {
                // Keyed by (EARFCN, cell identity); two carriers that resolve to the same pair
                // leave only the later one.
                var tmp = new Dictionary<Tuple<Earfcn, int>, EpsRsrp>();

                foreach (var miCaDataElement in msg.MeasurementInformationCa.MiCaData)
                {
                    // Carriers not flagged Valid are skipped before any serving-cell lookup.
                    if (miCaDataElement.IsCarrierValid != IsCarrierValid.Valid)
                    {
                        continue;
                    }

                    // Shifts the carrier index by one to form the key passed to GetEarfcn and
                    // GetCellIdentity.
                    var cellKey = ConvertToCellKey(miCaDataElement.CarrierIndex);
                    var earfcn = this.LatestEpsServingCellDownlinkEarfcn.GetEarfcn(cellKey);
                    var cellIdentity = this.LatestEpsServingCellIdentity.GetCellIdentity(cellKey);
                    var epsRsrp =
                        GetStrongestValidRsrp(
                            new EpsRsrp(miCaDataElement.CrsRsrpR0),
                            new EpsRsrp(miCaDataElement.CrsRsrpR1));

                    // A carrier is kept only when its chosen RSRP is valid and both the EARFCN and
                    // cell identity for its key are known; otherwise it is dropped without any
                    // result.
                    if (epsRsrp.Valid && earfcn.IsValid && cellIdentity != null)
                    {
                        var key = Tuple.Create(earfcn, cellIdentity.Value);
                        tmp[key] = epsRsrp;
                    }
                }

                // Called even when every carrier was skipped, so the dictionary may be empty.
                this.CreateFromDictionary(msg.UtcTime, tmp);
            }
        }

        /// <summary>
        /// For example, a carrier index that casts to 0 gives key 1, and one that casts to 1 gives
        /// key 2.
        /// </summary>
        private static int ConvertToCellKey(CarrierIndex carrierIndex)
        {
            return (int)carrierIndex + 1;
        }

        /// <summary>
        /// Returns v1 only when the EpsRsrp &gt; operator ranks it strictly higher, so a tie
        /// returns v2. Validity is not checked here; the CA handler checks Valid on the result
        /// afterwards.
        /// </summary>
        private static EpsRsrp GetStrongestValidRsrp(EpsRsrp v1, EpsRsrp v2)
        {
            return v1 > v2 ? v1 : v2;
        }
    }

    /// <summary>
    /// Keeps both receive-antenna readings per serving cell instead of choosing one, building an
    /// EpsRsrpDiversity from the Rx0 and Rx1 values.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.IyCellQuality)]
    [ComposerDependency(MessageIdentity.IyLteMeasurementInformation)]
    [ComposerDependency(MessageIdentity.IyLteMeasurementInformationCaReport)]
    public class EpsServingCellRsrpDiversityComposer : NORRIRA.Refinement.Shared.EpsServingCellRsrpDiversityComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconCellQualityInfo>(
                    msg => msg.IsMessage(MessageIdentity.IyCellQuality),
                    this.OnHiSiliconCellQualityInfo),
                ComposerTaskBuilder.Receive<HiSiliconLteMeasurementInformation>(
                    msg => msg.IsMessage(MessageIdentity.IyLteMeasurementInformation),
                    this.OnHiSiliconLteMeasurementInformation),
                ComposerTaskBuilder.Receive<HiSiliconLteMeasurementInformationCa>(
                    msg => msg.IsMessage(MessageIdentity.IyLteMeasurementInformationCaReport),
                    this.OnHiSiliconLteMeasurementInformationCa));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellRsrpDiversityComposer();
        }

        private void OnHiSiliconCellQualityInfo(HiSiliconCellQualityInfo msg)
        {
            if (msg.TryDecodeMessage() && this.LatestEpsServingCellIdentity.IsNotNullAndInContext())
            {
                // List order is Rx0 then Rx1, and it is passed to CreateMultipleRxBySingleTx in
                // that order.
                var rsrp = new List<EpsRsrp>()
                {
                    msg.Rx0Rsrp,
                    msg.Rx1Rsrp
                };

                this.Create(msg.UtcTime, EpsRsrpDiversity.CreateMultipleRxBySingleTx(rsrp));
            }
        }

        private void OnHiSiliconLteMeasurementInformation(HiSiliconLteMeasurementInformation msg)
        {
            if (msg.TryDecodeMessage() && this.LatestEpsServingCellIdentity.IsNotNullAndInContext())
            {
                // Builds the same two-antenna list as the cell-quality handler, in the same Rx0,
                // Rx1 order.
                var rsrp = new List<EpsRsrp>
                {
                    msg.Rx0Rsrp
                };

                rsrp.Add(msg.Rx1Rsrp);

                this.Create(msg.UtcTime, EpsRsrpDiversity.CreateMultipleRxBySingleTx(rsrp));
            }
        }

        private void OnHiSiliconLteMeasurementInformationCa(HiSiliconLteMeasurementInformationCa msg)
        {
            if (msg.TryDecodeMessage()
                && this.LatestEpsServingCellIdentity.IsNotNullAndInContext()
                && this.LatestEpsServingCellDownlinkEarfcn.IsNotNullAndInContext())
            {
                var tmp = new Dictionary<Tuple<Earfcn, int>, EpsRsrpDiversity>();
                // The first carrier counts as active if either antenna reading is valid; one valid
                // antenna is enough to emit both readings, the invalid one included.
                var hasActivePCell = msg.Rx0RsrpCarrier1.Valid || msg.Rx1RsrpCarrier1.Valid;
                // Keys 1 and 2 are fixed here for the two carriers, where the RSRP composer
                // derives its keys from the carrier index plus one.
                var earfcn1 = this.LatestEpsServingCellDownlinkEarfcn.GetEarfcn(1);
                var cellIdentity1 = this.LatestEpsServingCellIdentity.GetCellIdentity(1);

                if (hasActivePCell)
                {
                    if (earfcn1.IsValid && cellIdentity1 != null)
                    {
                        var key = Tuple.Create(earfcn1, cellIdentity1.Value);
                        var sCell = new List<EpsRsrp>();

                        sCell.Add(msg.Rx0RsrpCarrier1);
                        sCell.Add(msg.Rx1RsrpCarrier1);

                        var epsRsrpDiversity =
                            EpsRsrpDiversity.CreateMultipleRxBySingleTx(sCell);

                        tmp[key] = epsRsrpDiversity;
                    }
                }

                // The second carrier is checked independently, so it can be reported even when the
                // first is inactive; if both carriers resolve to the same key, this entry replaces
                // the first.
                if (msg.Rx0RsrpCarrier2.Valid || msg.Rx1RsrpCarrier2.Valid)
                {
                    var earfcn2 = this.LatestEpsServingCellDownlinkEarfcn.GetEarfcn(2);
                    var cellIdentity2 = this.LatestEpsServingCellIdentity.GetCellIdentity(2);

                    if (earfcn2.IsValid && cellIdentity2 != null)
                    {
                        var key = Tuple.Create(earfcn2, cellIdentity2.Value);
                        var epsRsrpDiversity =
                            EpsRsrpDiversity.CreateMultipleRxBySingleTx(
                                new List<EpsRsrp>()
                                {
                                    msg.Rx0RsrpCarrier2,
                                    msg.Rx1RsrpCarrier2
                                });

                        tmp[key] = epsRsrpDiversity;
                    }
                }

                // With no active carrier, or no known EARFCN and cell identity for either one, the
                // dictionary passed here is empty.
                this.CreateFromDictionary(msg.UtcTime, tmp);
            }
        }
    }

    /// <summary>
    /// Emits DRS RSRP as a two-entry list of R0 then R1, without checking serving-cell identity or
    /// EARFCN, unlike the other composers here.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.IyLteMeasurementInformation)]
    [ComposerDependency(MessageIdentity.IyLteMeasurementInformationCaReport)]
    public class EpsServingCellRsrpDrsComposer : NORRIRA.Refinement.Shared.EpsServingCellRsrpDrsComposer
    {
        /// <summary>
        /// Raw DRS value treated as no measurement; a reading equal to it on either antenna
        /// suppresses the whole result.
        /// </summary>
        private const int InvalidRsrp = 2139062143;

        protected override IComposerTask OnActivate()
        {
            // Unlike the other composers, the shared task is listed as the last alternative rather
            // than the first.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconLteMeasurementInformation>(
                    msg => msg.IsMessage(MessageIdentity.IyLteMeasurementInformation),
                    this.OnHiSiliconLteMeasurementInformation),
                ComposerTaskBuilder.Receive<HiSiliconLteMeasurementInformationCa>(
                    msg => msg.IsMessage(MessageIdentity.IyLteMeasurementInformationCaReport),
                    this.OnHiSiliconLteMeasurementInformationCa),
                base.SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellRsrpDrsComposer();
        }

        private void OnHiSiliconLteMeasurementInformation(HiSiliconLteMeasurementInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                var result = new List<EpsRsrp>();

                // Both antennas must carry a measurement; if either raw value equals the sentinel,
                // nothing is created for this message.
                if (msg.MeasurementInformation.DrsRsrpR0 != InvalidRsrp
                    && msg.MeasurementInformation.DrsRsrpR1 != InvalidRsrp)
                {
                    result.Add(new EpsRsrp(msg.MeasurementInformation.DrsRsrpR0));
                    result.Add(new EpsRsrp(msg.MeasurementInformation.DrsRsrpR1));

                    this.Create(msg.UtcTime, result);
                }
            }
        }

        private void OnHiSiliconLteMeasurementInformationCa(HiSiliconLteMeasurementInformationCa msg)
        {
            if (msg.TryDecodeMessage())
            {
                var result = new List<EpsRsrp>();

                // Only the first carrier entry is examined; it must be flagged Valid and have both
                // raw DRS readings different from the sentinel.
                if (msg.MeasurementInformationCa.MiCaData[0].IsCarrierValid == IsCarrierValid.Valid
                    && msg.MeasurementInformationCa.MiCaData[0].DrsRsrpR0 != InvalidRsrp
                    && msg.MeasurementInformationCa.MiCaData[0].DrsRsrpR1 != InvalidRsrp)
                {
                    result.Add(new EpsRsrp(msg.MeasurementInformationCa.MiCaData[0].DrsRsrpR0));
                    result.Add(new EpsRsrp(msg.MeasurementInformationCa.MiCaData[0].DrsRsrpR1));

                    this.Create(msg.UtcTime, result);
                }
            }
        }
    }
}
