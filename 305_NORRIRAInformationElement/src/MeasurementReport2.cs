/*
 * Wraps an inter-frequency event identifier as an event information element and pairs it with a
 * singleton descriptor. The element exports its value as EventId and renders it as text through
 * the shared extension helper. It converts to an integer-valued EventContract, and the descriptor
 * rebuilds the element from that contract in FromContract. Both directions and the ContractType
 * attribute must keep naming EventContract<int>.
 */
namespace NORRIRA.InformationElement
{
	using Refinement.InformationElement;
	using DataModel;
	using Decoder.Messages.L3;
	using Domain.Refinement;
	using Domain.Refinement.Contract;
	using IdentityRepository;
	using Refinement;
    using NORRIRA.Refinement.Contract;

	public sealed partial class MeasurementReport2 : Event<MeasurementReport2, EventIDInterFreq>
	{
		#region properties

		[ExportedProperty]
		public EventIDInterFreq EventId => this.Value;
		#endregion

		public override string ToString() => Refinement.Utility.Event.Misc.ExtendsEventIDInterFreq.StringValue(this.Value);

		/// <summary>
		/// The delegate casts the enum to int each time it is invoked, so the contract carries a
		/// plain integer rather than the enum type.
		/// </summary>
		protected override InformationElementContract ToContract() =>
			new EventContract<int>(this, () => (int)this.Value);
	}

    [MiscCategory(MiscCategory.RadioLink)]
	[SinglePropertyAccessor]
	[RadioTechnology(RadioTechnology.WCDMA)]
	[RadioTechnology(RadioTechnology.TDSCDMA)]
	[Description(InformationElementIdentity.MeasurementReport2)]
	[Group(Domain.Refinement.GroupCategory.Unknown)]
	[ContractType(typeof(EventContract<int>))]
	public sealed partial class MeasurementReport2Descriptor : EventDescriptor<Refinement.InformationElement.NotApplicable>
	{
		private static readonly MeasurementReport2Descriptor OneAndOnlyInstance;

		#region accessors

		public static MeasurementReport2Descriptor Instance => MeasurementReport2Descriptor.OneAndOnlyInstance;

		#endregion

		#region construction 

		static MeasurementReport2Descriptor() => (MeasurementReport2Descriptor.OneAndOnlyInstance) = (new MeasurementReport2Descriptor());
		#endregion

		protected override InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract) =>
			new MeasurementReport2((EventContract<int>)contract);
	}
}
