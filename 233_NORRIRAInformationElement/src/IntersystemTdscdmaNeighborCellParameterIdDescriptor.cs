/*
 * Describes the cell parameter ID element through a single shared descriptor that registers one
 * dimensionless unit and rebuilds elements from byte-array contracts.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.IntersystemTdscdmaNeighborCellParameterId)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MiscCategory(MiscCategory.S3GRadioAccessBearer)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MultiplePropertyAccessor(PropertyAccessorType.GetOnly, InformationElementDimensionIdentity.Index)]
    [ContractType(typeof(InformationElementContract<byte[]>))]
    public sealed partial class IntersystemTdscdmaNeighborCellParameterIdDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary>
        /// Created once when the type is initialised; Instance always returns this same object.
        /// </summary>
        private static readonly IntersystemTdscdmaNeighborCellParameterIdDescriptor OneAndOnlyInstance = new IntersystemTdscdmaNeighborCellParameterIdDescriptor();
        public static IntersystemTdscdmaNeighborCellParameterIdDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // The 0 to 127 range matches the bytes that
            // IntersystemTdscdmaNeighborCellParameterIdComposer treats as valid.
            Add(Unit.Dimensionless, 0, 127, UnitOptions.Measuring);
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException for any contract that is not an
            // InformationElementContract<byte[]>, the type named by ContractType.
            return new IntersystemTdscdmaNeighborCellParameterId((InformationElementContract<byte[]>) informationElementContract);
        }
    }
}
