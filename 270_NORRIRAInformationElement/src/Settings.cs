// Written: the constructors the composer settings of this part are made with (DomainModule registers them with the
// container, which hands over the settings store), which stood nowhere; and the two resource keys four of them read
// (sResOwnerInformationElement, sResCategoryDeviceLte), named after themselves (guess).

namespace NORRIRA.InformationElement.SettingsModel
{
    using NORRIRA.Configuration.SettingsModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.SettingsModel;

    public partial class EpsPdcchCceCountAccumulatedComposerSettings
    {
        public EpsPdcchCceCountAccumulatedComposerSettings(ISettingsStore store)
            : base(InformationElementIdentity.EpsPdcchCceCountAccumulated, () => new BaseReportIntervalInSecondsComposerSettingsParameters(), store)
        {
        }
    }

    public partial class EpsPdcchDciFormatUsageDistributionAccumulatedComposerSettings
    {
        public EpsPdcchDciFormatUsageDistributionAccumulatedComposerSettings(ISettingsStore store)
            : base(InformationElementIdentity.EpsPdcchDciFormatUsageDistributionAccumulated, () => new BaseReportIntervalInSecondsComposerSettingsParameters(), store)
        {
        }

        private const string sResOwnerInformationElement = "OwnerInformationElement";
        private const string sResCategoryDeviceLte = "CategoryDeviceLte";
    }

    public partial class EpsPdcchDownlinkGrantCountAccumulatedComposerSettings
    {
        public EpsPdcchDownlinkGrantCountAccumulatedComposerSettings(ISettingsStore store)
            : base(InformationElementIdentity.EpsPdcchDownlinkGrantCountAccumulated, () => new BaseReportIntervalInSecondsComposerSettingsParameters(), store)
        {
        }

        private const string sResOwnerInformationElement = "OwnerInformationElement";
        private const string sResCategoryDeviceLte = "CategoryDeviceLte";
    }

    public partial class EpsPdcchUplinkGrantCountAccumulatedComposerSettings
    {
        public EpsPdcchUplinkGrantCountAccumulatedComposerSettings(ISettingsStore store)
            : base(InformationElementIdentity.EpsPdcchUplinkGrantCountAccumulated, () => new BaseReportIntervalInSecondsComposerSettingsParameters(), store)
        {
        }

        private const string sResOwnerInformationElement = "OwnerInformationElement";
        private const string sResCategoryDeviceLte = "CategoryDeviceLte";
    }

    public partial class EpsRankIndication1CountComposerSettings
    {
        public EpsRankIndication1CountComposerSettings(ISettingsStore store)
            : base(InformationElementIdentity.EpsRankIndication1Count, () => new BaseReportIntervalInSecondsComposerSettingsParameters(), store)
        {
        }

        private const string sResOwnerInformationElement = "OwnerInformationElement";
        private const string sResCategoryDeviceLte = "CategoryDeviceLte";
    }
}
