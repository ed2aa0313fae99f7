/*
 * Holds the latest EvdoSearcherState and RadioTechnology elements for an abstract EvdoFingerIndex
 * composer, and handles equipment disconnects. BaseComposerTask offers a choice of three
 * receivers, each filtering by information-element identity. The searcher-state and
 * radio-technology handlers overwrite their stored element. A disconnect calls CreateOutOfContext
 * with the disconnect's UTC time. Derived composers read the stored elements through the public
 * getters.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Shared
{
	using InformationElement = NORRIRA.InformationElement;

	/// <summary>
	/// Composer for EvdoFingerIndexEvent.
	/// </summary>
    [ComposerDependency(InformationElementIdentity.EvdoSearcherState)]
	[ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.CdmaFingerPilotPn)]
    public abstract class EvdoFingerIndexComposer : InformationElement.EvdoFingerIndexComposer
	{
        /// <summary>
        /// Both fields start null and keep only the last element received; earlier ones are
        /// discarded.
        /// </summary>
        private EvdoSearcherState latestEvdoSearcherState;
		private RadioTechnology latestRadioTechnology;

        /// <summary>
        /// Default constructor.
        /// </summary>
	    protected EvdoFingerIndexComposer()
	    {
	    }

		public EvdoSearcherState LatestEvdoSearcherState
        {
			get
			{
				return this.latestEvdoSearcherState;
			}
			private set
			{
				this.latestEvdoSearcherState = value;
            }
        }
		public RadioTechnology LatestRadioTechnology
		{
			get
			{
				return this.latestRadioTechnology;
			}
			private set
			{
				this.latestRadioTechnology = value;
			}
		}

        /// <summary>
        /// Base composer task for EvdoFingerIndexComposer
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
			get
			{
                // Built anew on each read of the property; the disconnect element is matched by
                // identity just like the two data elements.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie=>ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect),
					ComposerTaskBuilder.Receive<EvdoSearcherState>(
						ie => ie.IsInformationElement(InformationElementIdentity.EvdoSearcherState),
						OnEvdoSearcherState),
					ComposerTaskBuilder.Receive<RadioTechnology>(
						ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
						OnRadioTechnology));
			}
		}

        /// <summary>
        /// Virtual so a subclass can change disconnect handling; an override that omits the base
        /// call no longer calls CreateOutOfContext.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

		/// <summary>
		/// Stores the element without checking whether it is in context; the same holds for the
		/// radio-technology handler below.
		/// </summary>
		private void OnEvdoSearcherState(EvdoSearcherState ie)
		{
			this.LatestEvdoSearcherState = ie;
		}

		private void OnRadioTechnology(RadioTechnology ie)
		{
			this.LatestRadioTechnology = ie;
		}
	}
}
