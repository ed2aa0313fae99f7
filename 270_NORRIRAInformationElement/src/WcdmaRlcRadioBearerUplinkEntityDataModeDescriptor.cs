using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Defines the NORRIRA Discovery Insight information element descriptor for WCDMA RLC RB uplink entity data mode.
    /// </summary>
    /// <workitem>WI52699 - Create WCDMA RLC RB UL Entity Data Mode IE</workitem>
    [MeasurementCategory(MeasurementCategory.Automatic)]
    [Description(InformationElementIdentity.WcdmaRlcRadioBearerUplinkEntityDataMode)]
    [ContractType(typeof(InformationElementContract<int[]>))]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [MiscCategory(MiscCategory.WcdmaRlc)]
    [Group(GroupCategory.Automatic)]
    [ContainedEnumeration(typeof(WcdmaRlcRadioBearerMode))]
    [MultiplePropertyAccessor(PropertyAccessorType.Integer, InformationElementDimensionIdentity.Scalar)]
    public sealed partial class WcdmaRlcRadioBearerUplinkEntityDataModeDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Singleton object of the descriptor
        /// </summary>
        private static readonly WcdmaRlcRadioBearerUplinkEntityDataModeDescriptor OneAndOnlyInstance = new WcdmaRlcRadioBearerUplinkEntityDataModeDescriptor();

        /// <summary>
        /// Gets an instance of this informatio element descriptor.
        /// </summary>
        public static WcdmaRlcRadioBearerUplinkEntityDataModeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <inheritdoc />
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new WcdmaRlcRadioBearerUplinkEntityDataMode((InformationElementContract<int[]>)informationElementContract);
        }
    }
}
