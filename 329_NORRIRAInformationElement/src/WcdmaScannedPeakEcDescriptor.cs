/*
 * Describes the WcdmaScannedPeakEc element on top of UtranRscpDescriptorBase, with a read-only
 * two-dimensional key of frequency channel and PN code. It rebuilds elements from contracts
 * through FromContract. The ContractType attribute names a contract that carries an
 * IDictionary<int, double>, which is the type FromContract casts to.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaScannedPeakEc)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Catr)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.ReadOnly, 0, InformationElementDimensionIdentity.UmtsFrequencyChannelNumber)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.ReadOnly, 1, InformationElementDimensionIdentity.PnCode)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, double>>))]
    public sealed partial class WcdmaScannedPeakEcDescriptor : UtranRscpDescriptorBase
    {
        private static readonly WcdmaScannedPeakEcDescriptor OneAndOnlyInstance = new WcdmaScannedPeakEcDescriptor();

        public static WcdmaScannedPeakEcDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // Casting through object moves the type check to run time. A contract that is not an
            // InformationElementContract<IDictionary<int, double>> throws InvalidCastException
            // here.
            return new WcdmaScannedPeakEc((InformationElementContract<IDictionary<int, double>>)(object)informationElementContract);
        }
    }
}
