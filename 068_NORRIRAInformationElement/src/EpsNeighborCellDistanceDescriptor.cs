/*
 * Describes the LTE neighbour cell distance element as a DistanceDescriptorBase. This class only
 * adds its attributes, a single shared instance and conversion from a nullable-double array
 * contract. It does not configure units or ranges, since it overrides neither OnAddUnits nor
 * OnPrepareUnit.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.DescriptorBaseClasses;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using System;

namespace NORRIRA.InformationElement
{
    [DataModel.RadioTechnology(RadioTechnology.Lte)]
    [Refinement.InformationElement.MultiplePropertyAccessor(Domain.Refinement.PropertyAccessorType.Composed, InformationElementDimensionIdentity.EpsCellMonitoredDistance)]
    [Refinement.Contract.ContractType(typeof(InformationElementContract<Double?[]>))]
    [Refinement.InformationElement.MiscCategory(Domain.Refinement.MiscCategory.Lte)]
    [Domain.Refinement.Description(InformationElementIdentity.EpsNeighboringCellMonitoredDistance)]
    public sealed partial class EpsNeighborCellDistanceDescriptor : DistanceDescriptorBase
    {
        /// <summary>
        /// Created once during type initialization; Instance returns this same object.
        /// </summary>
        static readonly EpsNeighborCellDistanceDescriptor OneAndOnlyInstance = new EpsNeighborCellDistanceDescriptor();

        public static EpsNeighborCellDistanceDescriptor Instance
        {
            [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "By design, see explanation in derived instance")] 
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The Double in the attribute and the double in the cast name the same type. Any other
            // contract type makes the cast throw InvalidCastException.
            return new EpsNeighborCellDistance((InformationElementContract<double?[]>)contract);
        }
    }
}
