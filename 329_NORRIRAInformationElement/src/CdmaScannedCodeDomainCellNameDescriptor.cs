/*
 * Singleton descriptor for the code-domain cell name element, read per index as strings, with
 * value type NotApplicable. It declares no contract type and overrides neither FromContract nor
 * the unit hooks. It only supplies attributes and the shared Instance.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary />
    [Description(InformationElementIdentity.CdmaCodeDomainScanning_CellName)]
    [MultiplePropertyAccessor(PropertyAccessorType.String, InformationElementDimensionIdentity.Index)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [RadioTechnology(RadioTechnology.Cdma)]
    public sealed partial class CdmaScannedCodeDomainCellNameDescriptor : ConcreteInformationElementDescriptor<Refinement.InformationElement.NotApplicable>
    {
        /// <summary>
        /// Assigned once by the static constructor.
        /// </summary>
        private static readonly CdmaScannedCodeDomainCellNameDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static CdmaScannedCodeDomainCellNameDescriptor Instance
        {
            // Every call returns the same object.
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The runtime runs this once, before the type is first used, so Instance is already set
        /// when read.
        /// </summary>
        static CdmaScannedCodeDomainCellNameDescriptor()
        {
            OneAndOnlyInstance = new CdmaScannedCodeDomainCellNameDescriptor();
        }
    }
}
