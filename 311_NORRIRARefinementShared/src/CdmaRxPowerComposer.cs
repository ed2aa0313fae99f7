using NORRIRA.Business;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Represents refinement of CdmaRxPower.
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaPhoneState)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EvdoSearcherState)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class CdmaRxPowerComposer : NORRIRA.InformationElement.CdmaRxPowerComposer
    {
       #region Members

        /// <summary>
        /// Holds whatever message arrived last, including null or invalid ones. Derived classes
        /// reading it see exactly that.
        /// </summary>
        private NORRIRA.InformationElement.RadioTechnology latestRadioTechnology;
        private NORRIRA.InformationElement.EvdoSearcherState latestSearcherState;

        /// <summary>
        /// Gets or sets the latest radio technology.
        /// </summary>
        /// <value>
        /// The latest radio technology.
        /// </value>
        protected NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology
        {
            get { return latestRadioTechnology; }
            private set { latestRadioTechnology = value; }
        }

        /// <summary>
        /// Gets or sets the latest evdoSearcherState.
        /// </summary>
        protected NORRIRA.InformationElement.EvdoSearcherState LatestEvdoSearcherState
        {
            get { return latestSearcherState; }
            private set { latestSearcherState = value; }
        }

        /// <summary>
        /// Gets the base composer task.
        /// </summary>
        /// <value>
        /// The base composer task.
        /// </value>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Four branches, each matching one ComposerDependency attribute on the class. Only
                // the disconnect, technology and phone-state branches can end the context.
                return ComposerTaskBuilder.Choice(

                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect),

                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>
                    (ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology),

                     ComposerTaskBuilder.Receive<CdmaPhoneState>
                     (ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaPhoneState),
                         OnCdmaPhoneState),

                    ComposerTaskBuilder.Receive<EvdoSearcherState>
                    (ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EvdoSearcherState),
                        OnEvdoSearcherState)
                );
            }
        }

        /// <summary>
        /// Called when equipment disconnect.
        /// </summary>
        /// <param name="ie">The equipment disconnect information element.</param>
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // A disconnect ends the context whatever its validity. The stored technology and
            // searcher state stay as they were.
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Called when radio technology information element is received.
        /// </summary>
        /// <param name="ie">The radio technology information element.</param>
        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Only a valid message can end the context, and only when its technology is anything
            // other than Cdma.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Cdma)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            // Stored after the check and unconditionally, so a null or invalid message still
            // replaces the previous value.
            LatestRadioTechnology = ie;
        }

        /// <summary>
        /// Called when CdmaPhoneState is received.
        /// </summary>
        /// <param name="ie">The CdmaPhoneState information element.</param>
        private void OnCdmaPhoneState(NORRIRA.InformationElement.CdmaPhoneState ie)
        {
            // Null or invalid phone states are dropped and change nothing.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
                return;

            // Idle and exiting or returning from an analog call end the context, and SystemAccess
            // does the same in its own branch. All other states leave it unchanged.
            if (ie.Value == CdmaPhoneStateValue.ExitingAnalogCallOrReturnFromAnalogCall ||
                ie.Value == CdmaPhoneStateValue.Idle)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            else if (ie.Value == CdmaPhoneStateValue.SystemAccess)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Called when <see cref="NORRIRA.InformationElement.EvdoSearcherState"/> being received.
        /// </summary>
        /// <param name="ie">The <see cref="NORRIRA.InformationElement.EvdoSearcherState"/> being received.</param>
        private void OnEvdoSearcherState(NORRIRA.InformationElement.EvdoSearcherState ie)
        {
            // Only stored. The searcher state never ends the context here.
            LatestEvdoSearcherState = ie;
        }
        #endregion

    }

}
