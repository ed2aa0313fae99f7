/*
 * Registers five composer-settings types with the Unity container when the module initialises,
 * each as an implementation of IComposerSettings under its own string name. Because every mapping
 * uses the same interface, the names are what keep them apart: code that wants a given settings
 * type resolves IComposerSettings with the matching key.
 */
using Microsoft.Practices.Unity;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.SettingsModel;

namespace NORRIRA.InformationElement
{
    public class DomainModule : NORRIRA.Domain.DomainModule
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000", Justification = "Ownership is passed to caller")]
        protected override void OnInitModule(IUnityContainer container)
        {
            // A duplicate key would replace the earlier mapping for that name, so each key here
            // must stay unique.
            container.RegisterType<IComposerSettings, EpsPdcchCceCountAccumulatedComposerSettings>("EpsPdcchCceCountAccumulatedComposerSettingsKey");
            container.RegisterType<IComposerSettings, EpsPdcchDciFormatUsageDistributionAccumulatedComposerSettings>("EpsPdcchDciFormatUsageDistributionAccumulatedComposerSettingsKey");
            container.RegisterType<IComposerSettings, EpsPdcchDownlinkGrantCountAccumulatedComposerSettings>("EpsPdcchDownlinkGrantCountAccumulatedComposerSettingsKey");
            container.RegisterType<IComposerSettings, EpsPdcchUplinkGrantCountAccumulatedComposerSettings>("EpsPdcchUplinkGrantCountAccumulatedComposerSettingsKey");
            container.RegisterType<IComposerSettings, EpsRankIndication1CountComposerSettings>("EpsRankIndication1CountComposerSettingsKey");
        }
    }
}
