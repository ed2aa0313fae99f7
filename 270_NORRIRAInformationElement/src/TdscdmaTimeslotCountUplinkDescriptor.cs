/*
 * Exposes a static descriptor instance for the uplink timeslot count element, with a single
 * integer unit, Count, and a valid range of 1 to 6 shown in green. The attributes tag it as
 * TD-SCDMA and give it one Int32 value per element.
 */
namespace NORRIRA.InformationElement
{
	using System.Windows.Media;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Utility;
	using NORRIRA.IdentityRepository;


	/// <summary>
	///   Describes TdscdmaTimeslotCountUplink information elements and how they are expected to behave.
	/// </summary>
	[Description(InformationElementIdentity.TdscdmaTimeslotCountUplink)]
	[RadioTechnology(RadioTechnology.Tdscdma)]
	[MiscCategory(MiscCategory.WirelessSystemsBeyond3G)]
	[Group(GroupCategory.Uncategorized)]
	[SinglePropertyAccessor(PropertyAccessorType.ToInt32)]
	public sealed partial class TdscdmaTimeslotCountUplinkDescriptor : ConcreteInformationElementDescriptor<int>
	{
		static readonly TdscdmaTimeslotCountUplinkDescriptor m_instance = new TdscdmaTimeslotCountUplinkDescriptor();


		public static TdscdmaTimeslotCountUplinkDescriptor Instance
		{
			get { return m_instance; }
		}


		protected override void OnAddUnits()
		{
			Add(Unit.Count);
		}


		protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
		{
			// The same range applies to whatever unit is passed here, and OnAddUnits adds only
			// Count.
			unitDescriptor.ValueRange.Set(1, 6, Colors.Green);
		}
	}
}
