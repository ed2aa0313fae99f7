/*
 * Describes the downlink first-packet-time element, whose values are doubles in milliseconds. One
 * shared descriptor instance turns a double contract back into an
 * EpsPdcpDownlinkHandoverFirstPacketTime and registers a single Msec unit bounded to 0 through
 * 86400000.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

	[RadioTechnology(RadioTechnology.Sa)]
	[MeasurementCategory(MeasurementCategory.Empty)]
	[MiscCategory(MiscCategory.Protocol)]
	[Group(GroupCategory.None)]
	[SinglePropertyAccessor(PropertyAccessorType.Get)]
	[Description(InformationElementIdentity.EpsPdcpDownlinkHandoverFirstPacketTime)]
	[ContractType(typeof(InformationElementContract<double>))]
	public sealed partial class EpsPdcpDownlinkHandoverFirstPacketTimeDescriptor : ConcreteInformationElementDescriptor<double>
	{
		#region Construction

        /// <summary>
        /// Created once by the static constructor and handed out through Instance.
        /// </summary>
        private static readonly EpsPdcpDownlinkHandoverFirstPacketTimeDescriptor oneAndOnlyInstance;

		static EpsPdcpDownlinkHandoverFirstPacketTimeDescriptor()
        {
            oneAndOnlyInstance = new EpsPdcpDownlinkHandoverFirstPacketTimeDescriptor();
        }

		#endregion

		public static EpsPdcpDownlinkHandoverFirstPacketTimeDescriptor Instance
		{
			get { return oneAndOnlyInstance; }
		}

		/// <summary>
		/// The cast throws InvalidCastException for any contract that is not
		/// InformationElementContract&lt;double&gt;, the type named in ContractType.
		/// </summary>
		protected override InformationElement FromContract(InformationElementContract contract)
		{
			return new EpsPdcpDownlinkHandoverFirstPacketTime((InformationElementContract<double>) contract);
		}

		protected override void OnAddUnits()
		{
			// 86400000 ms equals 24 hours; OnPrepareUnit repeats these bounds, so change both
			// together.
			Add(Unit.Msec, 0d, 86400000d, UnitOptions.Default | UnitOptions.Overridden);
		}

		protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set(0d, 86400000d);
		}
	}
}
