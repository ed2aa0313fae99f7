/*
 * Describes the MemoryUsage element to the refinement framework and exposes a single shared
 * instance. Its attributes declare the contract type, the identity, the hardware category and
 * seven named accessors, one for committed memory and six for counters of the collecting process.
 * FromContract rebuilds a MemoryUsage from the Int32-keyed dictionary contract. OnAddUnits
 * registers binary and decimal data-size units, and OnConvertUnit delegates conversion between
 * them to DataSize.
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

    // Each accessor key is a MemoryUsageKey value cast to Int32, matching the integer keys that
    // MemoryUsage exposes; the display names group counters with a slash.
    [ContractType(typeof(InformationElementContract<IDictionary<Int32, Double>>))]
    [Description(InformationElementIdentity.MemoryUsage)]
    [MeasurementCategory(MeasurementCategory.Hardware)]
    // ReSharper disable SuspiciousTypeConversion.Global
    // ReSharper disable once SuspiciousTypeConversion.Global
    [SinglePropertyAccessor((Int32)MemoryUsageKey.Committed, "Total/Private bytes", PropertyAccessorType.SingleItem)]
    // ReSharper disable once SuspiciousTypeConversion.Global
    [SinglePropertyAccessor((Int32)MemoryUsageKey.CollectingProcessPrivateBytes, "Collecting process/Private bytes", PropertyAccessorType.SingleItem)]
    // ReSharper disable once SuspiciousTypeConversion.Global
    [SinglePropertyAccessor((Int32)MemoryUsageKey.CollectingProcessWorkingSetPrivate, "Collecting process/Working set - private", PropertyAccessorType.SingleItem)]
    // ReSharper disable once SuspiciousTypeConversion.Global
    [SinglePropertyAccessor((Int32)MemoryUsageKey.CollectingProcessBytesInAllHeaps, "Collecting process/Bytes in all heaps", PropertyAccessorType.SingleItem)]
    // ReSharper disable once SuspiciousTypeConversion.Global
    [SinglePropertyAccessor((Int32)MemoryUsageKey.CollectingProcessGenerationZero, "Collecting process/Generation 0 heap size", PropertyAccessorType.SingleItem)]
    // ReSharper disable once SuspiciousTypeConversion.Global
    [SinglePropertyAccessor((Int32)MemoryUsageKey.CollectingProcessGenerationOne, "Collecting process/Generation 1 heap size", PropertyAccessorType.SingleItem)]
    // ReSharper disable once SuspiciousTypeConversion.Global
    [SinglePropertyAccessor((Int32)MemoryUsageKey.CollectingProcessGenerationTwo, "Collecting process/Generation 2 heap size", PropertyAccessorType.SingleItem)]
    // ReSharper restore SuspiciousTypeConversion.Global
    public sealed partial class MemoryUsageDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        /// <summary>
        /// The empty static constructor below makes C# initialize this field when the type is first
        /// used.
        /// </summary>
        private static readonly MemoryUsageDescriptor OneAndOnlyInstance = new MemoryUsageDescriptor();

        // ReSharper disable once UnusedMember.Local
        static MemoryUsageDescriptor()
        {
        }

        public static MemoryUsageDescriptor Instance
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
            return new MemoryUsage((InformationElementContract<IDictionary<Int32, Double>>)contract);
        }

        protected override void OnAddUnits()
        {
            // Binary units come first, then decimal units; they are listed in a different order
            // from the disk descriptor.
            this.Add(Unit.Kibibyte);
            this.Add(Unit.Mebibyte);
            this.Add(Unit.Gibibyte);
            this.Add(Unit.Tebibyte);
            this.Add(Unit.Byte);
            this.Add(Unit.Kilobyte);
            // Only megabytes carries a value range, from 0 to 64000; the other units are
            // registered without bounds.
            this.Add(Unit.Megabyte, 0, 64000, UnitOptions.ValueRange);
            this.Add(Unit.Gigabyte);
        }

        protected override Boolean OnConvertUnit(
            Double sourceValue, 
            Unit sourceUnit, 
            Unit newUnit, 
            out Double newValue)
        {
            newValue = default;

            // The value is wrapped with its source unit so that DataSize does the arithmetic, for
            // binary and decimal units alike.
            var temp = new DataSize(sourceValue, sourceUnit);

            var converted = temp.ToDouble(newUnit);

            // A null result means DataSize cannot express the value in newUnit, so this returns
            // false with newValue left at 0.
            if (converted is null)
            {
                return false;
            }

            newValue = converted.Value;

            return true;
        }
    }
}
