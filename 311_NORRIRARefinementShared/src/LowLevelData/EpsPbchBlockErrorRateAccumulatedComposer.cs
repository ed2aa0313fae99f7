/*
 * Tracks context and cell changes for the accumulated PBCH block error rate. BaseComposerTask
 * gives derived composers a choice of five receivers. An equipment disconnect, or a radio
 * technology other than in-context LTE, ends the context at once. Serving cell identity, serving
 * cell downlink EARFCN and neighbor cell identity items only raise a change flag. OnFinalCompose2
 * reads these flags after the base class has composed, and any raised flag leads to one
 * OnCellChange call for that final compose.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared.LowLevelData
{
    [ComposerDependency(IdentityRepository.InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(IdentityRepository.MessageIdentity.EpsPbchReport)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EpsServingCellIdentity)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EpsServingCellDownlinkEarfcn)]
    public abstract class EpsPbchBlockErrorRateAccumulatedComposer : NORRIRA.InformationElement.EpsPbchBlockErrorRateAccumulatedComposer
    {
        /// <summary>
        /// Change flags are set by the cell receivers and cleared together in OnFinalCompose2. They
        /// record only that at least one update arrived, not the values themselves.
        /// </summary>
        private Boolean epsNeighborCellIdentityChange = false;
        private Boolean epsServingCellDownlinkEarfcnChange = false;
        private Boolean epsServingCellIdentityChange = false;

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect),
                        (EquipmentDisconnect ie) => OnEquipmentDisconnect(ie)),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.RadioTechnology),
                        (RadioTechnology ie) => OnRadioTechnology(ie)),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EpsServingCellDownlinkEarfcn),
                        (EpsServingCellDownlinkEarfcn epsServingCellDownlinkEarfcn) => OnEpsServingCellDownlinkEarfcn(epsServingCellDownlinkEarfcn)),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EpsServingCellIdentity),
                        (EpsServingCellIdentity ie) => OnEpsServingCellIdentity(ie)),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EpsNeighborCellIdentity),
                        (EpsNeighborCellIdentity ie) => OnEpsNeighborCellIdentity(ie))
                );
            }
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // The base compose runs first, so it finishes before any cell change is reported to
            // the hook.
            base.OnFinalCompose2(producerInput);

            // When no cell item has arrived since the last final compose, this does nothing, so a
            // second final compose without new cell items calls no hook.
            if (this.epsNeighborCellIdentityChange || this.epsServingCellDownlinkEarfcnChange || this.epsServingCellIdentityChange)
            {
                // All flags are cleared before the hook. Several updates between final composes
                // therefore lead to a single OnCellChange call.
                this.epsNeighborCellIdentityChange = false;
                this.epsServingCellDownlinkEarfcnChange = false;
                this.epsServingCellIdentityChange = false;
                // The flags are already false here, so an exception thrown by the hook does not
                // leave them set for the next final compose.
                OnCellChange(producerInput);
            }
        }

        /// <summary>
        /// Empty by default. Derived composers override it to react to a cell change, and it
        /// receives the input of the final compose that detected the change.
        /// </summary>
        protected virtual void OnCellChange(IIdentifiable producerInput)
        {
        }
        
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                if (ie.Value != IdentityRepository.RadioTechnology.Lte)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Only the arrival of an item counts. Its value is not compared with the previous one, so
        /// an unchanged EARFCN still raises the flag.
        /// </summary>
        private void OnEpsServingCellDownlinkEarfcn(EpsServingCellDownlinkEarfcn epsServingCellDownlinkEarfcn)
        {
            this.epsServingCellDownlinkEarfcnChange = true;
        }

        private void OnEpsServingCellIdentity(EpsServingCellIdentity ie)
        {
            this.epsServingCellIdentityChange = true;
        }

        private void OnEpsNeighborCellIdentity(EpsNeighborCellIdentity ie)
        {
            this.epsNeighborCellIdentityChange = true;
        }
    }
}
