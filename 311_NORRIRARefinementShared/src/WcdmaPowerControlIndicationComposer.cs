/*
 * Holds two WCDMA composers that mark their output out of context when the equipment disconnects
 * or the RRC state is unsuitable. The abstract downlink base exposes a task that subclasses can
 * combine with their own receivers. The sealed RSSI composer listens to four inputs. Its RRC state
 * and radio technology handlers keep two flags, and those flags gate each per-antenna RSSI sample.
 * A sample that passes yields one output value: the stronger of the two antenna readings, or the
 * only valid one.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RrcState)]
    public abstract class WcdmaPowerControlIndicationDownlinkComposer : NORRIRA.InformationElement.WcdmaPowerControlIndicationDownlinkComposer
    {
        /// <summary>
        /// The getter calls ComposerTaskBuilder.Choice on each read. It only handles disconnect and
        /// RRC state, so a subclass must include this task in its own task to get the
        /// out-of-context behaviour.
        /// </summary>
        protected IComposerTask BaseComposerTask { get { return ComposerTaskBuilder.Choice(
            ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
            ComposerTaskBuilder.Receive<RrcState>(ie => ie.IsInformationElement(InformationElementIdentity.RrcState), OnRrcState)); } }

        private void OnRrcState(RrcState ie)
        {
            // Only a valid RRC state whose value is Connected produces nothing. An invalid state
            // or any other value marks the output out of context at that state's time.
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value == Business.RrcStateValue.Connected)
            {
                return;
            }

            CreateOutOfContext(ie.UtcTime);
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NORRIRA)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.RrcState)]
    [ComposerDependency(InformationElementIdentity.WcdmaServingCarrierRssiPerAntenna)]
    public sealed class WcdmaServingCarrierRssiComposer : NORRIRA.InformationElement.WcdmaServingCarrierRssiComposer
    {
        #region Protected Methods

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<RrcState>(
                    ie => ie.IsInformationElement(InformationElementIdentity.RrcState),
                    OnRrcState),
                ComposerTaskBuilder.Receive<RadioTechnology>(
                    ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                    OnRadioTechnology),
                ComposerTaskBuilder.Receive<WcdmaServingCarrierRssiPerAntenna>(
                    ie => ie.IsInformationElement(InformationElementIdentity.WcdmaServingCarrierRssiPerAntenna),
                    OnWcdmaServingCarrierRssiPerAntenna));
        }

        /// <summary>
        /// The new instance starts with both flags false.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WcdmaServingCarrierRssiComposer();
        }

        #endregion

        #region Private Methods

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// The flag starts false, so until an in-context RRC state arrives, RSSI samples are
        /// dropped unless they come from the Radiocon producer.
        /// </summary>
        private bool latestRrcStateValid;
        private void OnRrcState(RrcState ie)
        {
            latestRrcStateValid = Domain.Refinement.InformationElement.IsNotNullAndInContext(ie);
            if (!latestRrcStateValid)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// This flag is true only for a valid WcdmaFdd value. Until one arrives, every RSSI sample
        /// is dropped, whatever its producer.
        /// </summary>
        private bool latestRadioTechnologyValid;
        private void OnRadioTechnology(RadioTechnology ie)
        {
            latestRadioTechnologyValid = Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie)
                && ie.Value == IdentityRepository.RadioTechnology.WcdmaFdd;
            if (!latestRadioTechnologyValid)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnWcdmaServingCarrierRssiPerAntenna(WcdmaServingCarrierRssiPerAntenna ie)
        {
            // Both gates must pass. A sample that is not in context, or that arrives under a
            // non-WCDMA radio technology, produces nothing, not even an out-of-context mark.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) && latestRadioTechnologyValid)
            {
                // Radiocon samples skip the RRC state check.
                if (latestRrcStateValid || (int)ie.ProducerIdentity == (int)ProducerIdentity.Radiocon)
                {
                    // Index 0 and index 1 are read as two antennas. If both are valid, the higher
                    // dBm value wins, for example -70 over -75. On a tie, index 1 is used.
                    if (ie.Value[0].IsValid && ie.Value[1].IsValid)
                    {
                        if (ie.Value[0].ToDouble(Unit.dBm).Value > ie.Value[1].ToDouble(Unit.dBm).Value)
                        {
                            Create(ie.UtcTime, ie.Value[0]);
                        }
                        else
                        {
                            Create(ie.UtcTime, ie.Value[1]);
                        }
                    }
                    else if (ie.Value[0].IsValid)
                    {
                        Create(ie.UtcTime, ie.Value[0]);
                    }
                    else if (ie.Value[1].IsValid)
                    {
                        Create(ie.UtcTime, ie.Value[1]);
                    }
                }
            }
        }

        #endregion
    }
}
