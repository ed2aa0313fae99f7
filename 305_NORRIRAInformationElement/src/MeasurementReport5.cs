/*
 * Holds a MeasurementReportType5 value as an event information element, together with its
 * descriptor singleton. The value round-trips through an integer EventContract. ToContract casts
 * the enum to int, and the descriptor's FromContract casts the contract back and constructs the
 * element. ToString delegates to the matching extension helper, so the displayed text is decided
 * there and not by the enum name.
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

	public sealed partial class MeasurementReport5 : Event<MeasurementReport5, NORRIRA.Refinement.Utility.Event.Misc.MeasurementReportType5>
	{
		#region properties

		[ExportedProperty]
		public Refinement.Utility.Event.Misc.MeasurementReportType5 EventId => this.Value;

		#endregion

		public override string ToString() => Refinement.Utility.Event.Misc.ExtendsMeasurementReportType5.StringValue(this.Value);

		/// <summary>
		/// The lambda reads Value when it is invoked rather than capturing a copy at construction
		/// time.
		/// </summary>
		protected override InformationElementContract ToContract() =>
			new EventContract<int>(this, () => (int)this.Value);
	}

    [MiscCategory(MiscCategory.RadioLink)]
	[ContractType(typeof(EventContract<int>))]
	[SinglePropertyAccessor]
	[RadioTechnology(RadioTechnology.WCDMA)]
	[RadioTechnology(RadioTechnology.TDSCDMA)]
	[Group(Domain.Refinement.GroupCategory.Unknown)]
	[Description(InformationElementIdentity.MeasurementReport5)]
	public sealed partial class MeasurementReport5Descriptor : EventDescriptor<NORRIRA.Refinement.InformationElement.NotApplicable>
	{
		/// <summary>
		/// Assigned once by the static constructor and readonly afterwards, so Instance cannot
		/// later return a different object.
		/// </summary>
		private static readonly MeasurementReport5Descriptor OneAndOnlyInstance;

		#region accessors

		public static MeasurementReport5Descriptor Instance => MeasurementReport5Descriptor.OneAndOnlyInstance;

		#endregion

		#region construction 

		static MeasurementReport5Descriptor() => (MeasurementReport5Descriptor.OneAndOnlyInstance) = (new MeasurementReport5Descriptor());
		#endregion

		protected override InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract) =>
			new MeasurementReport5((EventContract<int>)contract);

	}
}
