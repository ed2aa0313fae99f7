/*
 * Provides a single shared descriptor for per-server uplink trip times. It registers milliseconds
 * as its only unit, with bounds of 0 to 10000, and gives that unit a green value range over the
 * same span.
 */
using System;
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MeasurementCategoryAttribute(MeasurementCategory.DataStatistics)]
    [MiscCategoryAttribute(MiscCategory.UseInMapping)]
    [GroupAttribute(GroupCategory.Statistics)]
    [MultiplePropertyAccessorAttribute(PropertyAccessorType.Key, InformationElementDimensionIdentity.Server)]
    [DescriptionAttribute(InformationElementIdentity.AvailableBandwidthMeasurementsUplinkTripTime)]
	public sealed partial class AvailableBandwidthMeasurementsUplinkTripTimeDescriptor : ConcreteInformationElementDescriptor<Double>
	{
		private static readonly AvailableBandwidthMeasurementsUplinkTripTimeDescriptor OneAndOnlyInstance;

		/// <summary>
		/// The static constructor runs once, before Instance is first read, so every caller shares
		/// one descriptor.
		/// </summary>
		static AvailableBandwidthMeasurementsUplinkTripTimeDescriptor()
		{
			OneAndOnlyInstance = new AvailableBandwidthMeasurementsUplinkTripTimeDescriptor();
		}

		public static AvailableBandwidthMeasurementsUplinkTripTimeDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		protected sealed override void OnAddUnits()
		{
			// Milliseconds is the only unit added here, with the negative and positive options
			// both set.
			Add(Unit.Millisecond, 0, 10000, UnitOptions.Negative | UnitOptions.Positive);
		}

		protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
		{
			// Every prepared unit gets the same 0 to 10000 range without regard to which unit it
			// is. That fits because milliseconds is the only unit added.
			unitDescriptor.ValueRange.Set(0, 10000, Colors.Green);
		}
	}
}
