using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// NORRIRA.InformationElement design contract for EVDO DRC Rate Received 
    /// </summary>
    [Description(InformationElementIdentity.LL_EVDO_DRC_RATE_RECEIVED)]
    [RadioTechnology(RadioTechnology.EVDO)]
    [RadioTechnology(RadioTechnology.eHRPD)]
    [MiscCategory(MiscCategory.DataApplication)]
    [SinglePropertyAccessor(PropertyAccessorType.Double)]
    [Group(GroupCategory.Measurement)]
    [MeasurementCategory(MeasurementCategory.Averaged)]
    public sealed partial class EvdoDrcRateReceivedDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        /// <summary>
        /// One and only instance of this descriptor.
        /// </summary>
        private static readonly EvdoDrcRateReceivedDescriptor OneAndOnlyInstance = new EvdoDrcRateReceivedDescriptor();

        /// <summary>
        /// Gets the one and only instance of this descriptor.
        /// </summary>
        public static EvdoDrcRateReceivedDescriptor Instance
        {
            // The single instance is created once, when the class is first initialized, so every
            // lookup shares one descriptor and its unit table.
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Adds the supported units for this element.
        /// </summary>
        protected override void OnAddUnits()
        {
            // Kbps is the only unit, with limits of 0 to 4000. Unlike the RRI elements, this one
            // is grouped as an averaged measurement.
            this.Add(Unit.Kbps, 0, 4000, UnitOptions.Default | UnitOptions.DefaultForDisplay);
        }

        /// <summary>
        /// Finalize the initialization of the specified unit.
        /// </summary>
        /// <param name="unitDescriptor">The unit descriptor.</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // These bounds repeat the ones passed to Add, so change both together or the two
            // ranges disagree.
            unitDescriptor.ValueRange.Set(0, 4000);
        }
    }

    /// <summary>
    /// Information Element for Evdo Drc Rate Received.
    /// </summary>
    public sealed partial class EvdoDrcRateReceived : InformationElement<EvdoDrcRateReceived, Throughput>
    {
        /// <summary>
        /// Converts as a double in the given unit (not null if IsValid).
        /// </summary>
        /// <param name="key">to indicate if Decoded or Encoded</param>
        /// <param name="unit">The unit in which to convert the value.</param>
        /// <returns>Double value.</returns>
        public override double? ToDouble(int key, Unit unit)
        {
            // The value is read and converted only when the base reports it valid. Otherwise the
            // reading counts as absent.
            if (base.IsValid())
            {
                return ((DataRate)base.Value).ToDouble(unit);
            }

            // This returns null rather than zero, so callers can tell a missing rate from a
            // received rate of 0 kbps.
            return null;
        }

        /// <summary>
        /// Converts the value to a user-readable text format of the current unit.
        /// </summary>
        /// <param name="key">to indicate if Decoded or Encoded</param>
        /// <param name="unit">The unit in which to convert the value</param>
        /// <returns>Formatted text string.</returns>
        public override string ToString(int key, Unit unit)
        {
            if (base.IsValid())
            {
                return ((DataRate)base.Value).ToString(unit);
            }

            // An invalid value gives an empty string instead of formatted text.
            return String.Empty;
        }
    }
}
