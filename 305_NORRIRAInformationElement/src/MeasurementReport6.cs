/*
 * Wraps a MeasurementReportType6 value as an event information element and gives it a single
 * shared descriptor. The element exports the value as EventId and turns it into text through the
 * type-6 extension helper. For transport it becomes an EventContract<int> holding the integer form
 * of the enum. The descriptor restores a MeasurementReport6 from exactly that contract type, so
 * changing either side requires changing the other.
 */
namespace NORRIRA.InformationElement
{
	using Refinement;
	using Refinement.Composer;
	using Refinement.Contract;
	using Refinement.InformationElement;
	using DataModel;
	using Domain.Refinement;
	using Domain.Refinement.Contract;
	using IdentityRepository;

	public sealed partial class MeasurementReport6 : Event<MeasurementReport6, NORRIRA.Refinement.Utility.Event.Misc.MeasurementReportType6>
	{
		#region properties

		[ExportedProperty]
		public Refinement.Utility.Event.Misc.MeasurementReportType6 EventId => this.Value;
		#endregion

		public override string ToString() => Refinement.Utility.Event.Misc.ExtendsMeasurementReportType6.StringValue(this.Value);

		/// <summary>
		/// Casting to int keeps the contract independent of the enum type; the descriptor relies on
		/// that shape when it casts back.
		/// </summary>
		protected override InformationElementContract ToContract() =>
			new EventContract<int>(this, () => (int)this.Value);
	}

	[MiscCategory(MiscCategory.RadioLink)]
	[SinglePropertyAccessor]
	[RadioTechnology(RadioTechnology.WCDMA)]
	[RadioTechnology(RadioTechnology.TDSCDMA)]
	[Group(Domain.Refinement.GroupCategory.Unknown)]
	[Description(InformationElementIdentity.MeasurementReport6)]
	[ContractType(typeof(EventContract<int>))]
	public sealed partial class MeasurementReport6Descriptor : EventDescriptor<NORRIRA.Refinement.InformationElement.NotApplicable>
	{
		private static readonly MeasurementReport6Descriptor OneAndOnlyInstance;

		#region accessors

		public static MeasurementReport6Descriptor Instance => MeasurementReport6Descriptor.OneAndOnlyInstance;

		#endregion

		#region construction 

		/// <summary>
		/// The single descriptor is created here, before any static member is first used, and then
		/// exposed through Instance.
		/// </summary>
		static MeasurementReport6Descriptor() => (MeasurementReport6Descriptor.OneAndOnlyInstance) = (new MeasurementReport6Descriptor());
		#endregion

		protected override InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract) =>
			new MeasurementReport6((EventContract<int>)contract);
	}
}
