/*
 * Describes the DiskAvailable element through its contract type, identity, hardware category and
 * one accessor per disk key, and exposes a single shared instance. FromContract rebuilds a
 * DiskAvailable from the Int32-keyed dictionary contract. OnAddUnits registers five data-size
 * units, and only the megabyte unit gets a value range, bounded by MaxDiskAvaliableInMegaByte.
 * OnConvertUnit delegates unit conversion to DataSize, and OnPrepareUnit colours the value range
 * in bands.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [ContractType(typeof(InformationElementContract<IDictionary<Int32, Double>>))]
    [Description(InformationElementIdentity.DiskAvailable)]
    [MeasurementCategory(MeasurementCategory.Hardware)]
    // ReSharper disable SuspiciousTypeConversion.Global
    // ReSharper disable once SuspiciousTypeConversion.Global
    [SinglePropertyAccessor((Int32)DiskAvailableKey.DiskC, "Disk C:", PropertyAccessorType.SingleItem)]
    // ReSharper disable once SuspiciousTypeConversion.Global
    [SinglePropertyAccessor((Int32)DiskAvailableKey.DiskD, "Disk D:", PropertyAccessorType.SingleItem)]
    // ReSharper restore SuspiciousTypeConversion.Global
    public sealed partial class DiskAvailableDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        /// <summary>
        /// At 50,000,000 megabytes this is both the top of the megabyte value range and the upper
        /// end of the green band.
        /// </summary>
        private const Double MaxDiskAvaliableInMegaByte = 50000000;

        /// <summary>
        /// The empty static constructor below makes C# initialize this field when the type is first
        /// used.
        /// </summary>
        private static readonly DiskAvailableDescriptor OneAndOnlyInstance = new DiskAvailableDescriptor();

        // ReSharper disable once UnusedMember.Local
        static DiskAvailableDescriptor()
        {
        }

        public static DiskAvailableDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws if the contract is not the dictionary contract named in the
            // ContractType attribute.
            return new DiskAvailable((InformationElementContract<IDictionary<Int32, Double>>)contract);
        }

        protected override void OnAddUnits()
        {
            this.Add(Unit.Byte);
            this.Add(Unit.Kilobyte);
            // Only megabytes carries a value range, from 0 to MaxDiskAvaliableInMegaByte; the
            // other units are registered without bounds.
            this.Add(Unit.Megabyte, 0, MaxDiskAvaliableInMegaByte, UnitOptions.ValueRange);
            this.Add(Unit.Gigabyte);
            this.Add(Unit.Terabyte);
        }

        protected override Boolean OnConvertUnit(
            Double sourceValue, 
            Unit sourceUnit, 
            Unit newUnit, 
            out Double newValue)
        {
            newValue = default;

            // The source value is wrapped with its unit so that DataSize performs the conversion
            // arithmetic.
            var temp = new DataSize(sourceValue, sourceUnit);

            var converted = temp.ToDouble(newUnit);

            // A null result means DataSize could not express the value in newUnit, so this returns
            // false with newValue left at its default of 0.
            if (converted is null)
            {
                return false;
            }

            newValue = converted.Value;

            return true;
        }

        protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
        {
            // The bands split the range as 0 to 10, 10 to 50, and 50 up to the maximum, coloured
            // red, orange and green.
            unitDescriptor.ValueRange.AddSubRange(0, 10, "red", System.Windows.Media.Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(10, 50, "red", System.Windows.Media.Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(50, MaxDiskAvaliableInMegaByte, "green", System.Windows.Media.Colors.Green);
        }
    }
}
