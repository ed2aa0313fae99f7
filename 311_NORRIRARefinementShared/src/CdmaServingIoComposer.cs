/*
 * Abstract base for CdmaServingIoComposer subclasses. BaseComposerTask routes four element types
 * to handlers, and each handler either calls CreateOutOfContext or records the element in a
 * protected read-only property. A disconnect, a valid non-CDMA radio technology or an invalid EVDO
 * revision each call CreateOutOfContext. The latest-value properties are still updated after that
 * call, so subclasses always see the most recent element, even one that caused the reset.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    using DataModel;
    using Domain;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    [ComposerDependency(InformationElementIdentity.CdmaActiveSetEcIo)]
    public abstract class CdmaServingIoComposer : NORRIRA.InformationElement.CdmaServingIoComposer
    {
        protected CdmaServingIoComposer() { }
        
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each branch matches on element identity as well as on type, so an object of the
                // right class but another identity does not reach these handlers.
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect), ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology), ComposerTaskBuilder.Receive<EvdoRevision>(ie => ie.IsInformationElement(InformationElementIdentity.EvdoRevision), OnEvdoRevision), ComposerTaskBuilder.Receive<CdmaActiveSetEcIo>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaActiveSetEcIo), OnCdmaActiveSetEcIo));                
            }
        }

        /// <summary>
        /// Holds its default value until the first RadioTechnology element arrives; the field and
        /// property spellings differ but refer to the same value.
        /// </summary>
        private RadioTechnology lastestRadioTechnology;
        protected RadioTechnology LatestRadioTechnology
        {
            get { return lastestRadioTechnology; }
            private set { lastestRadioTechnology = value; }
        }

        private EvdoRevision latestEvdoRevision;
        protected EvdoRevision LatestEvdoRevision
        {
            get { return latestEvdoRevision; }
            private set { latestEvdoRevision = value; }
        }

        private CdmaActiveSetEcIo latestCdmaActiveSetEcIo;
        protected CdmaActiveSetEcIo LatestCdmaActiveSetEcIo
        {
            get { return latestCdmaActiveSetEcIo; }
            private set { latestCdmaActiveSetEcIo = value; }
        }
        
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
        
        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Only a valid value other than CDMA ends the context, while a null or invalid element
            // is stored without a reset. For example, a valid non-CDMA value calls
            // CreateOutOfContext and is then still stored below.
            if (ie.IsNotNullAndIsValid() && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.RadioTechnologyCDMA)
            {
                CreateOutOfContext(ie.UtcTime);
            }

            LatestRadioTechnology = ie;
        }

        private void OnEvdoRevision(EvdoRevision ie)
        {
            // The rule is the reverse of the radio technology check: an element that fails
            // IsNotNullAndIsValid calls CreateOutOfContext, while any valid revision, whatever its
            // value, leaves the context alone.
            if (!ie.IsNotNullAndIsValid())
            {
                CreateOutOfContext(ie.UtcTime);
            }

            LatestEvdoRevision = ie;
        }

        private void OnCdmaActiveSetEcIo(CdmaActiveSetEcIo ie)
        { 
            // No check is made; the element is stored for subclasses to read whatever its
            // validity.
            LatestCdmaActiveSetEcIo = ie;
        }
    }
}
