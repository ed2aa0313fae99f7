/*
 * Describes the uplink last-packet-time element in milliseconds. A shared descriptor instance maps
 * double contracts back to EpsPdcpUplinkHandoverLastPacketTime and limits its only unit, Msec, to
 * 0 through 86400000.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
	using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;

	[RadioTechnology(RadioTechnology.Sa)]
	[MeasurementCategory(MeasurementCategory.Empty)]
	[MiscCategory(MiscCategory.Protocol)]
	[Group(GroupCategory.None)]
	[SinglePropertyAccessor(PropertyAccessorType.Get)]
	[Description(InformationElementIdentity.EpsPdcpUplinkHandoverLastPacketTime)]
	[ContractType(typeof(InformationElementContract<double>))]
	public sealed partial class EpsPdcpUplinkHandoverLastPacketTimeDescriptor : ConcreteInformationElementDescriptor<double>
	{
		#region Construction

        /// <summary>
        /// Static readonly, so after the static constructor sets it the reference cannot change.
        /// </summary>
        private static readonly EpsPdcpUplinkHandoverLastPacketTimeDescriptor oneAndOnlyInstance;
		
		static EpsPdcpUplinkHandoverLastPacketTimeDescriptor()
        {
            oneAndOnlyInstance = new EpsPdcpUplinkHandoverLastPacketTimeDescriptor();
        }

		#endregion

		public static EpsPdcpUplinkHandoverLastPacketTimeDescriptor Instance
		{
			get { return oneAndOnlyInstance; }
		}

		protected override InformationElement FromContract(InformationElementContract contract)
		{
			// The cast assumes the InformationElementContract<double> declared in ContractType;
			// anything else throws InvalidCastException.
			return new EpsPdcpUplinkHandoverLastPacketTime((InformationElementContract<double>) contract);
		}

		protected override void OnAddUnits()
		{
			Add(Unit.Msec, 0d, 86400000d, UnitOptions.Default | UnitOptions.Overridden);
		}

		protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
		{
			// Repeats the 0 to 86400000 bounds from OnAddUnits; 86400000 ms is 24 × 60 × 60 ×
			// 1000, one day.
			unitDescriptor.ValueRange.Set(0d, 86400000d);
		}
	}
}
