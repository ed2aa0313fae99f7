/*
 * Describes the handover first-packet-time element as a process-wide singleton: it rebuilds
 * element instances from double contracts and registers one millisecond unit ranging from 0 to
 * 86,400,000 (24 hours) with accumulation options.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[MeasurementCategory(MeasurementCategory.Network)]
	[ContractType(typeof(InformationElementContract<double>))]
	[RadioTechnology(RadioTechnology.LteTdd)]
	[MiscCategory(MiscCategory.Modulation)]
	[SinglePropertyAccessor(PropertyAccessorType.Value)]
	[Group(GroupCategory.General)]
	[Description(InformationElementIdentity.EpsMacDownlinkHandoverFirstPacketTime)]
	public sealed partial class EpsMacDownlinkHandoverFirstPacketTimeDescriptor : ConcreteInformationElementDescriptor<double>
	{
		private static readonly EpsMacDownlinkHandoverFirstPacketTimeDescriptor OneAndOnlyInstance = new EpsMacDownlinkHandoverFirstPacketTimeDescriptor();

		public static EpsMacDownlinkHandoverFirstPacketTimeDescriptor Instance => OneAndOnlyInstance;

		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
		{
			// The cast throws InvalidCastException if the contract does not carry a double
			// payload.
			return new EpsMacDownlinkHandoverFirstPacketTime((InformationElementContract<double>)contract);
		}

		protected override void OnAddUnits()
		{
			Add(Unit.Millisecond, 0.0, 86400000.0, UnitOptions.Accumulate | UnitOptions.AccumulateToZero);
		}

		protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
		{
			// Repeats the bounds given to Add in OnAddUnits, so change both together to keep the
			// registered unit and the prepared range in agreement.
			unitDescriptor.ValueRange.Set(0.0, 86400000.0);
		}
	}
}
