/*
 * Describes the per-timeslot HS-PDSCH CI element, reading one Int32 per timeslot number, where
 * list index i is timeslot i. The descriptor offers only the Cqi unit, with a green range of -30
 * to 60, and is reached through the static Instance.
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
	///   Describes TDSCDMA HS-PDSCH CI information elements and how they are expected to behave.
	/// </summary>
	[Description(InformationElementIdentity.TdscdmaTimeslotHsPdschCi)]
	[RadioTechnology(RadioTechnology.Tdscdma)]
	[MiscCategory(MiscCategory.WirelessSystemsBeyond3G)]
	[MultiplePropertyAccessor(PropertyAccessorType.ToInt32, InformationElementDimensionIdentity.TimeSlotNumber)]
	public sealed partial class TdscdmaTimeslotHsPdschCiDescriptor : ConcreteInformationElementDescriptor<int>
	{
		static readonly TdscdmaTimeslotHsPdschCiDescriptor OneAndOnlyInstance = new TdscdmaTimeslotHsPdschCiDescriptor();


		public static TdscdmaTimeslotHsPdschCiDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}


		protected override void OnAddUnits()
		{
			Add(Unit.Cqi);
		}


		protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
		{
			// Negative values down to -30 lie inside this range, so a CI below zero is not out of
			// range.
			unitDescriptor.ValueRange.Set(-30, 60, Colors.Green);
		}
	}
}
