/*
 * Describes the EpsScannedSschRp element as a scanner measurement with two scanned dimensions,
 * EarfcnPci and TimeOffset, carried as a nullable-double contract. It adds no unit setup of its
 * own and inherits that from EpsRssiDescriptorBase. The shared instance turns contracts back into
 * elements.
 */
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MeasurementCategory(MeasurementCategory.Scanner)]
    [Description(IEIdentity.EpsScannedSschRp)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Scanned, 0, IEDimension.EarfcnPci)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Scanned, 1, IEDimension.TimeOffset)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, double?>>))]
    public sealed partial class EpsScannedSschRpDescriptor : EpsRssiDescriptorBase
    {
        static readonly EpsScannedSschRpDescriptor OneAndOnlyInstance = new EpsScannedSschRpDescriptor();

        public static EpsScannedSschRpDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(
            NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The cast throws InvalidCastException for any other contract payload; the element's
            // constructor then converts the doubles into strengths.
            return new EpsScannedSschRp((InformationElementContract<IDictionary<int, double?>>)contract);
        }
    }
}
