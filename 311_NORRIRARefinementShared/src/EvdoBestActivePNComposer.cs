namespace NORRIRA.Refinement.Shared
{
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.InformationElement;
	using NORRIRA.Notification;
	using NORRIRA.Refinement.Composer;
	using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

	/// <summary>
	/// Defines the dependencies for a <see cref="EvdoBestActivePNComposer"/>.
	/// </summary>
	[ComposerDependency(InformationElementIdentity.EvdoChannel)]
	[ComposerDependency(InformationElementIdentity.System)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public abstract class EvdoBestActivePNComposer : NORRIRA.InformationElement.EvdoBestActivePNComposer
	{
		/// <summary>
		/// Gets the base composer task.
		/// </summary>
		protected IComposerTask BaseComposerTask
		{
			get
			{
				// Each receiver sends one dependency identity to its handler. These three
				// identities match the ComposerDependency attributes on this class.
				return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect),
					ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.System), this.OnRadioTechnology),
					ComposerTaskBuilder.Receive<EvdoChannelNumber>(ie => ie.IsInformationElement(InformationElementIdentity.EvdoChannel), this.OnEvdoChannelNumber));
			}
		}

		/// <summary>
		/// Gets the latest EVDO Channel Number Assignment IE.
		/// </summary>
		protected EvdoChannelNumber LatestEvdoChannelNumber { get; private set; }

		/// <summary>
		/// Gets the latest Radio Technology IE.
		/// </summary>
		protected RadioTechnology LatestRadioTechnology { get; private set; }

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			this.CreateOutOfContext(ie.UtcTime);
		}

		private void OnRadioTechnology(RadioTechnology ie)
		{
			// Any valid technology other than EVDO marks the output out of context. A null or
			// invalid IE does not.
			if (InformationElement.IsNotNullAndIsValid(ie) && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.EVDO)
			{
				this.CreateOutOfContext(ie.UtcTime);
			}

			// Stored even when it triggered out of context, so subclasses always see the most
			// recent IE.
			this.LatestRadioTechnology = ie;
		}

		private void OnEvdoChannelNumber(EvdoChannelNumber ie)
		{
			if (!InformationElement.IsNotNullAndInContext(ie))
			{
				this.CreateOutOfContext(ie.UtcTime);
			}

			// Kept even when null or out of context, after the out-of-context marker has been
			// created.
			this.LatestEvdoChannelNumber = ie;
		}
	}
}
