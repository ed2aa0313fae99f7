using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using NORRIRA.InformationElement;

using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composes CDMA EvdoBadPacketCount InformationElements into a EvdoBadPacketCount InformationElement.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EvdoChannelNumber)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class EvdoBadPacketCountComposer : NORRIRA.InformationElement.EvdoBadPacketCountComposer
    {
        #region Constructors

        /// <summary>
        /// Constructs
        /// </summary>
        protected EvdoBadPacketCountComposer() { }

        #endregion

        /// <summary>
        /// The composer task.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each read builds a new choice; an incoming element goes to the handler whose
                // identity check matches it.
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect),

                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology),
                    
                    ComposerTaskBuilder.Receive<EvdoChannelNumber>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EvdoChannelNumber),
                        OnEvdoChannelNumber)
                );
            }
        }
        
        /// <summary>
        /// Gets the last EvdoChannelNumber between OnEvdoChannelNumber calls
        /// </summary>
        /// <value>Informat element EvdoChannelNumber</value>
        protected EvdoChannelNumber LatestEvdoChannelNumber { get; private set; }

        /// <summary>
        /// Gets the last RadioTechnology between OnRadioTechnology calls
        /// </summary>
        /// <value>Informat element RadioTechnology</value>
        protected RadioTechnology LatestRadioTechnology { get; private set; }

        /// <summary>
        /// Finds given CdmaChannelNumber inside EvdoChannelNumber list.
        /// </summary>
        /// <param name="channelNo">CDMA Channel no</param>
        /// <returns>Found or not</returns>
        protected bool FindChannelByChannelNumber(CdmaChannelNumber channelNo)
        {
            // Returns false when the channel list is null or out of context, or when the channel
            // is null or invalid. The list is searched only after both checks pass.
            if (LatestEvdoChannelNumber.IsNotNullAndInContext() && 
                CdmaChannelNumber.IsNotNullAndIsValid(channelNo) &&
                LatestEvdoChannelNumber.Value.Contains(channelNo)) 
            { 
                return true; 
            }
            return false;
        }

        /// <summary>
        /// Create out of context
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect ends the output but keeps the stored channel list.
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Create out of context if RadioTechnology <> 1xRTT.
        /// </summary>
        /// <param name="ie">RadioTechnology</param>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            // determines whether RadioTechnology is 1xRTT or EVDO
            // if EVDO, then it is 'Out of Context'
            if (ie.IsNotNullAndIsValid() && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.RadioTechnology1XRTT)
            {
                // Any valid value other than 1xRTT ends the context, not only EV-DO. A null or
                // invalid value ends nothing and is still stored.
                CreateOutOfContext(ie.UtcTime);
            }

            LatestRadioTechnology = ie;
        }

		private void OnEvdoChannelNumber(EvdoChannelNumber ie)
		{
			if (!ie.IsNotNullAndInContext())
			{
				CreateOutOfContext(ie.UtcTime);
			}
			// Stored even when out of context, so FindChannelByChannelNumber returns false until a
			// list in context arrives.
			LatestEvdoChannelNumber = ie;
		}
    }
}
