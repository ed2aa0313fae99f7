/*
 * Describes the scanned RRC cell identity element. The element is indexed by UARFCN and
 * synchronization channel index and read without a unit. The contract attribute declares an
 * int-to-int dictionary payload, and FromContract rebuilds the element from an incoming contract
 * of that type.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Get, 0, InformationElementDimensionIdentity.Uarfcn)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Get, 1, InformationElementDimensionIdentity.SynchronizationChannelIndex)]
    [DescriptionAttribute(InformationElementIdentity.WcdmaScannedRrcCellIdentity)]
    [MeasurementCategory(MeasurementCategory.PostMeasurement)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, int>>))]
    public sealed partial class WcdmaScannedRrcCellIdentityDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Created once when the type initializes; Instance always returns this object.
        /// </summary>
        private static readonly WcdmaScannedRrcCellIdentityDescriptor OneAndOnlyInstance = new WcdmaScannedRrcCellIdentityDescriptor();

        public static WcdmaScannedRrcCellIdentityDescriptor Instance => OneAndOnlyInstance;

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException if the contract carries any other payload type,
            // so the contract type named in the attribute must match this cast.
            return new WcdmaScannedRrcCellIdentity((InformationElementContract<IDictionary<int, int>>)informationElementContract);
        }
    }
}
