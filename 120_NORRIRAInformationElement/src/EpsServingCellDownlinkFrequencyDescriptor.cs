/*
 * Describes the serving-cell downlink frequency element to the framework through attributes: a
 * snapshot LTE element whose values are read as a double array along the DownlinkFrequency
 * dimension and carried in double?[] contracts. A singleton descriptor rebuilds
 * EpsServingCellDownlinkFrequency elements from those contracts. This class sets no units or
 * ranges itself; on top of EpsFrequencyDescriptorBase it adds only the shared instance and the
 * contract factory.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using DescriptorBaseClasses;
    using InformationElementBase = Domain.Refinement.InformationElement;

    //**************************************************************************************************************
    /// <summary>
    /// Describes the LTE Eps Serving Cell Downlink Frequency value.
    /// </summary>
    //**************************************************************************************************************
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [Description(InformationElementIdentity.EpsServingCellDownlinkFrequency)]
    [MiscCategory(MiscCategory.Snapshot)]
    [Group(GroupCategory.Lte)]
    [MultiplePropertyAccessor(PropertyAccessorType.DoubleArray, InformationElementDimensionIdentity.DownlinkFrequency)]

    public sealed partial class EpsServingCellDownlinkFrequencyDescriptor : EpsFrequencyDescriptorBase
    {
        /// <summary>
        /// Created once at type initialization; Instance always returns this object.
        /// </summary>
        private static readonly EpsServingCellDownlinkFrequencyDescriptor OneAndOnlyInstance = new EpsServingCellDownlinkFrequencyDescriptor();

        public static EpsServingCellDownlinkFrequencyDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #region Factory Methods

        protected override InformationElementBase FromContract(InformationElementContract informationElementContract)
        {
            // The cast expects the double?[] contract declared in ContractType; a contract of any
            // other type throws InvalidCastException.
            return new EpsServingCellDownlinkFrequency((InformationElementContract<double?[]>)informationElementContract);
        }
        #endregion
    }
}
