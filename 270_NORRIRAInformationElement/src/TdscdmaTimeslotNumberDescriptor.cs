/*
 * Describes the per-timeslot number element as an Int32 list keyed by timeslot number, with a
 * single Count unit reached through the static Instance.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.IdentityRepository;


	/// <summary>
	///   Describes TDSCDMA Timeslot Number information elements and how they are expected to behave.
	/// </summary>
	[Description(InformationElementIdentity.TdscdmaTimeslotNumber)]
	[RadioTechnology(RadioTechnology.Tdscdma)]
	[MiscCategory(MiscCategory.WirelessSystemsBeyond3G)]
	[MultiplePropertyAccessor(PropertyAccessorType.ToInt32, InformationElementDimensionIdentity.TimeSlotNumber)]
	public sealed partial class TdscdmaTimeslotNumberDescriptor : ConcreteInformationElementDescriptor<int>
	{
		static readonly TdscdmaTimeslotNumberDescriptor OnlyInstance = new TdscdmaTimeslotNumberDescriptor();


		public static TdscdmaTimeslotNumberDescriptor Instance
		{
			get { return OnlyInstance; }
		}


		protected override void OnAddUnits()
		{
			Add(Unit.Count);
		}


		protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
		{
			// No color is given here, and the range starts at 0, so the seven values 0 through 6
			// are all in range.
			unitDescriptor.ValueRange.Set(0, 6);
		}
	}
}
