/*
 * Represents a traffic volume event type as an event information element and registers a single
 * descriptor for it. The element exposes the value through EventId, formats it with the
 * traffic-volume string helper, and serializes it as an EventContract<int>. The descriptor, tagged
 * for WCDMA and TD-SCDMA radio links, converts such a contract back into a MeasurementReport4.
 */
namespace NORRIRA.InformationElement
{
	using Refinement.InformationElement;
	using Decoder.Messages.L3;
	using DataModel;
	using Domain.Refinement;
	using Domain.Refinement.Contract;
	using IdentityRepository;
	using Refinement;
    using NORRIRA.Refinement.Contract;

	public sealed partial class MeasurementReport4 : Event<MeasurementReport4, TrafficVolumeEventType>
	{
		#region properties

		[ExportedProperty]
		public TrafficVolumeEventType EventId => this.Value;

		#endregion

		public override string ToString() => Refinement.Utility.Event.Misc.ExtendsTrafficVolumeEventType.StringValue(this.Value);

		/// <summary>
		/// The enum is stored in the contract as its underlying integer, so the descriptor below
		/// must read it back as EventContract&lt;int&gt;.
		/// </summary>
		protected override InformationElementContract ToContract() =>
			new EventContract<int>(this, () => (int)this.Value);
	}

    [MiscCategory(MiscCategory.RadioLink)]
	[RadioTechnology(RadioTechnology.WCDMA)]
	[RadioTechnology(RadioTechnology.TDSCDMA)]
	[SinglePropertyAccessor]
	[Group(Domain.Refinement.GroupCategory.Unknown)]
	[ContractType(typeof(EventContract<int>))]
	[Description(InformationElementIdentity.MeasurementReport4)]
	public sealed partial class MeasurementReport4Descriptor : EventDescriptor<Refinement.InformationElement.NotApplicable>
	{
		private static readonly MeasurementReport4Descriptor OneAndOnlyInstance;

		#region accessors

		public static MeasurementReport4Descriptor Instance => MeasurementReport4Descriptor.OneAndOnlyInstance;

		#endregion

		#region construction 

		static MeasurementReport4Descriptor() => (MeasurementReport4Descriptor.OneAndOnlyInstance) = (new MeasurementReport4Descriptor());
		#endregion

		/// <summary>
		/// Assumes the contract was produced by ToContract above; a different contract type fails
		/// at the cast.
		/// </summary>
		protected override InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract) =>
			new MeasurementReport4((EventContract<int>)contract);

	}

}
