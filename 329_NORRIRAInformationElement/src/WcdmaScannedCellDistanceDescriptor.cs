using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.DescriptorBaseClasses;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Descriptor class
    /// </summary>
    [Description(InformationElementIdentity.WcdmaScannedCellDistance)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.GetOnly, 1, InformationElementDimensionIdentity.CellPsc)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, double>>))]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.GetOnly, 0, InformationElementDimensionIdentity.ScannedCellIndex)]
    public sealed partial class WcdmaScannedCellDistanceDescriptor : DistanceDescriptorBase
    {
        /// <summary>
        /// The one and only instance of this descriptor
        /// </summary>
        private static readonly WcdmaScannedCellDistanceDescriptor OneAndOnlyInstance = new WcdmaScannedCellDistanceDescriptor();

        /// <summary>
        /// The only instance of this descriptor
        /// </summary>
        public static WcdmaScannedCellDistanceDescriptor Instance
        {
            // Every caller gets this same instance, created once when the class is first used, so
            // the descriptor must not hold per-measurement state.
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Returns a new instance based on the specified contract
        /// </summary>
        /// <param name="contract">A read-only contract</param>
        /// <returns>A new information element</returns>
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The contract must be the IDictionary<int, double> type named in ContractType; any
            // other contract type throws InvalidCastException here.
            return new WcdmaScannedCellDistance((InformationElementContract<IDictionary<int, double>>) contract);
        }
    }
}
