/*
 * Describes the UARFCN element through one shared descriptor over NotApplicable that overrides no
 * unit hooks and rebuilds elements from nullable Int16 array contracts.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.IntersystemTdscdmaNeighborUarfcn)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MiscCategory(MiscCategory.S3GRadioAccessBearer)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MultiplePropertyAccessor(PropertyAccessorType.GetOnly, InformationElementDimensionIdentity.Index)]
    [ContractType(typeof(InformationElementContract<Int16?[]>))]
    public sealed partial class IntersystemTdscdmaNeighborUarfcnDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once at type initialisation; Instance always returns it.
        /// </summary>
        private static readonly IntersystemTdscdmaNeighborUarfcnDescriptor OneAndOnlyInstance = new IntersystemTdscdmaNeighborUarfcnDescriptor();
        public static IntersystemTdscdmaNeighborUarfcnDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // A contract of any other type makes the cast throw InvalidCastException.
            return new IntersystemTdscdmaNeighborUarfcn((InformationElementContract<Int16?[]>) informationElementContract);
        }
    }
}
