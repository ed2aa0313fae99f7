/*
 * Describes EPS serving cell RSRP as one value per serving cell, carried in contracts as nullable
 * double arrays, and exposes one shared descriptor instance. Units and ranges are not set here and
 * come from EpsRsrpDescriptorBase.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.EpsServingCellRsrp)]
    [MiscCategory(MiscCategory.RadioMeasurement)]
    [MultiplePropertyAccessor(PropertyAccessorType.Property, InformationElementDimensionIdentity.ZeroBasedServingCellIndex)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class EpsServingCellRsrpDescriptor : EpsRsrpDescriptorBase
    {
        private static readonly EpsServingCellRsrpDescriptor OneAndOnlyInstance = new EpsServingCellRsrpDescriptor();

        public static EpsServingCellRsrpDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast expects the array contract named in ContractType, and any other contract
            // type throws InvalidCastException.
            return new EpsServingCellRsrp((InformationElementContract<double?[]>)informationElementContract);
        }
    }
}
