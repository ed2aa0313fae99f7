/*
 * Describes the DSC channel element as a single shared instance whose only unit, HalfBits, carries
 * byte values from 0 to 8 and is marked both for sending and for display.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.CdmaEvdo)]
    [Description(InformationElementIdentity.CdmaActiveSetDscChannel)]
    [MultiplePropertyAccessor(PropertyAccessorType.Double, InformationElementDimensionIdentity.CdmaEvdoActiveSet)]
    [Group(GroupCategory.None)]
    [RadioTechnology(RadioTechnology.Cdma1x)]
    [MeasurementCategory(MeasurementCategory.Signaling)]
    [MiscCategory(MiscCategory.FileCount)]
    public sealed partial class CdmaActiveSetDscChannelDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Built once by the static initializer, and all callers share it.
        /// </summary>
        private static readonly CdmaActiveSetDscChannelDescriptor OneAndOnlyInstance = new CdmaActiveSetDscChannelDescriptor();

        public static CdmaActiveSetDscChannelDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // These limits match the range set in OnPrepareUnit, so both places must change
            // together.
            base.Add(Unit.HalfBits, (byte)0, (byte)8, UnitOptions.Send | UnitOptions.Display);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set((byte)0, (byte)8);
        }
    }
}
