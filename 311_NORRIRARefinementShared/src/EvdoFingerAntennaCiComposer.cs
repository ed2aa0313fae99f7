/*
 * Tracks the most recent RadioTechnology and CdmaFingerPilotPn information elements for an
 * abstract EvdoFingerAntennaCi composer, and reacts to equipment disconnects. BaseComposerTask
 * joins three receivers in one choice. Each incoming element is matched by its identity and sent
 * to a handler. The two data handlers overwrite their stored value, while a disconnect calls
 * CreateOutOfContext with the disconnect's UTC time. Derived composers read the stored values
 * through the public getters, and only this class's handlers set them.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Core;

namespace NORRIRA.Refinement.Shared
{
	using InformationElement = NORRIRA.InformationElement;

	/// <summary>
	/// Composer for EvdoFingerAntennaCiEvent.
	/// </summary>
	[ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.CdmaFingerPilotPn)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoFingerAntennaCiComposer : InformationElement.EvdoFingerAntennaCiComposer
    {
		/// <summary>
		/// Both fields are null until their first element arrives, and each later element replaces
		/// the previous one rather than merging with it.
		/// </summary>
		private RadioTechnology latestRadioTechnology;
	    private CdmaFingerPilotPn latestCdmaFingerPilotPn;

		public RadioTechnology LatestRadioTechnology
        {
			get
			{
				return latestRadioTechnology;
			}
			private set
			{
				latestRadioTechnology = value;;
            }
        }

	    public CdmaFingerPilotPn LatestCdmaFingerPilotPn
	    {
            get
            {
                return this.latestCdmaFingerPilotPn;
            }
            private set
            {
                this.latestCdmaFingerPilotPn = value;;
            }
	    }

        /// <summary>
        /// Base composer task for EvdoFingerAntennaCiComposer
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
			get
			{
                // The choice is built anew on each read of the property rather than cached.
                return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<RadioTechnology>(
						ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
						OnRadioTechnology),
                    ComposerTaskBuilder.Receive<CdmaFingerPilotPn>(
                        ie => ie.IsInformationElement(InformationElementIdentity.CdmaFingerPilotPn),
                        OnCdmaFingerPilotPn),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect));
			}
		}

	    /// <summary>
	    /// Virtual so a derived composer can replace or extend disconnect handling; an override
	    /// that skips the base call also skips CreateOutOfContext.
	    /// </summary>
	    protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
	    {
            this.CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Stores the element without checking whether it is in context.
        /// </summary>
        private void OnRadioTechnology(RadioTechnology ie)
        {
			this.LatestRadioTechnology = ie;
        }

        private void OnCdmaFingerPilotPn(CdmaFingerPilotPn ie)
        {
            LatestCdmaFingerPilotPn = ie;
        }
    }
}
