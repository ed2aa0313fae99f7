/*
 * Declares the descriptor for scanned WCDMA scrambling-code values of type Int32. Its attributes
 * give it the scanning category, WCDMA technology and two explicit dimensions, pilot and UARFCN,
 * and it exposes one shared instance through Instance.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaScannedScramblingCode)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Explicit, InformationElementDimensionId.UtranPilot, InformationElementDimensionIdentity.UtranStation)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Explicit, InformationElementDimensionId.UtranUarfcn, InformationElementDimensionIdentity.UtranFrequency)]
    [RadioTechnology(RadioTechnology.Wcdma)]    
    public sealed partial class WcdmaScannedScramblingCodeDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary>
        /// Built once when the type initializes, so every read of Instance returns this same
        /// object.
        /// </summary>
        private static readonly WcdmaScannedScramblingCodeDescriptor OneAndonlyInstance = new WcdmaScannedScramblingCodeDescriptor();

        public static WcdmaScannedScramblingCodeDescriptor Instance
        {
            get
            {
                return OneAndonlyInstance;
            }
        }
    }
}
