/*
 * Describes EPS serving cell RSRQ as one value per serving cell, carried in contracts as nullable
 * double arrays, and exposes one shared descriptor instance. Unit handling is left to
 * EpsRsrqDescriptorBase.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.EpsServingCellRsrq)]
    [MiscCategory(MiscCategory.RadioMeasurement)]
    [MultiplePropertyAccessor(PropertyAccessorType.Property, InformationElementDimensionIdentity.ZeroBasedServingCellIndex)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class EpsServingCellRsrqDescriptor : EpsRsrqDescriptorBase
    {
        private static readonly EpsServingCellRsrqDescriptor PrivateInstance = new EpsServingCellRsrqDescriptor();

        public static EpsServingCellRsrqDescriptor Instance
        {
            get { return PrivateInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast expects the array contract named in ContractType, and any other contract
            // type throws InvalidCastException.
            return new EpsServingCellRsrq((InformationElementContract<double?[]>)informationElementContract);
        }
    }
}
