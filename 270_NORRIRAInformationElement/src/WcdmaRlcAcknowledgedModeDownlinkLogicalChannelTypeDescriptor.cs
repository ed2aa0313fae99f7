/*
 * Describes the downlink logical channel types element. Its values travel as int[] contracts,
 * which matches what the element's ToContract produces. Besides the attributes, it only provides
 * the shared instance and rebuilds elements from contracts.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.IdentityRepository;

    [ContractType(typeof(InformationElementContract<int[]>))]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.Diagnostic)]
    [MultiplePropertyAccessor(PropertyAccessorType.Byte, DimensionIdentities.Cid)]
    [Description(GsmRrLowLevelDataInformationElementIdentities.WcdmaRlcAcknowledgedModeDownlinkLogicalChannelTypesInformationElementIdentity)]
    [ContainedEnumeration(typeof(Refinement.Utility.WcdmaRlcLogicalChannelTypeValue))]
    [MeasurementCategory(MeasurementCategory.Quantitative)]
    [Group(GroupCategory.None)]
    public sealed partial class WcdmaRlcAcknowledgedModeDownlinkLogicalChannelTypeDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Every caller gets the same descriptor, which is built once by the static field below.
        /// </summary>
        public static WcdmaRlcAcknowledgedModeDownlinkLogicalChannelTypeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The cast requires an int[] contract. Any other contract type throws
        /// InvalidCastException.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new WcdmaRlcAcknowledgedModeDownlinkLogicalChannelType((InformationElementContract<int[]>)informationElementContract);
        }

        /// <summary>
        /// This is initialized once with the type and is handed out by Instance.
        /// </summary>
        private static readonly WcdmaRlcAcknowledgedModeDownlinkLogicalChannelTypeDescriptor OneAndOnlyInstance = new WcdmaRlcAcknowledgedModeDownlinkLogicalChannelTypeDescriptor();
    }
}
