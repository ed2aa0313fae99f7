/*
 * Tracks the latest radio technology, EVDO revision and CDMA phone state for the inherited
 * EvdoAccessProbeSequenceNumberComposer, and calls CreateOutOfContext on a disconnect or when the
 * context stops fitting EVDO. BaseComposerTask is a choice of four receive branches, each filtered
 * on an identity listed in the class attributes, routing elements to their handlers. Derived
 * composers read the stored elements through the Latest properties.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EvdoSectorInfo)]
    [ComposerDependency(InformationElementIdentity.UeProcessInfoIP)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
    public abstract class EvdoAccessProbeSequenceNumberComposer : NORRIRA.InformationElement.EvdoAccessProbeSequenceNumberComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // EvdoRevision elements are accepted under the EvdoSectorInfo identity, not under
                // an identity of their own.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.UeProcessInfoIP),
                        OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<CdmaPhoneState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState),
                        OnCdmaPhoneState),
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EvdoRevision>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EvdoSectorInfo),
                        OnEvdoRevision));
            }
        }
        protected RadioTechnology LatestRadioTechnology { get; private set; }
        protected EvdoRevision LatestEvdoRevision { get; private set; }
        /// <summary>
        /// Unlike the other two, this setter is not private, so derived composers can replace or
        /// clear the stored phone state.
        /// </summary>
        protected CdmaPhoneState LatestCdmaPhoneState { get; set; }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                // Example: a valid element with any value other than Evdo triggers
                // CreateOutOfContext at its UtcTime; a valid Evdo value triggers nothing.
                if (ie.Value != IdentityRepository.RadioTechnology.Evdo)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            // Stored even when invalid, so this property holds the newest element received, not
            // the newest usable one.
            LatestRadioTechnology = ie;
        }

        private void OnEvdoRevision(EvdoRevision ie)
        {
            // An invalid revision triggers CreateOutOfContext at its UtcTime; the element is
            // stored below either way.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }
            LatestEvdoRevision = ie;
        }

        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            // Invalid phone states are dropped, so LatestCdmaPhoneState keeps the last valid one
            // received.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                LatestCdmaPhoneState = ie;
            }
        }
    }
}
