/*
 * Produces the serving-cell reference-signal CINR for the HiSilicon producer from three decoded
 * message kinds, alongside the task inherited from the shared composer. Cell-quality messages
 * supply an average SINR directly. Single-carrier measurement messages supply the higher of the R0
 * and R1 CRS SINR readings. Carrier-aggregation messages report one value per valid carrier, keyed
 * by downlink EARFCN and cell identity. Every handler needs the message to decode and the latest
 * serving cell identity to be present and in context, and the aggregation path also needs the
 * latest downlink EARFCN.
 */
namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconLteMeasurementInformation)]
    [ComposerDependency(MessageIdentity.HiSiliconLteMeasurementInformationCa)]
    [ComposerDependency(MessageIdentity.HiSiliconCellQualityInfo)]
    public class EpsServingCellRsSignalToNoiseRatioComposer : NORRIRA.Refinement.Shared.EpsServingCellRsSignalToNoiseRatioComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Choice combines the inherited task with three receivers, and each receiver filters
            // on a message identity also listed in the ComposerDependency attributes on the class.
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                this.BaseComposerTask,

                ComposerTaskBuilder.Receive<HiSiliconCellQualityInfo>(
                msg => msg.IsMessage(MessageIdentity.HiSiliconCellQualityInfo),
                this.OnHiSiliconCellQualityInfo),

                ComposerTaskBuilder.Receive<HiSiliconLteMeasurementInformation>(
                msg => msg.IsMessage(MessageIdentity.HiSiliconLteMeasurementInformation),
                this.OnHiSiliconLteMeasurementInformation),

                ComposerTaskBuilder.Receive<HiSiliconLteMeasurementInformationCa>(
                msg => msg.IsMessage(MessageIdentity.HiSiliconLteMeasurementInformationCa),
                this.OnHiSiliconLteMeasurementInformationCa)
            });
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellRsSignalToNoiseRatioComposer();
        }

        private void OnHiSiliconCellQualityInfo(HiSiliconCellQualityInfo msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // The average SINR is stored as it arrives, with no validity check; when the serving
            // cell identity is missing or out of context, the message is ignored rather than
            // marking the output out of context.
            if (this.LatestEpsServingCellIdentity.IsNotNullAndInContext())
            {
                this.SetValue(new EpsRsCinr(msg.AverageSinr));
            }
        }

        private void OnHiSiliconLteMeasurementInformation(HiSiliconLteMeasurementInformation msg)
        {
            if (!msg.TryDecodeMessage() || !this.LatestEpsServingCellIdentity.IsNotNullAndInContext())
            {
                return;
            }

            var r0 = new EpsRsCinr(msg.MeasurementInformation.CrsSinrR0);
            var r1 = new EpsRsCinr(msg.MeasurementInformation.CrsSinrR1);
            var highestSinr = GetHighestSinr(r0, r1);

            // When neither R0 nor R1 is valid, the output is marked out of context, unlike the
            // early return above, which leaves it untouched.
            if (highestSinr.Valid)
            {
                this.SetValue(highestSinr);
            }
            else
            {
                this.SetOutOfContext();
            }
        }

        private void OnHiSiliconLteMeasurementInformationCa(HiSiliconLteMeasurementInformationCa msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (!this.LatestEpsServingCellIdentity.IsNotNullAndInContext() ||
                    !this.LatestEpsServingCellDownlinkEarfcn.IsNotNullAndInContext())
            {
                return;
            }

            // Each carrier flagged valid is turned into a cell key, which looks up its EARFCN and
            // cell identity in the latest serving-cell records; a carrier missing either one is
            // skipped.
            foreach (var carrierInfo in msg.MeasurementInformationCa.MiCaData)
            {
                if (carrierInfo.IsCarrierValid != IsCarrierValid.True)
                {
                    continue;
                }

                var cellKey = ConvertToCellKey(carrierInfo.CarrierIndex);
                var earfcn = this.LatestEpsServingCellDownlinkEarfcn.GetEarfcn(cellKey);
                var cellId = this.LatestEpsServingCellIdentity.GetCellIdentity(cellKey);

                if (earfcn.IsValid && cellId.HasValue)
                {
                    this.SetValue(earfcn, cellId, GetRsCinr(carrierInfo));
                }
            }
        }

        /// <summary>
        /// Adds one to the carrier index's underlying value to form the key passed to GetEarfcn and
        /// GetCellIdentity, so 0 becomes key 1.
        /// </summary>
        private static int ConvertToCellKey(CarrierIndex carrierIndex)
        {
            return (int)carrierIndex + 1;
        }

        private static EpsRsCinr GetRsCinr(MiCaDataElement carrierInfo)
        {
            if (carrierInfo.IsCarrierValid != IsCarrierValid.True)
            {
                return EpsRsCinr.InvalidValue;
            }

            var r0 = new EpsRsCinr(carrierInfo.CrsSinrR0);
            var r1 = new EpsRsCinr(carrierInfo.CrsSinrR1);

            return GetHighestSinr(r0, r1);
        }

        /// <summary>
        /// Prefers a valid reading over an invalid one, and otherwise the larger value, with ties
        /// going to v2: invalid and 15 gives 15, 12 and 15 gives 15, 15 and 15 gives v2, and when
        /// both are invalid the invalid v2 is returned.
        /// </summary>
        private static EpsRsCinr GetHighestSinr(EpsRsCinr v1, EpsRsCinr v2)
        {
            if (!v1.Valid || !v2.Valid)
            {
                return v1.Valid ? v1 : v2;
            }

            return v1.Value > v2.Value ? v1 : v2;
        }
    }
}
