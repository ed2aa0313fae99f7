/*
 * Describes the CdmaRfchFrameLength element through one shared instance, placed as CDMA and EVDO
 * low-level logging in the setup group. It adds no units of its own and only sets the value range
 * that OnPrepareUnit gives each unit descriptor.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.CdmaRfchFrameLength)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [SinglePropertyAccessor(PropertyAccessorType.Bitrate)]
    [MeasurementCategory(MeasurementCategory.LowLevelLogging)]
    [GroupAttribute(GroupCategory.Setup)]
    
    public sealed partial class CdmaRfchFrameLengthDescriptor : DataSizeDescriptorBase
    {
        private static readonly CdmaRfchFrameLengthDescriptor OneAndOnlyInstance = new CdmaRfchFrameLengthDescriptor();

        public static CdmaRfchFrameLengthDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
        {
            // Every unit descriptor gets the bounds 0 to 65535, whatever unit it is in.
            unitDescriptor.ValueRange.Set(0, 65535);
        }
    }
}
