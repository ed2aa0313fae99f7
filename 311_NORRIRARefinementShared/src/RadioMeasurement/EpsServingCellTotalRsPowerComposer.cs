/*
 * Computes a serving-cell total reference-signal power by adding a bandwidth-dependent dB offset
 * to the serving-cell RSRP. The bandwidth and RSRP handlers only update private state and raise a
 * flag. The final compose step then emits either a value or an out-of-context marker, stamped with
 * the producer input's time. The offset stays in effect across RSRP updates until the next
 * bandwidth element arrives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared.RadioMeasurement
{
    [ComposerProducerIdentity(ProducerIdentity.CompoundProducer)]
    [ComposerDependency(MessageIdentity.LteRrc)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellRsrp)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellDownlinkBandwidth)]
    public sealed class EpsServingCellTotalRsPowerComposer : NORRIRA.InformationElement.EpsServingCellTotalRsPowerComposer
    {
        /// <summary>
        /// Maps each downlink bandwidth to 10·log10 of a fixed count, in dB; for example, 10 MHz
        /// gives 10·log10(100) = 20.0.
        /// </summary>
        private readonly static Dictionary<EpsBandwidth?, Double> BandwidthToPowerOffset;

        /// <summary>
        /// Offset from the last in-context bandwidth. It is null after an out-of-context bandwidth,
        /// so RSRP alone cannot produce a value.
        /// </summary>
        private Double? currentPowerOffset;
        private Double? newValue;
        /// <summary>
        /// Set by both handlers and cleared in OnFinalCompose2, so each received element leads to
        /// at most one output.
        /// </summary>
        private Boolean isTimeToCreate;

        static EpsServingCellTotalRsPowerComposer()
        {
            BandwidthToPowerOffset = new Dictionary<EpsBandwidth?, Double>
                {
                    { EpsBandwidth.Bandwidth1Point4Mhz, Math.Log10(12.0) * 10.0},
                    { EpsBandwidth.Bandwidth3Mhz, Math.Log10(30.0) * 10.0},
                    { EpsBandwidth.Bandwidth5Mhz, Math.Log10(50.0) * 10.0},
                    {EpsBandwidth.Bandwidth10Mhz, Math.Log10(100.0) * 10.0},
                    {EpsBandwidth.Bandwidth15Mhz, Math.Log10(150.0) * 10.0},
                    {EpsBandwidth.Bandwidth20Mhz, Math.Log10(200.0) * 10.0}
                };
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
                    (
                        ComposerTaskBuilder.Receive<EpsServingCellDownlinkBandwidth>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellDownlinkBandwidth),
                            OnEpsServingCellDownlinkBandwidth
                        ),
                        ComposerTaskBuilder.Receive<EpsServingCellRsrp>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellRsrp),
                            OnEpsServingCellRsrp
                        )
                    );
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            // Nothing has arrived since the last output, so nothing is emitted.
            if (!isTimeToCreate)
            {
                return;
            }

            isTimeToCreate = false;

            // A null pending value means a missing RSRP, a missing offset, or a bandwidth change.
            if (newValue != null)
            {
                Create(producerInput.UtcTime, newValue.Value);
            }
            else
            {
                CreateOutOfContext(producerInput.UtcTime);
            }
        }

        protected override IComposer OnCreateDefault()
        {
            // Each default instance starts with its own empty offset and pending value.
            return new EpsServingCellTotalRsPowerComposer();
        }

        private void OnEpsServingCellDownlinkBandwidth(EpsServingCellDownlinkBandwidth ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // Only the first bandwidth in the element is used. A null first entry leaves the
                // previous offset in place.
                EpsBandwidth? ulBandwidth = ie.Value.First();

                if (ulBandwidth != null)
                {
                    this.currentPowerOffset = BandwidthToPowerOffset[ulBandwidth];
                }
            }
            else
            {
                this.currentPowerOffset = null;
            }

            // A bandwidth change discards any pending sum, so the next output is out-of-context
            // until an RSRP arrives again.
            this.newValue = null;
            this.isTimeToCreate = true;
        }

        private void OnEpsServingCellRsrp(EpsServingCellRsrp ie)
        {
            Int32 key = ie.ConvertToKey(0);
            Double? value = ie.ToDouble(key, Unit.Dbm);

            if (value == null || this.currentPowerOffset == null)
            {
                this.newValue = null;
                this.isTimeToCreate = true;
                return;
            }

            // Example: an RSRP of -95.34 dBm with the 10 MHz offset of 20.0 gives -75.34, which
            // rounds to -75.3.
            this.newValue = Math.Round(value.Value + this.currentPowerOffset.Value, 1);
            this.isTimeToCreate = true;
        }
    }
}
