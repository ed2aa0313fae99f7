/*
 * Shared descriptor for the Tdscdma RLC total downlink throughput element, a single value read as
 * raw throughput. It sets each unit's range to run from zero up to 2500 Kbps, expressed in that
 * unit.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using System.Workflow.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
	[MiscCategory(MiscCategory.LowLevelEvent)]
	[RadioTechnology(RadioTechnology.Tdscdma)]
	[Description(InformationElementIdentity.TdscdmaRlcTotalThroughputDownlink)]
	[Group(GroupCategory.None)]
	[MeasurementCategory(MeasurementCategory.CallMeasurement)]
	[SinglePropertyAccessor(PropertyAccessorType.RawThroughput)]
	public sealed partial class TdscdmaRlcTotalThroughputDownlinkDescriptor : ThroughputDescriptorBase
	{
		/// <summary>
		/// Created once at type initialization and returned by Instance.
		/// </summary>
		private static readonly TdscdmaRlcTotalThroughputDownlinkDescriptor OneAndOnlyInstance = new TdscdmaRlcTotalThroughputDownlinkDescriptor();

		public static TdscdmaRlcTotalThroughputDownlinkDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
		{
			Throughput throughput = new Throughput(2500.0, Unit.Kbps);
			unitDescriptor.ValueRange.Set(0.0, throughput.ToDouble(unitDescriptor.Unit));

			// The base preparation runs after the range has been set.
			base.OnPrepareUnit(unitDescriptor);
		}
	}
}
