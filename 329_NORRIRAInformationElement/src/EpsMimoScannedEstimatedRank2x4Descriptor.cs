/*
 * Describes an LTE scanning information element whose contract is a dictionary from int keys to
 * byte values, read raw along an instance dimension and a port dimension. One shared instance is
 * built by the static constructor and returned through Instance. FromContract turns a received
 * contract back into the element. A single unitless unit is registered with bounds 1 to 4, and
 * OnPrepareUnit sets the same range on that unit.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [MultidimensionalPropertyAccessor(PropertyAccessorType.Raw, 0, InformationElementDimensionIdentity.InformationElementInstance)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Raw, 1, InformationElementDimensionIdentity.Port)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, byte>>))]
    [Description(InformationElementIdentity.EpsMimoScannedEstimatedRank2x4)]
    public sealed partial class EpsMimoScannedEstimatedRank2X4Descriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Sole instance, created once by the static constructor before any static member is used.
        /// </summary>
        private static readonly EpsMimoScannedEstimatedRank2X4Descriptor OneAndOnlyInstance;
        static EpsMimoScannedEstimatedRank2X4Descriptor()
        {
            OneAndOnlyInstance = new EpsMimoScannedEstimatedRank2X4Descriptor();
        }
        public static EpsMimoScannedEstimatedRank2X4Descriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws if the contract is not the dictionary-of-bytes form named in the
            // ContractType attribute.
            return new EpsMimoScannedEstimatedRank2X4((InformationElementContract<IDictionary<int, byte>>)contract);
        }
        protected override void OnAddUnits()
        {
            // Bounds 1 to 4 must stay equal to the range set in OnPrepareUnit.
            this.Add(Unit.None, 1, 4, UnitOptions.Minimum | UnitOptions.Maximum);
        }
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(1, 4);
        }
    }
}
