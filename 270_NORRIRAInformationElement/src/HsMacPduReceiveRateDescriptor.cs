/*
 * Describes the throughput element as a double whose units come from ThroughputDescriptorBase. It
 * overrides only the range, which is a single green band from zero up to a fixed maximum of 2500
 * bit/s.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement;
	using System.Windows.Media;
	using NORRIRA.Business;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;

	[DescriptionAttribute(InformationElementIdentity.TDSCDMA_HS_MAC_PDU_RECEIVE_RATE)]
	[RadioTechnologyAttribute((RadioTechnology)RadioTechnology.WCDMA)]
	[SinglePropertyAccessorAttribute(PropertyAccessorType.Double)]
	[MiscCategoryAttribute((MiscCategory)MiscCategory.LowLevelData)]
	public sealed partial class HsMacPduReceiveRateDescriptor : ThroughputDescriptorBase
	{
		private static readonly HsMacPduReceiveRateDescriptor OneAndOnlyInstance;
		public static HsMacPduReceiveRateDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
		{
			// The limit is written in bits per second and converted to DefaultUnit, so the range
			// uses the same unit the values are shown in. With a default of kilobits per second,
			// taking a kilobit as 1000 bits, the limit would be 2.5.
			Throughput maxValue = new Throughput(2500.0, Unit.bitPerSecond);
			Double? value = maxValue.ToDouble(this.DefaultUnit);
			// If the conversion yields no value, no range is set for this unit.
			if (value.HasValue)
				unitDescriptor.ValueRange.Set(0.0, value.Value, Colors.Green);
		}

		static HsMacPduReceiveRateDescriptor()
		{
			OneAndOnlyInstance = new HsMacPduReceiveRateDescriptor();
		}
	}
}
