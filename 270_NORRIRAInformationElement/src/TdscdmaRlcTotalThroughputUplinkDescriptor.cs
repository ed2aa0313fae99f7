/*
 * Shared descriptor for the Tdscdma RLC total uplink throughput element, a single value read as
 * raw throughput. It sets each unit's range from zero up to 1000 Kbps, expressed in that unit.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using System.Workflow.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
	[MiscCategory(MiscCategory.LowLevelEvent)]
	[RadioTechnology(RadioTechnology.Tdscdma)]
	[Description(InformationElementIdentity.TdscdmaRlcTotalThroughputUplink)]
	[Group(GroupCategory.None)]
	[MeasurementCategory(MeasurementCategory.CallMeasurement)]
	[SinglePropertyAccessor(PropertyAccessorType.RawThroughput)]
	public sealed partial class TdscdmaRlcTotalThroughputUplinkDescriptor : ThroughputDescriptorBase
	{
		/// <summary>
		/// Created once at type initialization and returned by Instance.
		/// </summary>
		private static readonly TdscdmaRlcTotalThroughputUplinkDescriptor OneAndOnlyInstance = new TdscdmaRlcTotalThroughputUplinkDescriptor();

		public static TdscdmaRlcTotalThroughputUplinkDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
		{
			// The uplink limit is 1000 Kbps, lower than the 2500 Kbps used for downlink.
			Throughput throughput = new Throughput(1000.0, Unit.Kbps);

			// Converts the limit into the descriptor's own unit, so that for Kbps the range is 0
			// through 1000 and other units cover the same throughput.
			unitDescriptor.ValueRange.Set(0.0, throughput.ToDouble(unitDescriptor.Unit));

			// The base preparation runs only after the range has been set.
			base.OnPrepareUnit(unitDescriptor);
		}
	}
}
