/*
 * Describes the WCDMA neighbour cell distance element on top of DistanceDescriptorBase. This class
 * contributes its attributes, a single shared instance, and conversion from a nullable-double
 * array contract into a WcdmaNeighborCellDistance. It sets no units or value ranges of its own.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement.DescriptorBaseClasses;
using NORRIRA.Refinement.Contract;
using System;

namespace NORRIRA.InformationElement
{
    [Refinement.InformationElement.MultiplePropertyAccessor(Domain.Refinement.PropertyAccessorType.Composed, InformationElementDimensionIdentity.CellMonitoredDistance)]
    [Refinement.Contract.ContractType(typeof(InformationElementContract<Double?[]>))]
    [DataModel.RadioTechnology(RadioTechnology.Wcdma)]
    [Refinement.InformationElement.MiscCategory(Domain.Refinement.MiscCategory.Wcdma)]
    [Domain.Refinement.Description(InformationElementIdentity.NeighboringCellDistance)]
    public sealed partial class WcdmaNeighborCellDistanceDescriptor : DistanceDescriptorBase
    {
        /// <summary>
        /// Created once during type initialization and returned by Instance each time.
        /// </summary>
        static readonly WcdmaNeighborCellDistanceDescriptor OneAndOnlyInstance = new WcdmaNeighborCellDistanceDescriptor();

        public static WcdmaNeighborCellDistanceDescriptor Instance
        {
            [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "By design, see explanation in derived instance")]
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // Throws InvalidCastException unless the contract is an
            // InformationElementContract<double?[]>, which is the same type the ContractType
            // attribute spells with Double.
            return new WcdmaNeighborCellDistance((InformationElementContract<double?[]>)contract);
        }
    }
}
