/*
 * Abstract base for EVDO channel-number composers that tracks radio technology and EVDO revision
 * context. Derived classes use BaseComposerTask, a choice over equipment disconnect, radio
 * technology and EVDO revision elements. Each handler may mark the output out of context at the
 * element's UtcTime. The radio technology and revision handlers then store the element for derived
 * classes to read through the protected Latest properties.
 */
namespace NORRIRA.Refinement.Shared
{
	using IE = NORRIRA.InformationElement;

	using NORRIRA.Refinement;
	using NORRIRA.Refinement.Composer;

	[ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
	[ComposerDependency(IdentityRepository.InformationElementIdentity.RadioTechnology)]
	[ComposerDependency(IdentityRepository.InformationElementIdentity.EvdoRevision)]
	public abstract class EvdoChannelNumberComposer : IE.EvdoChannelNumberComposer
	{
		private IE.RadioTechnology latestRadioTechnology;

		private IE.EvdoRevision latestEvdoRevision;

		protected EvdoChannelNumberComposer()
			: base()
		{
		}

		/// <summary>
		/// Every read builds a new task whose handlers are bound to this instance.
		/// </summary>
		protected IComposerTask BaseComposerTask
		{
			get
			{
				return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<IE.EquipmentDisconnect>(
						ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect),
						this.OnEquipmentDisconnect),
					ComposerTaskBuilder.Receive<IE.RadioTechnology>(
						ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.RadioTechnology),
						this.OnRadioTechnology),
					ComposerTaskBuilder.Receive<IE.EvdoRevision>(
						ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EvdoRevision),
						this.OnEvdoRevision));
			}
		}

		protected IE.RadioTechnology LatestRadioTechnology
		{
			get { return this.latestRadioTechnology; }
			private set
			{
				this.latestRadioTechnology = value;
			}
			
		}

		protected IE.EvdoRevision LatestEvdoRevision
		{
			get { return this.latestEvdoRevision; }
			private set
			{ 
				this.latestEvdoRevision = value; 
			}
		}

		private void OnEquipmentDisconnect(IE.EquipmentDisconnect ie)
		{
			this.CreateOutOfContext(ie.UtcTime);
		}

		private void OnRadioTechnology(IE.RadioTechnology ie)
		{
			// Only a valid element whose value differs from CDMA1x forces out of context; a null
			// or invalid element does not.
			if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != IdentityRepository.RadioTechnology.CDMA1x)
			{
				this.CreateOutOfContext(ie.UtcTime);
			}

			// The element is stored whatever its validity, so LatestRadioTechnology can hold a
			// null or invalid element.
			this.LatestRadioTechnology = ie;
		}

		private void OnEvdoRevision(IE.EvdoRevision ie)
		{

            // Unlike the radio technology handler, this one also forces out of context for an
            // invalid revision, as it does for eHRPD.
            if (!Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) || ie.Value == NORRIRA.Business.EvdoRevisionValue.eHRPD)
			{
				this.CreateOutOfContext(ie.UtcTime);
			}

			// The revision is stored even when it forced out of context.
			this.LatestEvdoRevision = ie;
		}
	}
}
