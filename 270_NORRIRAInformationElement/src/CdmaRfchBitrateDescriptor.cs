/*
 * Describes the CdmaRfchBitrate element through one shared instance for CDMA and EVDO, read
 * through a bitrate accessor. Bits per second is its only unit, bounded from 0 to 162600 with
 * whole-number precision. OnPrepareUnit applies the same range to each unit descriptor.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.CdmaRfchBitrate)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [SinglePropertyAccessor(PropertyAccessorType.Bitrate)]

    public sealed partial class CdmaRfchBitrateDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        private static readonly CdmaRfchBitrateDescriptor OneAndOnlyInstance = new CdmaRfchBitrateDescriptor();

        public static CdmaRfchBitrateDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override void OnAddUnits()
        {
            // These bounds must match the ValueRange set in OnPrepareUnit.
            Add(Unit.BitsPerSecond, 0, 162600, UnitOptions.ValueRange | UnitOptions.Precision0);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 162600);
        }
    }
}
