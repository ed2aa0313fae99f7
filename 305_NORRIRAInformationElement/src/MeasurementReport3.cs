/*
 * Carries an inter-RAT event identifier as an event information element, with a descriptor that
 * has exactly one instance. ToContract turns the enum into an int inside an EventContract<int>.
 * FromContract on the descriptor casts an incoming contract back to that type and constructs a new
 * MeasurementReport3 from it. The text form comes from the inter-RAT extension helper rather than
 * the enum's own name.
 */
namespace NORRIRA.InformationElement
{
	using DataModel;
	using Decoder.Messages.L3;
	using Domain.Refinement;
	using Domain.Refinement.Contract;
	using IdentityRepository;
	using Refinement;
	using Refinement.Composer;
	using Refinement.Contract;
	using Refinement.InformationElement;

	public sealed partial class MeasurementReport3 : Event<MeasurementReport3, EventIDInterRAT>
	{
		#region properties

		[ExportedProperty]
		public EventIDInterRAT EventId => this.Value;
		#endregion

		public override string ToString() => Refinement.Utility.Event.Misc.ExtendsEventIDInterRAT.StringValue(this.Value);

		protected override InformationElementContract ToContract() =>
			new EventContract<int>(this, () => (int)this.Value);
	}

    [MiscCategory(MiscCategory.RadioLink)]
	[ContractType(typeof(EventContract<int>))]
	[SinglePropertyAccessor]
	[RadioTechnology(RadioTechnology.WCDMA)]
	[RadioTechnology(RadioTechnology.TDSCDMA)]
	[Description(InformationElementIdentity.MeasurementReport3)]
	[Group(Domain.Refinement.GroupCategory.Unknown)]
	public sealed partial class MeasurementReport3Descriptor : EventDescriptor<Refinement.InformationElement.NotApplicable>
	{
		private static readonly MeasurementReport3Descriptor OneAndOnlyInstance;

		#region accessors

		public static MeasurementReport3Descriptor Instance => MeasurementReport3Descriptor.OneAndOnlyInstance;

		#endregion

		#region construction 

		/// <summary>
		/// The static constructor runs before the first access to Instance, so every caller gets
		/// the same descriptor object.
		/// </summary>
		static MeasurementReport3Descriptor() => (MeasurementReport3Descriptor.OneAndOnlyInstance) = (new MeasurementReport3Descriptor());
		#endregion

		/// <summary>
		/// A contract of any other runtime type makes this cast throw InvalidCastException.
		/// </summary>
		protected override InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract) =>
			new MeasurementReport3((EventContract<int>)contract);
	}
}
