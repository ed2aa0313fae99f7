namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Reader;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.DataModel.Measurement;
    using NORRIRA.Domain.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel.Presentation.Descriptor;
    using NORRIRA.Domain.Refinement.ConversionContext;
    using NORRIRA.Refinement.ConversionContext;
    using NORRIRA.IdentityRepository;

    [ContractType(typeof(InformationElementContract<int[]>))]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.Diagnostic)]
    [MultiplePropertyAccessor(PropertyAccessorType.Byte, DimensionIdentities.Cid)]
    [Description(GsmRrLowLevelDataInformationElementIdentities.WcdmaRlcAcknowledgedModeDownlinkLogicalChannelTypesInformationElementIdentity)]
    [ContainedEnumeration(typeof(Refinement.Utility.WcdmaRlcLogicalChannelTypeValue))]
    [MeasurementCategory(MeasurementCategory.Quantitative)]
    [Group(GroupCategory.None)]
    public sealed class WcdmaRlcAcknowledgedModeDownlinkLogicalChannelTypeDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        public static WcdmaRlcAcknowledgedModeDownlinkLogicalChannelTypeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new WcdmaRlcAcknowledgedModeDownlinkLogicalChannelType((InformationElementContract<int[]>)informationElementContract);
        }

        private static readonly WcdmaRlcAcknowledgedModeDownlinkLogicalChannelTypeDescriptor OneAndOnlyInstance = new WcdmaRlcAcknowledgedModeDownlinkLogicalChannelTypeDescriptor();
    }
}
