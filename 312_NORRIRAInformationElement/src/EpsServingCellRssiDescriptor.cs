/*
 * Describes EPS serving cell RSSI as one value per serving cell, carried in contracts as nullable
 * double arrays, and exposes one shared descriptor instance. Units and ranges are not set here and
 * come from EpsRssiDescriptorBase.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.EpsServingCellRssi)]
    [MiscCategory(MiscCategory.RadioMeasurement)]
    [MultiplePropertyAccessor(PropertyAccessorType.Property, InformationElementDimensionIdentity.ZeroBasedServingCellIndex)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class EpsServingCellRssiDescriptor : EpsRssiDescriptorBase
    {
        private static readonly EpsServingCellRssiDescriptor OneAndOnlyInstance = new EpsServingCellRssiDescriptor();

        public static EpsServingCellRssiDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast expects the array contract named in ContractType, and any other contract
            // type throws InvalidCastException.
            return new EpsServingCellRssi((InformationElementContract<double?[]>)informationElementContract);
        }
    }
}
