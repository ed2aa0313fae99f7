/*
 * Describes the per-timeslot HS-PDSCH ISCP element as doubles in dBm, keyed by timeslot number.
 * Stored elements arrive as a contract whose payload is a nullable double array, and FromContract
 * casts to that form to rebuild the element. For display, the dBm range is split into three
 * colored bands.
 */
namespace NORRIRA.InformationElement
{
	using System.Windows.Media;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.IdentityRepository;


	/// <summary>
	///   Describes TDSCDMA HS-PDSCH ISCP information elements and how they are expected to behave.
	/// </summary>
	[Description(InformationElementIdentity.TdscdmaTimeslotHsPdschIscp)]
	[RadioTechnology(RadioTechnology.Tdscdma)]
	[MiscCategory(MiscCategory.WirelessSystemsBeyond3G)]
	[Group(GroupCategory.Uncategorized)]
	[MultiplePropertyAccessor(PropertyAccessorType.ToDouble, InformationElementDimensionIdentity.TimeSlotNumber)]
	[ContractType(typeof(InformationElementContract<double?[]>))]
	public sealed partial class TdscdmaTimeslotHsPdschIscpDescriptor : ConcreteInformationElementDescriptor<double>
	{
		static readonly TdscdmaTimeslotHsPdschIscpDescriptor OneAndOnlyInstance = new TdscdmaTimeslotHsPdschIscpDescriptor();


		public static TdscdmaTimeslotHsPdschIscpDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}


		protected override InformationElement FromContract(InformationElementContract informationElementContract)
		{
			// The cast throws InvalidCastException if the contract is not the generic type named
			// in the ContractType attribute.
			return new TdscdmaTimeslotHsPdschIscp((InformationElementContract<double?[]>) informationElementContract);
		}


		protected override void OnAddUnits()
		{
			Add(Unit.DecibelMilliwatts);
		}


		protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set(-116, -25);
			// The three bands meet at -100 and -85 and together cover the whole -116 to -25 range.
			// For example, -90 dBm falls in the middle, yellow band.
			unitDescriptor.ValueRange.AddSubRange(-116, -100, Color.FromRgb(251, 70, 70), Colors.Red);
			unitDescriptor.ValueRange.AddSubRange(-100, -85, Colors.Yellow, Colors.Yellow);
			unitDescriptor.ValueRange.AddSubRange(-85, -25, Color.FromRgb(57, 251, 15), Colors.Green);
		}
	}
}
