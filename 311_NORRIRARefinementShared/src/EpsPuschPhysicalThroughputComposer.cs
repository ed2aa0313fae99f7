/*
 * Abstract base that tracks the latest RRC state and radio technology. It emits out-of-context
 * results when the RRC state is not in-context Connected, when the technology is not in-context
 * LTE, or on equipment disconnect. Derived composers add BaseComposerTask to their own task and
 * read LatestEpsRrcState and LatestRadioTechnology. No handler here composes a throughput value.
 */
namespace NORRIRA.Refinement.Shared
{
	using NORRIRA.Business;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.InformationElement;
	using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
	using NORRIRA.Refinement.Composer;

	/// <summary>
	/// Base composer for EPS PUSCH throughput calculation.
	/// </summary>
	/// <remarks>This composer is only intended to serve as a base class for
	/// inheritance.</remarks>
	[ComposerDependency(InformationElementIdentity.EpsRrcState)]
	[ComposerDependency(InformationElementIdentity.RadioTechnology)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public abstract class EpsPuschPhysicalThroughputComposer : NORRIRA.InformationElement.EpsPuschPhysicalThroughputComposer
	{
		#region Fields

		private EpsRrcState epsRrcState;
		private RadioTechnology radioTechnology;
		#endregion

		#region Constructor

		protected EpsPuschPhysicalThroughputComposer()
		{
		}

		#endregion

		#region Properties

		protected IComposerTask BaseComposerTask
		{
			get
			{
				// Builds a new choice task on each access; a derived class must include it in its
				// activation task for these handlers to run.
				return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<EpsRrcState>(
						ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), this.OnEpsRrcState),
					ComposerTaskBuilder.Receive<RadioTechnology>(
						ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), this.OnRadioTechnologyChange),
					ComposerTaskBuilder.Receive<EquipmentDisconnect>(
						ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect));
			}
		}

		protected EpsRrcState LatestEpsRrcState
		{
			get { return this.epsRrcState; }
			private set { this.epsRrcState = value; }
		}

		protected RadioTechnology LatestRadioTechnology
		{
			get { return this.radioTechnology; }
			private set { this.radioTechnology = value; }
		}
		#endregion

		#region Handlers

		private void OnEpsRrcState(EpsRrcState ie)
		{
			this.LatestEpsRrcState = ie;

			// Any state other than an in-context Connected one ends the context; the state was
			// already stored either way.
			if (!ie.InContext || ie.Value != EpsRrcStateValue.Connected)
			{
				this.CreateOutOfContext(ie.UtcTime);
			}
		}

		private void OnRadioTechnologyChange(RadioTechnology ie)
		{
			if (InformationElement.IsNotNullAndInContext(ie) && (ie.Value == IdentityRepository.RadioTechnology.LTE))
			{
				// RAT update was not the cause of context loss, so do not set context invalid
			}
			else
			{
				this.CreateOutOfContext(ie.UtcTime);
			}

			// Stored after the check whatever its outcome, so derived classes also see non-LTE or
			// out-of-context values.
			this.LatestRadioTechnology = ie;
		}

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			// A disconnect always ends the context, and the stored state and technology are left
			// as they were.
			this.CreateOutOfContext(ie.UtcTime);
		}
		#endregion
	}
}
