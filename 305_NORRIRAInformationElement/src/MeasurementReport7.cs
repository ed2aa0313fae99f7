/*
 * Turns a MeasurementReportType7 value into an event information element that can be converted to
 * and from an integer contract. ToContract wraps the element with a delegate that yields the enum
 * as an int. The singleton descriptor's FromContract casts an incoming contract to
 * EventContract<int> and builds a new MeasurementReport7. Text output comes from the type-7
 * extension helper.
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

	public sealed partial class MeasurementReport7 : Event<MeasurementReport7, NORRIRA.Refinement.Utility.Event.Misc.MeasurementReportType7>
	{
		#region properties

		[ExportedProperty]
		public Refinement.Utility.Event.Misc.MeasurementReportType7 EventId => this.Value;

		#endregion

		public override string ToString() => Refinement.Utility.Event.Misc.ExtendsMeasurementReportType7.StringValue(this.Value);

		/// <summary>
		/// Each call builds a fresh contract object, and that contract reads the current Value
		/// through the delegate.
		/// </summary>
		protected override InformationElementContract ToContract() =>
			new EventContract<int>(this, () => (int)this.Value);
	}

	[MiscCategory(MiscCategory.RadioLink)]
	[SinglePropertyAccessor]
	[RadioTechnology(RadioTechnology.WCDMA)]
	[RadioTechnology(RadioTechnology.TDSCDMA)]
	[Group(Domain.Refinement.GroupCategory.Unknown)]
	[Description(InformationElementIdentity.MeasurementReport7)]
	[ContractType(typeof(EventContract<int>))]
	public sealed partial class MeasurementReport7Descriptor : EventDescriptor<Refinement.InformationElement.NotApplicable>
	{
		private static readonly MeasurementReport7Descriptor OneAndOnlyInstance;

		#region accessors

		public static MeasurementReport7Descriptor Instance => MeasurementReport7Descriptor.OneAndOnlyInstance;

		#endregion

		#region construction 

		static MeasurementReport7Descriptor() => (MeasurementReport7Descriptor.OneAndOnlyInstance) = (new MeasurementReport7Descriptor());
		#endregion

		/// <summary>
		/// Only an EventContract&lt;int&gt; is accepted; this matches the ContractType attribute on
		/// the class.
		/// </summary>
		protected override InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract) =>
			new MeasurementReport7((EventContract<int>)contract);
	}
}
