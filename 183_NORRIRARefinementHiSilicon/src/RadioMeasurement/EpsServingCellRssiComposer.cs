/*
 * Produces the serving-cell RSSI in dBm for the HiSilicon producer, with the same structure as the
 * RSRQ composer but starting from the inherited shared task. Interlayer cell measurement results
 * give a single RSSI for the primary serving cell. Carrier-aggregation messages give, for each
 * valid carrier, the stronger of the R0 and R1 CRS RSSI readings. Both handlers need a decoded
 * message and an in-context latest serving cell identity, and the aggregation handler also needs
 * the latest downlink EARFCN.
 */
namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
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
    public class EpsServingCellRssiComposer : NORRIRA.Refinement.Shared.EpsServingCellRssiComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                this.SharedComposerTask,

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
            return new EpsServingCellRssiComposer();
        }

        private void OnHiSiliconInterlayerCellMeasurementResult(HiSiliconInterlayerCellMeasurementResult msg)
        {
            if (!msg.TryDecodeMessage() || !this.LatestEpsServingCellIdentity.IsNotNullAndInContext() ||
                        msg.Contents.OptionalIntraFreqMeasurement == null)
            {
                return;
            }

            // The first entry matching the primary cell identity wins; with no match, an
            // out-of-context record is created at the message time, whereas a missing
            // intra-frequency section above returns with no output.
            var result =
                msg.Contents.OptionalIntraFreqMeasurement.IntraFrequencyMeasurementResult.FirstOrDefault(
                    x => x.CellId == this.LatestEpsServingCellIdentity.PrimaryCellIdentity);

            if (result == null)
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            // The raw RSSI is wrapped with dBm as its unit and is not checked for validity before
            // Create.
            this.Create(msg.UtcTime, new ReceivedSignalStrength(result.Rssi, Unit.Dbm));
        }

        private void OnHiSiliconLteMeasurementInformationCa(HiSiliconLteMeasurementInformationCa msg)
        {
            if (!msg.TryDecodeMessage() || !this.LatestEpsServingCellIdentity.IsNotNullAndInContext() ||
                    !this.LatestEpsServingCellDownlinkEarfcn.IsNotNullAndInContext())
            {
                return;
            }

            var dictionary = new System.Collections.Generic.Dictionary<System.Tuple<Earfcn, int>, ReceivedSignalStrength>();

            foreach (var carrierInfo in msg.MeasurementInformationCa.MiCaData)
            {
                if (carrierInfo.IsCarrierValid != IsCarrierValid.True)
                {
                    continue;
                }

                var cellKey = ConvertToCellKey(carrierInfo.CarrierIndex);
                var earfcn = this.LatestEpsServingCellDownlinkEarfcn.GetEarfcn(cellKey);
                var cellId = this.LatestEpsServingCellIdentity.GetCellIdentity(cellKey);
                // Validity is tested only on the reading picked here, together with the EARFCN and
                // cell id.
                var rssi = GetStrongestValidRssi(
                    new ReceivedSignalStrength(carrierInfo.CrsRssiR0, Unit.Dbm),
                    new ReceivedSignalStrength(carrierInfo.CrsRssiR1, Unit.Dbm));

                if (!rssi.IsValid || (!earfcn.IsValid) || (!cellId.HasValue))
                {
                    continue;
                }

                // Keyed by EARFCN and cell id, so a later carrier with the same pair overwrites
                // the earlier entry, and an empty dictionary is still passed to
                // CreateFromDictionary.
                var key = System.Tuple.Create(earfcn, cellId.Value);

                dictionary[key] = rssi;
            }

            this.CreateFromDictionary(msg.UtcTime, dictionary);
        }

        /// <summary>
        /// Adds one to the carrier index's underlying value, so 0 becomes cell key 1, the key
        /// passed to GetEarfcn and GetCellIdentity.
        /// </summary>
        private static int ConvertToCellKey(CarrierIndex carrierIndex)
        {
            return (int)carrierIndex + 1;
        }

        /// <summary>
        /// Returns v1 only when the type's greater-than operator ranks it above v2, otherwise v2,
        /// so equal readings yield v2; validity is not examined here.
        /// </summary>
        private static ReceivedSignalStrength GetStrongestValidRssi(
            ReceivedSignalStrength v1,
            ReceivedSignalStrength v2)
        {
            return v1 > v2 ? v1 : v2;
        }
    }
}
