/*
 * Shared base for pilot-style scan executers whose settings types must derive from
 * PilotScanSettings. It sets a default limit of 12 selected channels, which subclasses may
 * override, and supplies no context settings.
 */
using NORRIRA.Services.Settings;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Equipment.PCTEL.Executers
{
    public abstract class PilotScanBase<TSettings, TSettingsSet> : PCTELServiceExecuter<TSettings, TSettingsSet> where TSettings : PilotScanSettings where TSettingsSet : PilotScanSettings
    {
        /// <summary>
        /// Protected so that subclasses such as PnScan can fall back to it when they lower their
        /// limit.
        /// </summary>
        protected const int MaxNumberOfPilotChannels = 12;
        

        public virtual int MaxNumberOfSelectedChannels { get { return MaxNumberOfPilotChannels; } }

        public override NORRIRA.Configuration.PersistentSettingsBase ContextSettings
        {
            get { return null; }
        }

        protected PilotScanBase(ScanChannel channel, NORRIRA.Business.TechnologyCollection technologies, IBroker broker)
            : base(channel, technologies, broker)
        {
        }
    }
}
