/*
 * Gives derived CDMA Tx pilot power composers a shared receive task that marks their output out of
 * context when equipment disconnects or a valid radio technology element carries an unaccepted
 * value. BaseComposerTask is a choice between the two receives, and each element is routed by
 * identity to its handler. The most recent radio technology element is kept in
 * LatestRadioTechnology for derived classes to read.
 */
namespace NORRIRA.Refinement.Shared
{
    using InformationElement;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using IeIdentity = IdentityRepository.InformationElementIdentity;

    /// <summary>
    /// Base class for Cdma Tx Pilot Power composers.
    /// </summary>
    [ComposerDependency(IeIdentity.RadioTechnology)]
    [ComposerDependency(IeIdentity.EquipmentDisconnect)]
    public abstract class CdmaTxPilotPowerComposer : NORRIRA.InformationElement.CdmaTxPilotPowerComposer
    {
        /// <summary>
        /// Gets the latest radio technology ie.
        /// </summary>
        protected NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology { get; private set; }

        /// <summary>
        /// Base composer task
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            // A new task is built on each read, so the handlers are wired in afresh every time.
            get
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(IeIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(IeIdentity.RadioTechnology), OnRadioTechnology));
            }
        }

        /// <summary>
        /// On Equipment disconnect event handler
        /// </summary>
        /// <param name="ie"></param>
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// On RadioTechnology handler
        /// </summary>
        /// <param name="ie"></param>
        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // A null or invalid element skips the out-of-context step but is still stored below.
            if (ie.IsNotNullAndIsValid())
            {
                // Only values 1 and 256 keep the context; any other valid value, such as 2, passes
                // both checks and reaches CreateOutOfContext.
                if ((int)ie.Value != 1)
                {
                    if ((int)ie.Value != 256)
                    {
                        CreateOutOfContext(ie.UtcTime);
                    }
                }
            }

            // Stored whatever its validity, so LatestRadioTechnology may hold a null or invalid
            // element that readers must check.
            LatestRadioTechnology = ie;
        }
    }
}
