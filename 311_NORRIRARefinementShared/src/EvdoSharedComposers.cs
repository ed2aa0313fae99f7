using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    // The shared bases the Qualcomm refinement's (352) EV-DO composers derive from; they stood nowhere. Written from their
    // callers after EvdoConditionRriComposer: the base task receives the radio technology and the equipment disconnect,
    // keeps the latest radio technology for the vendor composer, and closes the value when the technology leaves EV-DO
    // or the equipment disconnects (guess: as EvdoConditionRriComposer does).

    /// <summary>Shared base of the current bad forward-link packet count composers.</summary>
    [ComposerDependency(InformationElementIdentity.FormatConverter_RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.Equipment_Disconnect)]
    public abstract class EvdoForwardLinkBadPacketCountCurrentComposer : NORRIRA.InformationElement.EvdoForwardLinkBadPacketCountCurrentComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.Equipment_Disconnect),
                        OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.FormatConverter_RadioTechnology),
                        OnRadioTechnology));
            }
        }

        protected RadioTechnology LatestRadioTechnology { get; private set; }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) &&
                ie.Value != NORRIRA.IdentityRepository.RadioTechnology.EVDO)
            {
                CreateOutOfContext(ie.UtcTime);
            }

            LatestRadioTechnology = ie;
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            if (ie.IsValid())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }

    /// <summary>Shared base of the EV-DO actual reverse rate indicator composers.</summary>
    [ComposerDependency(InformationElementIdentity.FormatConverter_RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.Equipment_Disconnect)]
    public abstract class EvdoActualRriComposer : NORRIRA.InformationElement.EvdoActualRriComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.Equipment_Disconnect),
                        OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.FormatConverter_RadioTechnology),
                        OnRadioTechnology));
            }
        }

        protected RadioTechnology LatestRadioTechnology { get; private set; }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) &&
                ie.Value != NORRIRA.IdentityRepository.RadioTechnology.EVDO)
            {
                CreateOutOfContext(ie.UtcTime);
            }

            LatestRadioTechnology = ie;
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            if (ie.IsValid())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }

    /// <summary>
    /// The unit the EV-DO packet error rate composers read and make their percentage values in (written for 352; guess:
    /// percent).
    /// </summary>
    public sealed class EvdoPerSpecification
    {
        public static readonly EvdoPerSpecification Instance = new EvdoPerSpecification();

        public NORRIRA.DataModel.Unit PercentageUnit
        {
            get { return NORRIRA.DataModel.Unit.Percent; }
        }
    }
}
