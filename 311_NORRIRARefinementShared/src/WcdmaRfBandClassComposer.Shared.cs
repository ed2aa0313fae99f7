/*
 * Tracks radio technology for the band-class composer and ends the context on an equipment
 * disconnect or a switch away from CDMA and WCDMA. The choice task has two Receive branches.
 * Disconnect elements call CreateOutOfContext directly, while radio-technology elements are
 * checked first and then stored so derived classes can read the latest one.
 */
using System.Workflow.ComponentModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.Internal;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class CdmaRfBandClassComposer : NORRIRA.InformationElement.CdmaRfBandClassComposer
    {
        private RadioTechnology latestRadioTechnology;
        protected NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(new IComposerTask[]
                {
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology)
                }
                );
            }
        }

        protected RadioTechnology LatestRadioTechnology
        {
            get { return latestRadioTechnology; }
            private set { latestRadioTechnology = value; }
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // An invalid element skips the check but still replaces the stored one below. A valid
            // CDMA or WCDMA value leaves the context open, and any other valid value ends it at
            // the element's time.
            if (ie.IsNotNullAndIsValid())
            {
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.CDMA && ie.Value != (NORRIRA.IdentityRepository.RadioTechnology.WCDMA))
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            LatestRadioTechnology = ie;
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

    }
}
