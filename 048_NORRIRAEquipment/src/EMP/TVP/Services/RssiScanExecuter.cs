using System;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.Equipment.EMP.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;


namespace NORRIRA.Equipment.EMP.TVP.Services
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
    // The part's own settings of this name (MIVOTO.Settings) are joined in for every file; here the service's settings are meant.
    using RssiScanSettings = NORRIRA.Services.Settings.RssiScanSettings;
    /// <summary>
    /// Service TVP implementation.
    /// </summary>
    public class RssiScanExecuter : TvpServiceExecuterBase<RssiScanSettings, SessionResult>, IRssiScanExecuter, IScanExecuter<RssiScanSettings, RssiScanSettings, SessionResult>
    {
        public virtual RssiScanSettings CreateSettings()
        {
            return new NORRIRA.Equipment.MIVOTO.Settings.RssiScanSettings();
        }
        public TechnologyCollection Technologies { get; private set; }
        public int MaxNumberOfSelectedChannels { get { return int.MaxValue; } }
        public override SessionResult Start(SessionContext<RssiScanSettings> sessionContext)
        {
            using (var serviceExecuterSession = new RssiScanExecuterSession(sessionContext, TvpChannel, Synchronizer))
            {
                return serviceExecuterSession.Start(sessionContext);
            }
        }
        public override PersistentSettingsBase ContextSettings
        {
            get { return null; } // Settings not stored
        }
        internal RssiScanExecuter(Identity instanceIdentity, TVPChannel channel, Synchronizer synchronizer, TechnologyCollection technologies)
            : base(instanceIdentity, channel, synchronizer, ServiceIdentity.RssiScan)
        {
            if (technologies == null)
                throw new ArgumentNullException(Resources.QualityMeasurementServiceNoTechnologyInformationSpecified);
            Technologies = technologies;
        }
    }
}
