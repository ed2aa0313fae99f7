/*
 * Describes the per-timeslot HS-PDSCH RSCP element as doubles in dBm, keyed by timeslot number. It
 * is rebuilt from a contract that carries a nullable double array, and the -116 to -25 dBm range
 * is split into red, yellow and green bands.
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
	///   Describes TDSCDMA HS-PDSCH RSCP information elements and how they are expected to behave.
	/// </summary>
	[Description(InformationElementIdentity.TdscdmaTimeslotHsPdschRscp)]
	[RadioTechnology(RadioTechnology.Tdscdma)]
	[MiscCategory(MiscCategory.WirelessSystemsBeyond3G)]
	[MultiplePropertyAccessor(PropertyAccessorType.ToDouble, InformationElementDimensionIdentity.TimeSlotNumber)]
	[ContractType(typeof(InformationElementContract<double?[]>))]
	public sealed partial class TdscdmaTimeslotHsPdschRscpDescriptor : ConcreteInformationElementDescriptor<double>
	{
		static readonly TdscdmaTimeslotHsPdschRscpDescriptor OneAndOnlyInstance = new TdscdmaTimeslotHsPdschRscpDescriptor();


		public static TdscdmaTimeslotHsPdschRscpDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}


		/// <summary>
		/// The ContractType attribute and this cast must name the same payload type, because the
		/// cast throws InvalidCastException for any other contract.
		/// </summary>
		protected override InformationElement FromContract(InformationElementContract informationElementContract)
		{
			return new TdscdmaTimeslotHsPdschRscp((InformationElementContract<double?[]>) informationElementContract);
		}


		protected override void OnAddUnits()
		{
			Add(Unit.DecibelMilliwatts);
		}


		protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set(-116, -25);
			// Each sub-range takes two colors, and the weakest band uses plain red for both. A
			// reading of -70 dBm falls in the green band from -85 upward.
			unitDescriptor.ValueRange.AddSubRange(-116, -100, Colors.Red, Colors.Red);
			unitDescriptor.ValueRange.AddSubRange(-100, -85, Color.FromRgb(251, 241, 44), Colors.Yellow);
			unitDescriptor.ValueRange.AddSubRange(-85, -25, Color.FromRgb(57, 251, 15), Colors.Green);
		}
	}
}
