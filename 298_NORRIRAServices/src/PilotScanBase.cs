/*
 * Serves as the shared base for pilot scan services. Construction is handed straight to ScanBase.
 * After ScanBase builds the scan settings for an executer, the settings are stamped with that
 * executer's maximum number of selectable channels.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Services
{
    public abstract class PilotScanBase<TExecuter, TResult, TSettings, TSettingsSet> :
        ScanBase<TExecuter, TResult, TSettings, TSettingsSet>
        where TExecuter : class, IPilotScanExecuterBase<TSettings, TSettingsSet, TResult>
        where TResult : SessionResult
        where TSettings : PilotScanSettings
        where TSettingsSet : PilotScanSettings
    {
        protected override TSettings OnCreateScanSettings(TExecuter executer)
        {
            var settings = base.OnCreateScanSettings(executer);

            // A null result from the base is returned as is; otherwise the executer's limit
            // overwrites any value already in the settings.
            if (settings != null)
                settings.MaxNumberOfSelectedBandChannels = executer.MaxNumberOfSelectedChannels;

            return settings;
        }

        protected PilotScanBase(TExecuter[] serviceExecuter, Identity providerInstanceIdentity,
            ServiceSessionFactory sessionFactory, IServiceManager manager)
            : base(serviceExecuter, providerInstanceIdentity, sessionFactory, manager)
        {

        }
    }
}
