/*
 * Singleton descriptor for the code-domain band class element, read per index as strings, with
 * CdmaBandClass as its contained enumeration. It declares no contract type and does not override
 * FromContract. It registers one unitless unit, bounded 0 to 1.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary />
    [Description(InformationElementIdentity.CdmaCodeDomainScanning_BandClass)]
    [MultiplePropertyAccessor(PropertyAccessorType.String, InformationElementDimensionIdentity.Index)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [Domain.Refinement.ContainedEnumeration(typeof(Refinement.Utility.CdmaScanning.CdmaBandClass))]
    public sealed partial class CdmaScannedCodeDomainBandClassDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary>
        /// Assigned once by the static constructor and read through Instance.
        /// </summary>
        private static readonly CdmaScannedCodeDomainBandClassDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static CdmaScannedCodeDomainBandClassDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary />
        protected sealed override void OnAddUnits()
        {
            // Registers the unitless unit with bounds 0 and 1.
            Add(Unit.Unitless, 0, 1, UnitOptions.Default);
        }

        /// <summary />
        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            // Keeps the value range equal to the 0 to 1 bounds given in OnAddUnits. Change both
            // together.
            unitDescriptor.ValueRange.Set(0, 1);
        }

        /// <summary>
        /// The runtime runs this once, before the type is first used, so Instance is already set
        /// when read.
        /// </summary>
        static CdmaScannedCodeDomainBandClassDescriptor()
        {
            OneAndOnlyInstance = new CdmaScannedCodeDomainBandClassDescriptor();
        }
    }
}
